/*
 * Handles the Tools, Help and file menu commands of the main form and the status refresh that runs
 * on each tick of the connection timer. Most dialog handlers follow one pattern: when online,
 * check the user's access for the action; remember whether the connection timer was running and
 * stop it; show the dialog; apply the result only if it was accepted; then restore the timer.
 * Edits go through clones of the site file's presets and event list, so a cancelled dialog leaves
 * CurrSiteFile unchanged, and accepted edits set CurrSiteFile.IsDirty. Helpers also handle
 * dropping a site file onto the form and writing fixed zone tables to XML files.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Xml.Serialization;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.PresetWizard;

namespace Belvirix.Mars.MainApp
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
        /// <summary>
        /// Stores the current state as a new preset. The access check runs only when online, so
        /// offline the dialog always opens.
        /// </summary>
        private void menuToolsStorePreset_Click(object sender, EventArgs e)
        {
            if(connStatus.Online && !hostControl.getUserAccess(securityManager,
                eSecurityAccess.ActionStore, CurrSiteFile.siteData))
            {
                return;
            }
            // Saves the timer's prior state so it is restored at the end instead of being forced
            // on. This keeps the status refresh from running while the modal dialog is open.
            bool resumeConnectionTimer = connectionTimer.Enabled;
            connectionTimer.Enabled = false;
            StoreNewPresetFormEx dlg = new StoreNewPresetFormEx(CurrSiteFile.presets,
                CurrSiteFile.jupiterAppDesc, userSettings);
            // The wait cursor lasts only for the scope of the using statement, which is the
            // ShowDialog call.
            using (new AutoWaitCursor(this))
				dlg.ShowDialog(this);

			Preset newPreset;
			// A cancelled dialog stores nothing, but the dialog is still closed and the timer
			// restored below.
			if (dlg.DialogResult == DialogResult.OK)
            {
                newPreset = dlg.StoredPreset;
                storeJupiterPreset(newPreset);
            }

            dlg.Close();
            connectionTimer.Enabled = resumeConnectionTimer;
        }

        /// <summary>
        /// Applies a preset, either on the device or locally. Online, only the preset number is
        /// sent and the device supplies the values. Offline, the stored values are pushed into the
        /// local controls. In both cases the status strip text is updated afterwards, and the site
        /// file is marked dirty whenever values were applied.
        /// </summary>
        private void recallPreset(Preset recallPreset)
        {
            if (connStatus.Online)
            {
                // When online, the values are obtained from the device.
                controlNet.recallPreset(recallPreset.Number);
                CurrSiteFile.IsDirty = true;
            }
            else
            {
                // When offline, the values are obtained from the Preset class.
                // setting control values can be quite slow with a large sys,
                // get WaitCursor Window while we are doing it.
                this.Cursor = Cursors.WaitCursor;
                // Values are applied only when presetData holds at least two entries. With fewer,
                // no controls change and IsDirty is not set, but the preset name is still shown on
                // the status strip.
                if (recallPreset.presetData.Length >= 2)
                {
                    controlNet.setControllerValues(recallPreset.presetData);
                    CurrSiteFile.IsDirty = true;
                }
                // Restores the cursor set above. An exception from setControllerValues would skip
                // this line.
                this.Cursor = Cursors.Default;
            }
            setPresetText(recallPreset);
        }

        /// <summary>
        /// Lets the user pick a preset and recall it through recallPreset. The list passed in is
        /// the live site file collection, not a copy, because recalling does not edit it.
        /// </summary>
        private void menuToolsRecallPreset_Click(object sender, EventArgs e)
        {
            if (connStatus.Online && !hostControl.getUserAccess(securityManager,
                    eSecurityAccess.ActionRecallNr, CurrSiteFile.siteData))
            {
                return;
            }
            bool resumeConnectionTimer = connectionTimer.Enabled;
            connectionTimer.Enabled = false;
            RecallPresetForm dlg = new RecallPresetForm(CurrSiteFile.presets);
            dlg.ShowDialog(this);
            // WasAccepted, not DialogResult, decides whether the chosen preset is applied.
            if (dlg.WasAccepted)
            {
                recallPreset(dlg.RecallPreset);
            }
            dlg.Close();
            connectionTimer.Enabled = resumeConnectionTimer;
        }

        /// <summary>
        /// Doubles each '&amp;' so that WinForms text shows a literal ampersand instead of treating
        /// the next character as a keyboard mnemonic. For example, "Bar &amp; Grill" becomes "Bar
        /// &amp;&amp; Grill". An empty string returns empty, and a null string throws on
        /// strTarget.Length.
        /// </summary>
        private string escapeKeyboardMnemonics(string strTarget)
        {
            string strEscaped = "";
            for(int ch = 0; ch < strTarget.Length; ch++)
            {
                if(strTarget[ch] == '&')
                {
                    strEscaped += "&&";
                }
                else
                {
                    strEscaped += strTarget[ch];
                }
            }
            return strEscaped;
        }

        private void setPresetText(Preset preset)
        {
            // The preset's ToString result is escaped because tool strip items treat '&' as a
            // mnemonic marker.
            toolStripLastPreset.Text = String.Format("Preset: {0}",
                escapeKeyboardMnemonics(preset.ToString()));
            toolStripLastPreset.Visible = true;
        }

        /// <summary>
        /// Opens the preset manager on a clone of the site file's presets. When the dialog is
        /// accepted, the edited set replaces the site file's presets and, if online, is written
        /// back to the device.
        /// </summary>
        private void menuToolsManagePresets_Click(object sender, EventArgs e)
        {
            if (connStatus.Online && !hostControl.getUserAccess(securityManager,
                    eSecurityAccess.ActionStore, CurrSiteFile.siteData))
            {
                return;
            }
            bool resumeConnectionTimer = connectionTimer.Enabled;
            connectionTimer.Enabled = false;
            // must populate switcherList with all our device ids.
            ushort[] switcherList = new ushort[1];
            if(connStatus.Online)
            {
                hostControl.getControllerList(CurrSiteFile.jupiterAppDesc.getPresetControllerArray(), ref switcherList);
            }
            else
            {
                controlNet.getControllerList(CurrSiteFile.jupiterAppDesc.getPresetControllerArray(), ref switcherList);
            }
            // Be sure that no changes to our actual playlist are made unless 'OK' is clicked.
            // So, make a deep duplicate of the playlist to be changed
            ManagePresetsFormEx dlg = new ManagePresetsFormEx((Presets)CurrSiteFile.presets.Clone(),
                            CurrSiteFile.jupiterAppDesc, userSettings, switcherList);
            dlg.ShowDialog(this);

            if (dlg.WasAccepted)
            {
                // Replaces the collection with the dialog's result instead of merging into it, so
                // any reference still held to the previous collection no longer reflects the site
                // file.
                CurrSiteFile.presets = dlg.getPresets();
                // if we are online, the store presets dialog makes its own changes but doesn't
                // refresh, so refresh from mars.
                if(connStatus.Online)
                {
                    writePresetsHardware();
                }
                CurrSiteFile.IsDirty = true;
            }
            dlg.Close();
            connectionTimer.Enabled = resumeConnectionTimer;
        }

        /// <summary>
        /// Downloads the scheduled events list to the unit.
        /// </summary>
        /// <param name="eventList"></param>
        [Conditional("AirTools2m")][Conditional("AirTools2x")]
        [Conditional("ZoneMix")][Conditional("Jupiter")]
        [Conditional("Mars788")][Conditional("Mars780")]
        private void downloadEvents(Events eventList)
        {
            // Nothing is sent while offline. The events stay in the site file and are not
            // downloaded later by this method.
            if (connStatus.Online)
            {
                // A failed download leaves the site file's event list in place. The user is told,
                // but no retry is made.
                if (hostControl.downloadEvents(eventList) == false)
                {
                    string msg = "An error occured while transfering scheduled events.";
                    string title = ResourceMgr.getResString(ResourceStringName.APPLICATION_NAME);
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Edits the scheduled events on a clone and downloads the result when online. If the site
        /// file has no event list yet, an empty one is created first, so the clone and the dialog
        /// never receive null.
        /// </summary>
        private void menuToolsSchedulePresets_Click(object sender, EventArgs e)
        {
            if (connStatus.Online && !hostControl.getUserAccess(securityManager,
                    eSecurityAccess.SCHEDULE, CurrSiteFile.siteData))
            {
                return;
            }
            bool resumeConnectionTimer = connectionTimer.Enabled;
            connectionTimer.Enabled = false;
            if (CurrSiteFile.eventList == null)
            {
                CurrSiteFile.eventList = new Events();
            }
            // be sure that no changes to our actual event list are made unless 'OK' is clicked.
            // make a deep duplicate of the event list to be changed
            Events eventList = (Events)CurrSiteFile.eventList.Clone();

            SchedulePresetsForm dlg = new SchedulePresetsForm(hostControl,
                CurrSiteFile.presets, eventList, userSettings, this.controlNet);

            // Here the DialogResult is tested directly, unlike the other dialogs in this file,
            // which use WasAccepted.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                CurrSiteFile.eventList = dlg.EditedEventList;
                // Moves the event list's dirty flag onto the site file and then clears it. The
                // next schedule edit is then detected on its own, while the site file stays marked
                // for saving.
                if (CurrSiteFile.eventList.IsDirty)
                {
                    CurrSiteFile.IsDirty = true;
                    CurrSiteFile.eventList.IsDirty = false;
                }
                // Under the Conditional attributes above, this call and the evaluation of its
                // argument are removed from builds that define none of the listed symbols.
                downloadEvents(CurrSiteFile.eventList);
            }
            dlg.Close();
            connectionTimer.Enabled = resumeConnectionTimer;
        }

        /// <summary>
        /// handles Tools|PowerOnDefaults command.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuToolsPowerOnDefaults_Click(object sender, EventArgs e)
        {
            if (connStatus.Online && !hostControl.getUserAccess(securityManager,
                    eSecurityAccess.POWER_ON_RECALL, CurrSiteFile.siteData))
            {
                return;
            }
            bool resumeConnectionTimer = connectionTimer.Enabled;
            connectionTimer.Enabled = false;
            // This holds the defaults shown in the dialog. When online, they are read from the
            // device. If that read fails, or when offline, the copy kept in the site file is used
            // instead.
            PowerOnState powerOnState = new PowerOnState();

            if (connStatus.Online)
            {
                ePowerOnStateType powerOnStateType = ePowerOnStateType.NO_ACTION;
                int presetNumber = 0;
                // getPowerOnState fills both ref values only on success. The NO_ACTION and 0
                // starting values are used only when the call returns true without changing them.
                if (hostControl.getPowerOnState(ref powerOnStateType, ref presetNumber))
                {
                    powerOnState.PowerOnStateType = powerOnStateType;
                    powerOnState.PresetNumber = presetNumber;
                }
                else
                {
                    powerOnState = CurrSiteFile.powerOnState;
                }
            }
            else
            {
                powerOnState = CurrSiteFile.powerOnState;
            }

            SetPowerOnDefaultsForm dlg = new SetPowerOnDefaultsForm(powerOnState,
            CurrSiteFile.presets);
            dlg.ShowDialog(this);

            if (dlg.WasAccepted)
            {
                PowerOnState newPowerOnState = dlg.getPowerOnState();

                // The accepted state replaces the site file's copy. WasDownloaded is cleared first
                // and becomes true only if the online write succeeds. Offline, it stays false, so
                // the site file records that the device does not yet have this setting.
                CurrSiteFile.powerOnState = newPowerOnState;
                CurrSiteFile.powerOnState.WasDownloaded = false;

                if (connStatus.Online)
                {
                    bool bStatus = hostControl.setPowerOnState(CurrSiteFile.powerOnState.PowerOnStateType,
                            CurrSiteFile.powerOnState.PresetNumber);
                    CurrSiteFile.powerOnState.WasDownloaded = bStatus;
                }
                else
                {
                    // for offline mode, just let the user know this
                    // value cannot be transfered online to the
                    // Jupiter
                    string msg = "Note, this setting cannot be transfered to your device until you go online in 'Use Computer File' mode.";
                    string title = ResourceMgr.getResString(ResourceStringName.APPLICATION_NAME);
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            dlg.Close();
            connectionTimer.Enabled = resumeConnectionTimer;
        }

        /// <summary>
        /// Runs on every connection-timer tick. It enables or hides controls according to whether a
        /// site file is open, detects a lost connection or a login timeout, and updates the mute
        /// and last-preset indicators from the device. It then copies the control panel's dirty bit
        /// into the site file and refreshes the title. Every exception is caught and discarded, so
        /// one failed tick leaves the remaining steps undone, but the next tick tries again.
        /// </summary>
        private void updateConnectionStatus()
        {
            try
            {
                bool bTimeout = false;
                bool lostConnection = false;
                toolStripUserLabel.Text = securityManager.ToolbarLabel;
                bool enableControls = true;
                // With no site file open, the save, online, connect and wizard controls are
                // disabled and the Tools menu is hidden.
                if (CurrSiteFile == null)
                {
                    enableControls = false;
                }
                saveToolStripMenuItem.Enabled = enableControls;
                menuFileSaveAsSite.Enabled = enableControls;
                toolStripSaveButton.Enabled = enableControls;
                toolStripOnlineButton.Enabled = enableControls;
                toolStripConnectButton.Enabled = enableControls;
                toolStripOnlineDropDown.Enabled = enableControls;
                toolStripControllerButton.Enabled = enableControls;
                toolsToolStripMenuItem.Visible = enableControls;
                menuRoomConfigurationWizard.Enabled = enableControls;
                toolsRoomConfigurationWizard.Enabled = enableControls;

                // The three branches are exclusive: a dropped connection is handled before the
                // timeout check, and a live connection only confirms the online state.
                if (connStatus.Online && !hostControl.IsConnected())
                {
                    connStatus.softSet(false);
                    // After softSet(false), Online can still read true. In that case the form
                    // stays online and lostConnection suppresses the device queries below.
                    // Otherwise the form goes offline and the meters are cleared.
                    if (connStatus.Online)
                    {
                        lostConnection = true;
                    }
                    else
                    {
                        goOffline(false, false);
                        controlPanel.clearMeters();
                    }
                }
                else if (securityManager.testForTimeout())
                {
                    bTimeout = true;
                    securityManager.logoutUser();
                    if (connStatus.Online)
                    {
                        goOffline(false, true);
                        controlPanel.clearMeters();
                    }
                }
                else if (connStatus.Online && hostControl.IsConnected())
                {
                    connStatus.softSet(true);
                }

                if (connStatus.Online)
                {
                    toolStripUserLabel.Visible = true;
                    toolStripSepUser.Visible = true;
                    toolStripMuteAllButton.Enabled = true;
                    menuToolsMuteAll.Enabled = true;
                    menuToolsUpgradeFirmware.Enabled = true;
                    menuToolsRS232Settings.Enabled = true;
                    menuToolsSecuritySettings.Enabled = true;
                    toolStripSaveButton.Text = "Save File to Disk and Device";
                    // The device is queried only when the link was not just found lost, so no
                    // calls go to an unreachable unit.
                    if (!lostConnection)
                    {
                        hostControl.getMuteAll(ref mbMuteAll);
                        if (mbMuteAll)
                        {
                            // The first letter of the menu text records the state the menu
                            // currently shows. The text and icon are swapped only on a change, not
                            // on every tick. For example, if the device reports muted while the
                            // menu still reads "Mu&te All Outputs", the 'M' triggers the swap to
                            // "Un-Mu&te All Outputs". An empty menu text would throw here, and the
                            // catch below would absorb it.
                            if (menuToolsMuteAll.Text[0] == 'M')
                            {
                                menuToolsMuteAll.Text = "Un-Mu&te All Outputs";
                                toolStripMuteAllButton.Text = "Un-Mute Outputs";
                                toolStripMuteAllButton.Image = (System.Drawing.Image)(myManager.GetObject("MutedToolbarIcon_Trans"));
                            }
                        }
                        else if (menuToolsMuteAll.Text[0] == 'U')
                        {
                            menuToolsMuteAll.Text = "Mu&te All Outputs";
                            toolStripMuteAllButton.Text = "Mute Outputs";
                            toolStripMuteAllButton.Image = (System.Drawing.Image)(myManager.GetObject("Un_MutedToolbarIcon_Trans"));
                        }
                    }
                    // bForce is false, so the online button text is rewritten only if it still
                    // shows the off-line label.
                    setOnlineButton(true, false);
                    if (!lostConnection)
                    {
                        // set the last preset recalled text in the menu item.
                        // if a preset was or hasn't been recalled yet this
                        // item should be '-1', make sure it is within allowable
                        // parameters before using it to index the presetList
                        int presetNum = hostControl.getLastRecalledDynamicPreset();
                        // Bounds check before indexing. For example, with 10 presets, -1 (nothing
                        // recalled) and 10 are both skipped, while 0 through 9 are accepted. The
                        // preset text is then set only if that slot holds a stored preset.
                        if (presetNum >= 0 && presetNum < CurrSiteFile.presets.Count)
                        {
                            Preset preset = CurrSiteFile.presets[presetNum];
                            if (preset.IsSet)
                            {
                                setPresetText(preset); // Set the preset text in the tool strip
                            }
                        }
                    }
                }
                else
                { // Call software in Offline-Mode.
                    menuToolsUpgradeFirmware.Enabled = false;
                    menuToolsRS232Settings.Enabled = false;
                    toolStripMuteAllButton.Enabled = false;
                    menuToolsMuteAll.Enabled = false;
                    menuToolsSecuritySettings.Enabled = false;
                    toolStripUserLabel.Visible = false;
                    toolStripSepUser.Visible = false;
                    toolStripSaveButton.Text = "Save File to Disk";
                }

                // Check for edits made to all zone types.
                if (controlPanel.Visible && controlPanel.getDirtyBit())
                {
                    CurrSiteFile.IsDirty = true;
                    controlPanel.setDirtyBit(false);
                    securityManager.resetTimeout();
                }

                setTitle(CurrSiteFile);
                if (bTimeout)
                {
                    // PostMessage queues the timeout message to this window instead of handling it
                    // inline. The logout handling therefore runs after this tick has finished
                    // updating the form.
                    WindowsAPI.PostMessage(Handle, Program.securityTimeoutMsg, 0, 0);
                }
            }
            catch (NullReferenceException)
            {
                // swallow exception
            }
            catch (Exception)
            {
                // swallow all for now
            }
        }

        /// <summary>
        /// Sets the online button's text, tooltip and icon for the given state. Unless bForce is
        /// set, the button is changed only when its text prefix shows the opposite state. The
        /// repeated timer calls therefore leave an already-correct button alone. With no site file
        /// open it does nothing.
        /// </summary>
        private void setOnlineButton(bool bState, bool bForce)
        {
            if (CurrSiteFile == null) return;
            if (bState)
            {
                if (bForce || toolStripOnlineButton.Text.StartsWith("Off-line"))
                {
                    string btnText = String.Format(
                        "&Online - {0} ({1})",
                        CurrSiteFile.siteData.unitName,
                        CurrSiteFile.siteData.unitIPAddress);
                    toolStripOnlineButton.Text = btnText;
                    toolStripOnlineButton.ToolTipText = "Click button to go Off-line";
                    toolStripOnlineButton.Image = (System.Drawing.Image)(myManager.GetObject("OnLineIcn"));
                }
            }
            else
            {
                if (bForce || toolStripOnlineButton.Text.StartsWith("Online"))
                {
                    toolStripOnlineButton.Text = "&Off-line";
                    if (CurrSiteFile.siteData.unitIPAddress != null
                        && CurrSiteFile.siteData.unitIPAddress.Length > 6)
                    {
                        toolStripOnlineButton.ToolTipText = String.Format(
                            "Click button to go Online with: {0} ({1})",
                            CurrSiteFile.siteData.unitName,
                            CurrSiteFile.siteData.unitIPAddress);
                    }
                    else
                    {
                        toolStripOnlineButton.ToolTipText = "Click button to choose a device to connect with.";
                    }
                    toolStripOnlineButton.Image = (System.Drawing.Image)(myManager.GetObject("OfflineIcn"));
                }
            }
        }

        private void connectionTimer_Tick(object sender, EventArgs e)
        {
            updateConnectionStatus();
        }

        /// <summary>
        /// Toggles the device's mute-all state rather than setting it. The menu and toolbar labels
        /// are not changed here; the next status refresh reads the state back from the device and
        /// updates them. Offline, it does nothing.
        /// </summary>
        private void onMuteAll()
        {
            if (connStatus.Online)
            {
                bool success = hostControl.toggleMuteAll();
                if (!success)
                {
                    string msg = "The 'Mute Outputs' command failed.";
                    string title = ResourceMgr.getResString(ResourceStringName.APPLICATION_NAME);
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void menuToolsMuteAll_Click(object sender, EventArgs e)
        {
            onMuteAll();
        }

        private void menuFileOpenSite_Click(object sender, EventArgs e)
        {
            onFileOpenSiteWithPrompt();
        }
				
        private void menuFileSaveAsSite_Click(object sender, EventArgs e)
        {
            onSaveAsSiteFile(CurrSiteFile);
        }

		#region OnHelpX functions
		private void indexToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Opens the help file from the help folder at its table of contents, with this form as
			// the parent.
			Help.ShowHelp(this, Path.Combine(appFolder.getPath(MarsFolder.help), 
				ResourceMgr.getResString(ResourceStringName.APPLICATION_CHM)),HelpNavigator.TableOfContents);
		}

		private void searchToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same help file as the index command, but it opens on the search page.
			Help.ShowHelp(this, Path.Combine(appFolder.getPath(MarsFolder.help), 
				ResourceMgr.getResString(ResourceStringName.APPLICATION_CHM)),HelpNavigator.Find);
		}

		private void contentsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Unlike the index command, this passes no parent window to ShowHelp.
			Help.ShowHelp(null, Path.Combine(appFolder.getPath(MarsFolder.help), 
				ResourceMgr.getResString(ResourceStringName.APPLICATION_CHM)),HelpNavigator.TableOfContents);
		}
		#endregion

        private void menuToolsUpgradeFirmware_Click(object sender, EventArgs e)
		{ 
            openFWUpgradeDialog();
        }

        /// <summary>
        /// Opens the firmware update dialog. Both the preset and connection timers are paused so
        /// neither talks to the device during the update, and each is restored to its prior state
        /// afterwards, even when the dialog takes the form offline.
        /// </summary>
        private void openFWUpgradeDialog()
        {
            if (connStatus.Online && !hostControl.getUserAccess(securityManager,
                    eSecurityAccess.FIRMWARE_UPGRADE, CurrSiteFile.siteData))
            {
                return;
            }
            bool resumePresetTimer = presetTimer.Enabled;
            presetTimer.Enabled = false;
            bool resumeConnectionTimer = connectionTimer.Enabled;
            connectionTimer.Enabled = false;

            // A two-element placeholder filled by getControllerValuesOnline through ref. The
            // result is passed to the firmware form together with the analog port modes read from
            // the device.
            ushort[] zoneList = new ushort[2];
            getControllerValuesOnline(ref zoneList);

            eAnalogControlMode[] analogPortModes = hostControl.getAnalogPortModes();
            
            // The fallback value is set inside the catch, so this default is only a placeholder
            // for the compiler.
            eJupiterHWClass jhwType = default(eJupiterHWClass);
            try
            {
                jhwType = CurrSiteFile.jupiterAppDesc.JupiterHwType;
            }
            catch
            {
                // gets thrown when no xml file is open (didn't test, believe it to be so).
                // default to a probably save assumption, that the hw type is older
                jhwType = eJupiterHWClass.htJupiterAll;
            }
            FirmwareUpdateForm firmwareForm = new FirmwareUpdateForm(CurrSiteFile.siteData.unitIPAddress, 
                hostControl, zoneList, analogPortModes, jhwType);
            // The firmware dialog runs with the cnAuto connection mode. A Yes result takes the
            // form offline. Any other result switches back to cnOnLine.
            controlNet.ConnectionMode = CN_CONNECTION_MODE.cnAuto;

            DialogResult status = firmwareForm.ShowDialog(this);
            if (status == DialogResult.Yes)
            {
                goOffline(false, false);
            }
            else
            {
                controlNet.ConnectionMode = CN_CONNECTION_MODE.cnOnLine;
            }
            firmwareForm.Close();
            presetTimer.Enabled = resumePresetTimer;
            connectionTimer.Enabled = resumeConnectionTimer;
        }

        #region Drag n Drop
        private void MainForm_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Opens the dropped file only if GetFilename accepts it. The same check runs on enter, so
        /// the drop does not depend on what DragEnter decided.
        /// </summary>
        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            string filename;
            bool siteFile = GetFilename(out filename, e);
            if (siteFile)
            {
                onFileOpenSite(filename);
            }
        }

        /// <summary>
        /// Showing Copy lets the form accept the drop; None shows the no-drop cursor and no
        /// DragDrop event is raised.
        /// </summary>
        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            string filename;
            bool isSiteFile = GetFilename(out filename, e);
            if (isSiteFile)
            {
                e.Effect = DragDropEffects.Copy;
                return;
            }
            e.Effect = DragDropEffects.None;
        }

        private void MainForm_DragLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true and the path only for a single file with the site file extension. On any
        /// other drop, filename is an empty string or the path of the rejected file.
        /// </summary>
        private bool GetFilename(out string filename, DragEventArgs e)
        {
            bool ret_val = false;
            filename = String.Empty;

            // A drop is accepted only if it allows Copy, carries exactly one file, and that file's
            // extension matches FileExtension ignoring case. Multiple files are rejected.
            if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (filenames.Length == 1)
                    {
                        filename = filenames[0];
                        // The extension is lowercased before the compare. For example, "Plant.XYZ"
                        // gives ".xyz", so the extension from the resource string must be
                        // lowercase to match. A file with no extension gives "" and is rejected.
                        String ext = Path.GetExtension(filename).ToLower();
                        if (ext == "." + ResourceMgr.getResString(ResourceStringName.FileExtension))
                        {
                            ret_val = true;
                        }
                    }
                }
            }
            return ret_val;
        }
        #endregion

        private void toolStripOnlineDropDown_Click(object sender, EventArgs e)
        {

        }

        private void menuStrip_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+Shift+L shows the log file. Any other key is ignored.
            if (e.Alt && e.Control && e.Shift && e.KeyCode == Keys.L)
            {
                LogFile.displayFile(this);
            }
        }

        /// <summary>
        /// Reads the serial port settings from the device, lets the user edit them, and writes them
        /// back. Unlike the other handlers, it does not pause the connection timer. Offline, the
        /// access check is skipped, but the hardware read still runs and reports failure if the
        /// device cannot be reached.
        /// </summary>
        private void menuToolsRS232Settings_Click(object sender, EventArgs e)
        {
            if (connStatus.Online && !hostControl.getUserAccess(securityManager,
                    eSecurityAccess.EDIT_SYSTEM_SETUP, CurrSiteFile.siteData))
            {
                return;
            }
            RS232MasterSettings settings = new RS232MasterSettings();

            if (hostControl.getRS232SettingsFromHW(ref settings))
            {
                RS232SettingsForm dlg = new RS232SettingsForm(settings);
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    RS232MasterSettings newSettings = dlg.getSettings();
                    // Only the baud rate, Ethernet settings and port settings are copied from the
                    // dialog. Any other fields keep the values read from the hardware.
                    settings.BaudRate = newSettings.BaudRate;
                    settings.EtherNetSettings = newSettings.EtherNetSettings;
                    settings.PortSettings = newSettings.PortSettings;

                    if (!hostControl.saveRS232SettingsToHW(settings))
                    {
                        string msg = "Accessory Serial Port Settings could not be saved to your device.";
                        string title = ResourceMgr.getResString(ResourceStringName.APPLICATION_NAME);
                        MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                dlg.Close();
            }
            else
            {
                string msg = "Accessory Serial Port Settings could not be retrieved from your device.";
                string title = ResourceMgr.getResString(ResourceStringName.APPLICATION_NAME);
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolStrip_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three zone-file paths share the site files folder and differ only in the file name.
        /// </summary>
        private string get780ZonesFile()
        {
            return Path.Combine(appFolder.getPath(MarsFolder.SITE_FILES), "780Zones.xml");
        }

        private string get788ZonesFile()
        {
            return Path.Combine(appFolder.getPath(MarsFolder.SITE_FILES), "788Zones.xml");
        }

        private string get761ZonesFile()
        {
            return Path.Combine(appFolder.getPath(MarsFolder.SITE_FILES), "761Zones.xml");
        }


        /// <summary>
        /// Builds a fixed table of 92 zones and writes it as XML to the 788 zones file, replacing
        /// any existing file. The table holds 12 noise generators, 12 input volume/mute pairs, 8
        /// room mic volume/mute pairs, 8 BGM volume/mute/source triples and 8 output volume/mute
        /// pairs. Each zone number runs from 1 within its group, and the controller id is a fixed
        /// offset plus a fixed step.
        /// </summary>
        private void create788ZonesXML()
        {
            Zones newZones = new Zones();
            newZones.CollectionName = "Zones";
            Zone oneZone;

            for (int zone = 1; zone <= 12; zone++)
            {
                // Only the second part passes through String.Format, so the leading "{0} " is
                // stored literally in the zone name. For noise generator 3, the name is "{0} Noise
                // Generator (NG3)" and the id is (3-1)*100+195 = 395.
                oneZone = new Zone("{0} " + String.Format("Noise Generator (NG{0})", zone),
                    zone, (((zone - 1) * 100) + 195),
                    eZoneControlType.continuous,
                    eZoneLocation.eZCL_NoiseGenerator);
                newZones.Add(oneZone);
            }
            for (int zone = 1; zone <= 12; zone++)
            {
                // Input controls step by 100 per zone, with mute two above volume. Input 1 uses
                // 190 and 192, and input 12 uses 1290 and 1292.
                oneZone = new Zone("{0} " + String.Format("Volume (I{0})", zone),
                    zone, (((zone - 1) * 100) + 190),
                    eZoneControlType.VOLUME,
                    eZoneLocation.eZCL_Input);
                newZones.Add(oneZone);
                oneZone = new Zone("{0} " + String.Format("Mute (I{0})", zone),
                    zone, (((zone - 1) * 100) + 192),
                    eZoneControlType.MUTE,
                    eZoneLocation.eZCL_Input);
                newZones.Add(oneZone);
            }
            for (int zone = 1; zone <= 8; zone++)
            {
                // Room controls step by 10, with mute one above volume. Room 8 mic volume is
                // (8-1)*10+1411 = 1481 and its mute is 1482.
                oneZone = new Zone(
                    String.Format("Room {0} Mic Mix Volume (MIC{0})", zone),
                    zone, (((zone - 1) * 10) + 1411),
                    eZoneControlType.VOLUME,
                    eZoneLocation.AUDIO_IN_SPU);
                newZones.Add(oneZone);
                oneZone = new Zone(
                    String.Format("Room {0} Mute (MIC{0})",
                       zone), zone, (((zone - 1) * 10) + 1412),
                    eZoneControlType.MUTE,
                    eZoneLocation.AUDIO_IN_SPU);
                newZones.Add(oneZone);
            }
            for (int zone = 1; zone <= 8; zone++)
            {
                oneZone = new Zone(
                    String.Format("Room {0} BGM Volume (BGM{0})", zone),
                    zone, (((zone - 1) * 10) + 1511),
                    eZoneControlType.VOLUME,
                    eZoneLocation.AUDIO_IN_SPU);
                newZones.Add(oneZone);
                oneZone = new Zone(
                    String.Format("Room {0} BGM Mute (BGM{0})",
                        zone), zone, (((zone - 1) * 10) + 1512),
                        eZoneControlType.MUTE,
                        eZoneLocation.AUDIO_IN_SPU);
                newZones.Add(oneZone);
                // The BGM source selector sits three above the BGM volume. Room 1 uses 1514, and
                // room 8 uses 1584.
                oneZone = new Zone(
                    String.Format("Room {0} BGM Source Select (BGM{0})", zone),
                    zone, (((zone - 1) * 10) + 1514),
                    eZoneControlType.selector,
                    eZoneLocation.AUDIO_IN_SPU);
                newZones.Add(oneZone);
            }
            for (int zone = 1; zone <= 8; zone++)
            {
                // Output controls step by 100 from 2104, with mute two above volume. Output 8 uses
                // 2804 and 2806.
                oneZone = new Zone("{0} " + String.Format("Volume (O{0})", zone),
                    zone, (((zone - 1) * 100) + 2104),
                    eZoneControlType.VOLUME,
                    eZoneLocation.eZCL_Output);
                newZones.Add(oneZone);
                oneZone = new Zone("{0} " + String.Format("Mute (O{0})", zone),
                    zone, (((zone - 1) * 100) + 2106),
                    eZoneControlType.MUTE,
                    eZoneLocation.eZCL_Output);
                newZones.Add(oneZone);
            }
            // The writer is opened on the path directly, so the file is created or overwritten. An
            // exception thrown during serialization would skip the Close call.
            XmlSerializer serializer = new XmlSerializer(typeof(Zones));
            TextWriter textWriter = new StreamWriter(get788ZonesFile());
            serializer.Serialize(textWriter, newZones);
            textWriter.Close();
        }

        /// <summary>
        /// Builds 39 status zones for the MIDI output and writes them to the 761 zones file. They
        /// are 18 LED-active zones (6 zones by 3 pages), 3 push-to-talk pages and 18 page
        /// zone-select entries. The controller ids come from static HostControl helpers rather than
        /// from offsets in this method.
        /// </summary>
        private void create761ZonesXML()
        {
            Zones newZones = new Zones();
            newZones.CollectionName = "OC zones";
            Zone oneZone;

            for (int nZone = 1; nZone <= 6; nZone++)
            {
                for (int nPage = 1; nPage <= 3; nPage++)
                {
                    int ctrlID = HostControl.getPageActiveLEDController(nZone, nPage);
                    // The zone number is the product of page and zone, so zone 2 on page 3 is
                    // numbered 6.
                    oneZone = new Zone(String.Format("Zone {0} Page {1} LED Active", nZone, nPage),
                        nPage * nZone, ctrlID, eZoneControlType.STATUS, eZoneLocation.MIDI_OUT);
                    newZones.Add(oneZone);
                }
            }
            for (int pageNo = 1; pageNo <= 3; pageNo++)
            {
                int ctrlID = HostControl.getPagePTTController(pageNo);
                oneZone = new Zone(String.Format("Page {0} Push to Talk", pageNo), pageNo, ctrlID,
                    eZoneControlType.STATUS, eZoneLocation.MIDI_OUT);
                newZones.Add(oneZone);
            }
            // The loop order is the reverse of the LED block, with page outer and zone inner.
            // Entries are therefore added page by page.
            for (int pageNo = 1; pageNo <= 3; pageNo++)
            {
                for (int nZone = 1; nZone <= 6; nZone++)
                {
                    int ctrlID = HostControl.getPageZoneSelectController(pageNo, nZone);
                    oneZone = new Zone(String.Format("Page {0} Zone {1} Select", pageNo, nZone),
                        pageNo * nZone, ctrlID,
                        eZoneControlType.STATUS, eZoneLocation.MIDI_OUT);
                    newZones.Add(oneZone);
                }
            }

            XmlSerializer serializer = new XmlSerializer(typeof(Zones));
            TextWriter textWriter = new StreamWriter(get761ZonesFile());
            serializer.Serialize(textWriter, newZones);
            textWriter.Close();
        }
    }
}
