/*
 * Generates a table of mixer zones and saves it as XML, and handles the form's mixer, mix-matrix,
 * submix, security and preset menu commands by turning them into controller-number/value writes.
 * Most commands go through sendController or sendControllers; the preset and security code instead
 * chooses its path from connStatus.Online, using hostControl when online and, for preset storing,
 * controlNet when offline. When online, each protected action first asks hostControl.getUserAccess
 * and silently returns if access is denied; offline, no check is made. Modal dialogs pause
 * connectionTimer or presetTimer and turn them back on afterward. Menu and tool-strip clicks reset
 * the securityManager timeout, and preset changes are recorded in CurrSiteFile (presets, presets2,
 * IsDirty).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Belvirix.Mars.CommonLib;


namespace Belvirix.Mars.MainApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds 112 zones in a fixed order and serializes them as one Zones collection: 12 noise
        /// generators, 36 input controls, 6 linked input volumes, 2 automix master controls, 16
        /// submaster controls, 20 linked submix controls, 16 output controls and 4 open collectors.
        /// The XML lists them in the same order they are added here.
        /// </summary>
        private void create780ZonesXML()
        {
            Zones zones = new Zones();
            zones.CollectionName = "Zones";

            string sTemp = "";
            Zone zone;
            int n;

            // Noise generator controllers are n*100 + 95, so n = 1 gives 195 and n = 12 gives
            // 1295. The leading "{0} " is joined outside string.Format, so it stays in the stored
            // name as literal text; n = 3 gives "{0} Noise Generator (NG3)".
            for (n = 1; n <= 12; ++n)
            {
                int controller = (n * 100) + 95;
                zone = new Zone("{0} " + string.Format("Noise Generator (NG{0})", n), n, controller,
                    eZoneControlType.continuous, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_NoiseGenerator)
                );
                zones.Add(zone);
            }


            // Each input gets three zones whose controllers share the block n*100: +90 for the
            // volume, +92 for the mute and +94 for the LED. For n = 1 that is 190, 192 and 194;
            // for n = 12 it is 1290, 1292 and 1294.
            for (n = 1; n <= 12; ++n)
            {
                int controller = (n * 100) + 90;
                zone = new Zone("{0} " + string.Format("Volume (I{0})", n), n, controller,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input)
                );
                zones.Add(zone);

                controller = (n * 100) + 92;
                zone = new Zone("{0} " + string.Format("Mute (I{0})", n), n, controller,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input)
                );
                zones.Add(zone);

                controller = (n * 100) + 94;
                zone = new Zone("{0} " + string.Format("LED (I{0})", n), n, controller,
                    eZoneControlType.selector, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input)
                );
                zones.Add(zone);
            }

            // The six linked input volumes pass 0 as the index and an extra true argument. Their
            // controllers run 9401 to 9411 in steps of 2, one for each odd/even input pair.
            sTemp = "Linked Input Volume";

            zone = new Zone(sTemp + " (I1 and I2)", 0, 9401,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (I3 and I4)", 0, 9403,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (I5 and I6)", 0, 9405,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (I7 and I8)", 0, 9407,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (I9 and I10)", 0, 9409,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (I11 and I12)", 0, 9411,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input), true);
            zones.Add(zone);


            // The automix master numbers 1390 and 1392 fit the same +90/+92 pattern as the input
            // loop would give for n = 13.
            zone = new Zone("Automix Master Volume (Master)", 0, 1390,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input));
            zones.Add(zone);

            zone = new Zone("Automix Master Mute (Master)", 0, 1392,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Input));
            zones.Add(zone);

            for (n = 1; n <= 8; ++n)
            {
                //control number formula (attr # * 16) + 6313
                int controller = (((n - 1) * 16) + 6313);

                // The slider is n - 1 blocks of 16 past 6313 and the mute sits one number higher:
                // n = 1 gives 6313/6314, and n = 8 gives 6425/6426.
                zone = new Zone("{0} " + string.Format("Master Volume (SM{0})", n), n, controller,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster)
                );
                zones.Add(zone);

                controller = (((n - 1) * 16) + 6314);
                zone = new Zone("{0} " + string.Format("Master Mute (SM{0})", n), n, controller,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster)
                );
                zones.Add(zone);
            }


            // Linked submix volumes use even controllers from 9340 to 9358. The first four link
            // neighbouring pairs, and the last six cover growing ranges from SM1 - SM3 to SM1 -
            // SM8.
            sTemp = "Linked Submix Master Volume";

            zone = new Zone(sTemp + " (SM1 and SM2)", 0, 9340,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM3 and SM4)", 0, 9342,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM5 and SM6)", 0, 9344,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM7 and SM8)", 0, 9346,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM3)", 0, 9348,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM4)", 0, 9350,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM5)", 0, 9352,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM6)", 0, 9354,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM7)", 0, 9356,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM8)", 0, 9358,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);


            // Each linked submix mute uses the controller one above its matching volume, 9341 to
            // 9359, in the same pair-then-range order.
            sTemp = "Linked Submix Master Mute";

            zone = new Zone(sTemp + " (SM1 and SM2)", 0, 9341,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM3 and SM4)", 0, 9343,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM5 and SM6)", 0, 9345,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM7 and SM8)", 0, 9347,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM3)", 0, 9349,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM4)", 0, 9351,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM5)", 0, 9353,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM6)", 0, 9355,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM7)", 0, 9357,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);

            zone = new Zone(sTemp + " (SM1 - SM8)", 0, 9359,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Submaster), true);
            zones.Add(zone);



            // Output controls are (n - 1)*100 + 2104 for the volume and +2106 for the mute, so O1
            // is 2104/2106 and O8 is 2804/2806.
            for (n = 1; n <= 8; ++n)
            {
                //control number formula (attr # * 100) + 2104
                int controller = (((n - 1) * 100) + 2104);

                zone = new Zone("{0} " + string.Format("Volume (O{0})", n), n, controller,
                    eZoneControlType.eGainSlider, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Output)
                );
                zones.Add(zone);

                controller = (((n - 1) * 100) + 2106);
                zone = new Zone("{0} " + string.Format("Mute (O{0})", n), n, controller,
                    eZoneControlType.eLedButton, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_Output)
                );
                zones.Add(zone);
            }

            for (n = 1; n <= 4; ++n)
            {
                int controller = (30 + n);

                // Here both "{0}" placeholders sit inside string.Format, so both are filled: n = 2
                // gives "Open Collector 2 (OC2)" on controller 32 (30 + n).
                zone = new Zone(string.Format("Open Collector {0} (OC{0})", n), n, controller,
                    eZoneControlType.openCollector, (eZoneLocation.eZCL_Primary | eZoneLocation.eZCL_OpenCollector));
                zones.Add(zone);
            }


            // The serializer is built for the Zones type and writes the whole collection in one
            // call. The writer is closed afterward so the output is flushed.
            XmlSerializer serializer = new XmlSerializer(typeof(Zones));
            TextWriter writer = new StreamWriter(get780ZonesFile());

            serializer.Serialize(writer, zones);
            writer.Close();
        }




        #region +++++++++++++ Event Handlers +++++++++++++
        /// <summary>
        /// Maps the two mixer menu items to controller 96: the gain-sharing item writes 0 and the
        /// gating item writes 65535. Any other sender sends nothing. Either way, the check marks
        /// are refreshed afterward from the controller's current value.
        /// </summary>
        private void mixerMenuItemClick(object sender, EventArgs e)
        {
            if (sender.Equals(menuToolsMixerGainSharing))
            {
                sendController(96, 0);
            }
            else if (sender.Equals(menuToolsMixerGating))
            {
                sendController(96, 65535);
            }
            setMixerMenuSelection();
        }


        /// <summary>
        /// Reads controller 96 back and checks the menu item that matches. A value other than 0 or
        /// 65535 leaves both check states as they were.
        /// </summary>
        private void setMixerMenuSelection()
        {
            int gainSharing = getController(96);

            if (gainSharing == 0)
            {
                menuToolsMixerGainSharing.Checked = true;
                menuToolsMixerGating.Checked = false;
            }
            else if (gainSharing == 65535)
            {
                menuToolsMixerGainSharing.Checked = false;
                menuToolsMixerGating.Checked = true;
            }
        }


        /// <summary>
        /// Re-reads controller 96 each time the dropdown opens, so the check marks follow changes
        /// made outside this menu.
        /// </summary>
        private void menuToolsMixerType_DropDownOpened(object sender, EventArgs e)
        {
            setMixerMenuSelection();
        }

        /// <summary>
        /// Writes 65535 to 96 controllers: 8 blocks of 16 numbers starting at 6301, using the first
        /// 12 of each block. Block 0 covers 6301–6312 and block 1 covers 6317–6328. The numbers
        /// skipped in each block include 6313+16i and 6314+16i, which the zone table gives to the
        /// submaster volume and mute, so those are left untouched.
        /// </summary>
        private void menuToolsMixMatrixConnectAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            for (int i = 0; i < 8; ++i)
            {
                for (int j = 0; j < 12; ++j)
                {
                    sendController(6301 + (i * 16) + j,
                        65535);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the same 8 × 12 controller walk as connect-all, but writes 0 to every crosspoint.
        /// </summary>
        private void menuToolsMixMatrixDisconnectAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            for (int i = 0; i < 8; ++i)
            {
                for (int j = 0; j < 12; ++j)
                {
                    sendController(6301 + (i * 16) + j,
                        0);
                }
            }
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The clicked item's Tag must hold a boxed Point; any other value makes the cast throw.
        /// Its X is used as the first of 12 consecutive controller numbers, and its Y is the value
        /// written to each one, so X = 6301 with Y = 65535 writes 65535 to 6301 through 6312.
        /// </summary>
        private void MixMatrixConnect_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = ((ToolStripMenuItem)sender);
            Point controller = ((Point)menuItem.Tag);
            int nInputNum = controller.X;
            int nOutputNum = controller.Y;

            for (int n = 0; n < 12; ++n)
            {
                sendController(nInputNum + n, nOutputNum);
            }
        }

        /// <summary>
        /// Builds one batch of 64 controller/value pairs for controllers 2001–2064. Even indices
        /// hold the controller and odd indices hold its value, 128 entries in all, which
        /// sendControllers receives in one call.
        /// </summary>
        private void menuToolsSubmixAssignDefault_Click(object sender, EventArgs e)
        {
            ushort[] controllers = new ushort[64 * 2];
            ushort value = 0;
            
            for (int n = 0; n < 64; ++n)
			{
			    controllers[n * 2] = (ushort)(2001 + n);

                // Eight controllers get 65535: those whose offset from 2001 is a multiple of 9 (0,
                // 9, 18 … 63). All the others get 0.
                switch (controllers[n * 2])
			    {
			        case 2001:
			        case 2010:
			        case 2019:
			        case 2028:
			        case 2037:
			        case 2046:
			        case 2055:
			        case 2064:
			            // Every path through the switch assigns value, so no value carries over
			            // from the previous controller.
			            value = 65535;
			            break;

			        default:
			            value = 0;
				        break;
			    }

                controllers[(n * 2) + 1] = value;
			}

            sendControllers(controllers);
        }

        /// <summary>
        /// Writes the same 64 controllers as the default layout, with every value set to 65535.
        /// </summary>
        private void menuToolsSubmixAssignConnectAll_Click(object sender, EventArgs e)
        {
            ushort[] controllers = new ushort[64 * 2];
            ushort value = 65535;
            
            for (int n = 0; n < 64; ++n)
            {
                controllers[n * 2] = (ushort)(2001 + n);
                controllers[(n * 2) + 1] = value;
            }

            sendControllers(controllers);
        }

        /// <summary>
        /// Writes 0 to all 64 controllers from 2001 to 2064 in a single batch.
        /// </summary>
        private void menuToolsSubmixAssignDisconnectAll_Click(object sender, EventArgs e)
        {
            ushort[] controllers = new ushort[64 * 2];
            ushort value = 0;

            for (int n = 0; n < 64; ++n)
            {
                controllers[n * 2] = (ushort)(2001 + n);
                controllers[(n * 2) + 1] = value;
            }

            sendControllers(controllers);
        }

        /// <summary>
        /// Like the default layout, but the eight controllers set to 65535 sit at offsets 0, 8, 17,
        /// 25, 34, 42, 51 and 59 from 2001.
        /// </summary>
        private void menuToolsSubmixAssignTwoWay_Click(object sender, EventArgs e)
        {
            ushort[] controllers = new ushort[64 * 2];
            ushort value = 0;

            for (int n = 0; n < 64; ++n)
            {
                controllers[n * 2] = (ushort)(2001 + n);

                switch (controllers[n * 2])
                {
                    case 2001:
                    case 2009:
                    case 2018:
                    case 2026:
                    case 2035:
                    case 2043:
                    case 2052:
                    case 2060:
                        value = 65535;
                        break;

                    default:
                        value = 0;
                        break;
                }

                controllers[(n * 2) + 1] = value;
            }

            sendControllers(controllers);
        }

        /// <summary>
        /// The eight controllers set to 65535 here sit at offsets 0, 8, 16, 25, 33, 41, 50 and 58
        /// from 2001; every other controller is cleared.
        /// </summary>
        private void menuToolsSubmixAssignThreeWay_Click(object sender, EventArgs e)
        {
            ushort[] controllers = new ushort[64 * 2];
            ushort value = 0;

            for (int n = 0; n < 64; ++n)
            {
                controllers[n * 2] = (ushort)(2001 + n);

                switch (controllers[n * 2])
                {
                    case 2001:
                    case 2009:
                    case 2017:
                    case 2026:
                    case 2034:
                    case 2042:
                    case 2051:
                    case 2059:
                        value = 65535;
                        break;

                    default:
                        value = 0;
                        break;
                }

                controllers[(n * 2) + 1] = value;
            }

            sendControllers(controllers);
        }
        #endregion

        #region +++++++++++++++ Hardware Configuration ++++++++++++++
        /// <summary>
        /// Edits the unit's security entries and front-panel setting. The access check only runs
        /// when online; offline, the dialog opens without it.
        /// </summary>
        private void menuToolsSecuritySettings_Click(object sender, EventArgs e)
        {
            if (connStatus.Online &&
                !hostControl.getUserAccess(securityManager, eSecurityAccess.EDIT_SECURITY, CurrSiteFile.siteData))
            {
                return;
            }


            // The connection timer is paused while the modal dialog and the host calls run. The
            // finally block turns it back on even if an exception is shown.
            connectionTimer.Enabled = false;

            try
            {
                SecuritySettingsForm securityFrm = new SecuritySettingsForm();
                // Two entries are allocated and passed by ref, so getSecurityEntries can fill them
                // or replace the array.
                SecurityEntry[] entries = new SecurityEntry[2];

                bool retrieved = hostControl.getSecurityEntries(ref entries);

                // The front-panel state is read before the retrieve result is checked, so it is
                // fetched even when the dialog will not open.
                securityFrm.FrontPanelEnabled =
                    hostControl.getFrontPanelEnabled(CurrSiteFile.siteData.unitIPAddress);

                if (retrieved)
                {
                    securityFrm.SecurityEntries = entries;
                    DialogResult result = securityFrm.ShowDialog(this);

                    if (result == DialogResult.OK)
                    {
                        entries = securityFrm.SecurityEntries;

                        // retrieved is reused here to hold the save result. The front-panel
                        // setting below is written whether or not the entries were saved.
                        retrieved = hostControl.setSecurityEntries(entries);

                        hostControl.setFrontPanelEnabled(CurrSiteFile.siteData.unitIPAddress,
                            securityFrm.FrontPanelEnabled);

                        if (!retrieved)
                        {
                            string errText = "Unable to save security settings to your device.";
                            string errCaption = ResourceMgr.getResString(ResourceStringName.BROADCAST_MESSAGE);
                            MessageBox.Show(errText, errCaption, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Only after a successful save are the entries copied into
                            // securityManager for the site and the inactivity timeout restarted.
                            securityManager.setHWSecurityData(entries, CurrSiteFile.siteData);
                            securityManager.resetTimeout();
                        }
                    }
                }
                else
                {
                    string errText = "Unable to retrieve security settings.";
                    string errCaption = ResourceMgr.getResString(ResourceStringName.BROADCAST_MESSAGE);
                    MessageBox.Show(errText, errCaption, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or the host calls ends up here and is shown using
                // its Message text.
                string errText = string.Format("The following error has occurred: {0}.", ex.Message);
                string errCaption = "Unexpected Error";
                MessageBox.Show(errText, errCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                connectionTimer.Enabled = true;
            }
        }
        #endregion



        #region +++++++++++++ Menu Strip Handlers +++++++++++++
        /// <summary>
        /// Any click on the tool strip or on the File, Tools or Help drop-downs restarts the
        /// security inactivity timeout.
        /// </summary>
        private void toolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            securityManager.resetTimeout();
        }

        private void fileToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            securityManager.resetTimeout();
        }

        private void toolsToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            securityManager.resetTimeout();
        }

        private void helpToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            securityManager.resetTimeout();
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void menuToolsMixerType_Click(object sender, EventArgs e)
        {

        }
        #endregion



        #region ++++++++++++++ Preset Controls Event Handlers ++++++++++++++

        /// <summary>
        /// Opens the preset manager over both preset sets, placed at the main form's left edge and
        /// 200 pixels below its top. The channel argument is not read.
        /// </summary>
        private void openCustomPresetManager(ePresetChannel presetChannel)
        {
            Manage2xPresetsForm managePresetFrm = new Manage2xPresetsForm(CurrSiteFile.presets, CurrSiteFile.presets2);

            managePresetFrm.Left = this.Left;
            managePresetFrm.Top = this.Top + 200;

            managePresetFrm.ShowDialog(this);

            // Only a reported change marks the site dirty and, when online, writes the presets to
            // hardware. Both readouts are refreshed after the dialog either way.
            if (managePresetFrm.PresetsChanged)
            {
                CurrSiteFile.IsDirty = true;

                if (connStatus.Online)
                {
                    writePresetsHardware();
                }
            }

            managePresetFrm.Close();

            presetControlOne.updateReadout();
            presetControlTwo.updateReadout();
        }


        /// <summary>
        /// Captures the current controller values into a global preset numbered presetNumber.
        /// preset2 carries presetNumber + 100, the numbering used for channel-two presets. The
        /// result is true only if values were read and, when online, the hardware write succeeded.
        /// On failure an error box is shown. The site is marked dirty in every case.
        /// </summary>
        private bool storePreset2x(ePresetChannel presetChannel, int presetNumber, string presetName)
        {
            bool retVal = false;

            Preset preset1, preset2;
            preset1 = new Preset();
            preset2 = new Preset();

            preset1.Name = presetName;
            preset1.Type = ePresetType.Global;
            preset1.Number = presetNumber;

            preset2.Name = presetName;
            preset2.Type = ePresetType.Global;
            preset2.Number = presetNumber + 100;


            // Channel 1 captures controllers 101–999 and channel 2 captures 1101–1999.
            // userSettings.PresetAdditionalControllers is passed along with the range.
            int startController = 101;
            int endController = 999;


            // if second channel do following
            if (presetChannel == ePresetChannel.Channel2)
            {
                startController = 1101;
                endController = 1999;
            }


            ushort[] controllerValues;

            if (connStatus.Online)
            {
                // Online, two controller/value pairs go to the host in one call: the channel's
                // preset indicator gets the zero-based number, and its dirty controller gets
                // CN_FALSE. Storing preset 5 sends 4.
                ushort[] values = new ushort[4];
                values[0] = (ushort)ControlNetCom._2XPreset1Indicator;
                values[1] = (ushort)(presetNumber - 1);	//*** requires 0-99 range, not 1-100
                values[2] = (ushort)PresetControl.DirtyController;
                values[3] = ControlNetCom.CN_FALSE;

                // Channel 2 keeps the layout of the pairs and swaps in its own indicator and dirty
                // controller.
                if (presetChannel == ePresetChannel.Channel2)
                {
                    values[0] = (ushort)ControlNetCom._2XPreset2Indicator;
                    values[2] = (ushort)PresetControl.DirtyChann2Controller;
                }

                hostControl.setControllerValues(values);

                controllerValues = hostControl.getControllerValues(startController,
                    endController, userSettings.PresetAdditionalControllers);

            }
            else
            {
                // Offline, the same indicator and dirty writes are sent one at a time through
                // controlNet, and the values are then read from controlNet instead of the host.
                if (presetChannel == ePresetChannel.Channel1)
                {
                    controlNet.sendControllerValue(ControlNetCom._2XPreset1Indicator, presetNumber - 1);
                    controlNet.sendControllerValue(PresetControl.DirtyController, (int)ControlNetCom.CN_FALSE);
                }
                else
                {
                    controlNet.sendControllerValue(ControlNetCom._2XPreset2Indicator, presetNumber - 1);
                    controlNet.sendControllerValue(PresetControl.DirtyChann2Controller, (int)ControlNetCom.CN_FALSE);
                }

                controllerValues = controlNet.getControllerValues(startController,
                    endController, userSettings.PresetAdditionalControllers);
            }


            // A null or empty read leaves retVal false, which skips the exclusion and hardware
            // steps and leads to the error message.
            if (controllerValues != null && controllerValues.Length > 0)
            {
                if (presetChannel == ePresetChannel.Channel1)
                {
                    preset1.setControllerValues(controllerValues, controllerValues.Length);
                    preset1.NeedsDownloading = true;
                }
                else
                {
                    // preset2 is filled from the values as read, before the list is shifted for
                    // preset1. The -1000 offset is the distance between the 1101–1999 and 101–999
                    // ranges.
                    preset2.setControllerValues(controllerValues, controllerValues.Length);
                    preset2.NeedsDownloading = true;

                    ControlNetCom.ShiftControllerList(ref controllerValues, -1000);

                    preset1.setControllerValues(controllerValues, controllerValues.Length);
                    preset1.NeedsDownloading = true;
                }

                retVal = true;
            }

            //strip some controllers
            if (retVal)
            {
                // Excluded controllers are removed from preset1 only; preset2 keeps every value it
                // was given.
                preset1.removeControllers(userSettings.PresetExcludedControllers);
            }


            if (retVal && connStatus.Online)
            {
                // When online, the hardware write decides success. The server strings are uploaded
                // right after, whatever the write returned.
                retVal = hostControl.writePreset(preset1);

                uploadPresetServerStrings(CurrSiteFile.presets);
            }


            if (retVal)
            {
                // replace preset in preset collection

                CurrSiteFile.presets[preset1.Number - 1] = preset1;
                // Channel 2 keeps its own values, unshifted, in the second set.
                if (presetChannel == ePresetChannel.Channel2)
                    CurrSiteFile.presets2[preset2.Number - 100 - 1] = preset2;
            }
            else
            {
                // The message names the hardware only when online, since that is the path where
                // the host write can fail.
                string errText = string.Format("Failed to store preset '{0}'!", preset1.Name);

                if (connStatus.Online)
                {
                    errText = string.Format("Failed to store preset '{0}' to hardware!", preset1.Name);
                }

                string errCaption = ResourceMgr.getResString(ResourceStringName.BROADCAST_MESSAGE);
                MessageBox.Show(errText, errCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

            // Mark site as having been modified
            CurrSiteFile.IsDirty = true;

            return retVal;
        }


        /// <summary>
        /// Runs the store dialog for one channel with a suggested number and name. presetTimer is
        /// stopped while the dialog is open.
        /// </summary>
        private void onPresetStore2x(ePresetChannel presetChannel)
        {
            presetTimer.Enabled = false;

            int defaultPresetNumber = presetControlOne.CurrentPreset.Number;
            Preset tempPreset = presetControlOne.CurrentPreset;

            if (presetChannel == ePresetChannel.Channel2)
            {
                // Channel 2 numbers are 100 above channel 1, so its current number 107 suggests 7.
                // The following check takes off another 100 when the number is still 100 or more,
                // so a channel-1 number of 105 also suggests 5.
                defaultPresetNumber = presetControlTwo.CurrentPreset.Number - 100;
                tempPreset = presetControlTwo.CurrentPreset;
            }

            if (defaultPresetNumber >= 100)
            {
                defaultPresetNumber -= 100;
            }

            string defaultPresetName = "Preset" + defaultPresetNumber;

            // The stored name is offered only when the current preset is set; otherwise the
            // default is "Preset" plus the number, such as "Preset7".
            if (tempPreset.IsSet)
            {
                defaultPresetName = tempPreset.Name;
            }


            // The dialog is given the first preset set for both channels.
            Store2xPresetForm storePresetFrm = new Store2xPresetForm(CurrSiteFile.presets,
                defaultPresetNumber, defaultPresetName);


            if (storePresetFrm.ShowDialog(this) == DialogResult.OK)
            {
                // The readouts refresh only on success, but the site is marked dirty whenever the
                // dialog returns OK.
                bool success = storePreset2x(presetChannel, storePresetFrm.PresetNumber,
                    storePresetFrm.PresetName);

                if (success)
                {
                    presetControlOne.updateReadout();
                    presetControlTwo.updateReadout();
                }

                CurrSiteFile.IsDirty = true;
            }

            // The timer restarts and the server strings are uploaded even when the dialog was
            // cancelled.
            presetTimer.Enabled = true;

            uploadPresetServerStrings(CurrSiteFile.presets);

            storePresetFrm.Close();
        }


        /// <summary>
        /// Channel 1 recalls the control's current preset object directly. When online, this needs
        /// ActionRecallNr access.
        /// </summary>
        private void presetControlOne_RecallButtonClicked(object sender, PresetClickEventArgs e)
        {
            if (connStatus.Online &&
                !hostControl.getUserAccess(securityManager, eSecurityAccess.ActionRecallNr, CurrSiteFile.siteData))
            {
                return;
            }

            recallPreset(presetControlOne.CurrentPreset);
        }

        private void presetControlOne_StoreButtonClicked(object sender, PresetClickEventArgs e)
        {
            // Storing and managing presets both need eStorePresets access when online; offline
            // there is no check.
            if (connStatus.Online &&
                !hostControl.getUserAccess(securityManager, eSecurityAccess.eStorePresets, CurrSiteFile.siteData))
            {
                return;
            }

            onPresetStore2x(ePresetChannel.Channel1);
        }

        private void presetControlOne_ManageButtonClicked(object sender, EventArgs e)
        {
            if (connStatus.Online &&
                !hostControl.getUserAccess(securityManager, eSecurityAccess.eStorePresets, CurrSiteFile.siteData))
            {
                return;
            }

            openCustomPresetManager(ePresetChannel.Channel1);
        }

        private void presetControlTwo_RecallButtonClicked(object sender, PresetClickEventArgs e)
        {
            if (connStatus.Online &&
                !hostControl.getUserAccess(securityManager, eSecurityAccess.ActionRecallNr, CurrSiteFile.siteData))
            {
                return;
            }

            // Channel 2 recalls from the second preset set, not from the control's own preset: a
            // current number of 107 maps to index 107 - 100 - 1 = 6.
            Preset preset = CurrSiteFile.presets2[presetControlTwo.CurrentPreset.Number - 100 - 1];
            recallPreset(preset);
        }

        private void presetControlTwo_StoreButtonClicked(object sender, PresetClickEventArgs e)
        {
            if (connStatus.Online &&
                !hostControl.getUserAccess(securityManager, eSecurityAccess.eStorePresets, CurrSiteFile.siteData))
            {
                return;
            }

            onPresetStore2x(ePresetChannel.Channel2);
        }

        private void presetControlTwo_ManageButtonClicked(object sender, EventArgs e)
        {
            if (connStatus.Online &&
                !hostControl.getUserAccess(securityManager, eSecurityAccess.eStorePresets, CurrSiteFile.siteData))
            {
                return;
            }

            openCustomPresetManager(ePresetChannel.Channel2);
        }

        private void onCheckDirtyPreset()
        {
        }

        private void presetTimer_Tick(object sender, EventArgs e)
        {
            onCheckDirtyPreset();
        }
        #endregion



        /// <summary>
        /// When the pointer enters the tool strip or the menu strip, keyboard focus is given to the
        /// form's own window through WindowsAPI.SetFocus.
        /// </summary>
        private void toolStrip_MouseEnter(object sender, EventArgs e)
        {
            WindowsAPI.SetFocus(this.Handle);
        }

        private void menuStrip_MouseEnter(object sender, EventArgs e)
        {
            WindowsAPI.SetFocus(this.Handle);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, which is the call from
            // Dispose() rather than a finalizer. The base form is always disposed after.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
