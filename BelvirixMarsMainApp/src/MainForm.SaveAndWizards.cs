/*
 * Builds, saves, loads and downloads the main form's site files, and runs the connection,
 * room-combine and external-controller wizards. A SiteFile created by createNewSiteFile or read by
 * deserializeSiteFile or downloadSiteFile becomes CurrSiteFile. The wizards edit parts of it and
 * set IsDirty, and doSave writes it as XML, clears the dirty flags and uploads it when online.
 * connStatus.Online picks the path: hostControl while online, controlNet while offline. Each
 * wizard pauses connectionTimer or presetTimer while its modal dialog is open and then restores
 * the earlier state. Calls to the Mars788-conditional methods are compiled only when that symbol
 * is defined where they are called.
 */
#define Jupiter
  
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Reflection;
using AxCONTROLPANELACTIVEXLib;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Builds an in-memory site file with defaults for a new unit. Nothing is written to disk
        /// and fileName stays empty, so the first save goes through the Save As dialog. A null
        /// jupAppDesc leaves stringNetList, siteData.jupiterHW and firFilterData unset.
        /// </summary>
        SiteFile createNewSiteFile(string unitName, JupiterAppDesc jupAppDesc)
        {
            SiteFile siteFile = new SiteFile();

            siteFile.fileName = "";
            siteFile.jupiterAppDesc = jupAppDesc;

            //We should never get a null jupAppDesc:
            if (siteFile.jupiterAppDesc != null)
            {
                // The string list path is made of three parts: the Jupiter apps data folder, then
                // the app's own folder, then the StringListFile name.
                string stringListWithApp = Path.Combine(appFolder.getPath(MarsFolder.jupiterAppsData), Path.Combine(jupAppDesc.AppFolder, JupiterAppDesc.StringListFile));
                siteFile.stringNetList = StringNetListItems.createNewList(stringListWithApp);
            }
            siteFile.linkedControllers = LinkedControllerGroups.createNew();

            siteFile.siteVersionInfo = new SiteFileFormatVersion();
            // Records the version of the running assembly; doSave stamps it again on every save.
            siteFile.siteVersionInfo.setAppVersion(Assembly.GetExecutingAssembly().GetName().Version);
            siteFile.siteVersionInfo.firmwareVersion = "";

            siteFile.siteData = new SiteData();
            siteFile.siteData.unitName = unitName;
            siteFile.siteData.macAddress = "";
            siteFile.siteData.unitSubnetMask = "";
            siteFile.siteData.unitIPAddress = "";

            if (siteFile.jupiterAppDesc != null)
            {
                siteFile.siteData.jupiterHW = jupAppDesc.JupiterHwType;
                siteFile.firFilterData = FirFilterData.createNew(jupAppDesc.ShowFirFilterManager, jupAppDesc.getFirFilterSlots());
            }

            siteFile.configData = new ConfigData();
            siteFile.configData.setUserDefaults();

            siteFile.externalControllers = new Controllers();
            addArcWebsToSiteFile(siteFile);

            siteFile.presets = new Presets(Presets.MAX_PRESETS);
            siteFile.presets2 = new Presets(Presets.MAX_PRESETS, 101);
            siteFile.powerOnState = new PowerOnState();

            // A two-element placeholder; a save replaces it with the values read from the device
            // through setControllerValues.
            siteFile.controllerValues = new UInt16[2];

            // Zone data comes from the shared Zones.xml and not from the app description;
            // openControllerWizard reloads it before each run.
            refreshZoneInfo(siteFile);

            siteFile.eventList = new Events();

            siteFile.roomCombineData = RoomCombineData.createRoomCombineData();
            
            return siteFile;
        }

        /// <summary>
        /// Adds the default ARC web controllers returned by SiteFile.getDefaultARCWebs(4).
        /// externalControllers must already be assigned, as createNewSiteFile does just before
        /// calling this.
        /// </summary>
        private void addArcWebsToSiteFile(SiteFile siteFile)
        {
            Controllers wbList = SiteFile.getDefaultARCWebs(4);
            foreach (Controller wb in wbList)
            {
                siteFile.externalControllers.Add(wb);
            }
        }

        /// <summary>
        /// Reads controller values from the device through hostControl, using the controller IDs
        /// from the current site file's app description. The array is passed by ref so the callee
        /// can fill or replace it. Callers treat a positive return as the controller count and any
        /// other value as an error code.
        /// </summary>
        private int getControllerValuesOnline(ref UInt16[] pairList)
        {
            return hostControl.getControllerList(CurrSiteFile.jupiterAppDesc.getSiteFileControllerArray(), ref pairList);
        }

        /// <summary>
        /// Offline counterpart of the read: values come through controlNet and are stored into the
        /// given siteFile, while the controller IDs come from CurrSiteFile. Each controller takes
        /// two array slots, so 3 controllers store 6 values. On zero or a negative count an error
        /// is shown, and the caller's save goes on.
        /// </summary>
        private int getControllerValuesOffline(ref SiteFile siteFile)
        {
            UInt16[] pairList = new UInt16[2];
            int _numControllers = controlNet.getControllerList(CurrSiteFile.jupiterAppDesc.getSiteFileControllerArray(), ref pairList);

            if (_numControllers > 0)
            {
                siteFile.setControllerValues(pairList, _numControllers * 2);
            }
            else
            {
                showGetControllerValuesError(_numControllers, "Control Panel Values Not Saved");
            }

            return _numControllers;
        }

        /// <summary>
        /// Replaces siteFile.zoneData with the contents of Zones.xml from the data folder, so any
        /// earlier zone edits held in memory are overwritten.
        /// </summary>
        private void refreshZoneInfo(SiteFile siteFile)
        {
            string zonesXmlFilename = Path.Combine(appFolder.getPath(MarsFolder.data), "Zones.xml");

            siteFile.zoneData = ObjectXMLSerializer<Zones>.Load(zonesXmlFilename);

            System.Console.WriteLine("refreshZoneInfo");
        }

        /// <summary>
        /// Runs the connection wizard modally and returns the SiteData it produced. bConnectNow is
        /// written only when the user finishes the wizard; otherwise it keeps the caller's value.
        /// </summary>
        private SiteData openConnectionWizard(SiteFile siteFile, ref bool bConnectNow, bool finalOptionEnabled)
        {
            // The timer's prior state is saved so it is restored after the dialog instead of being
            // forced on.
            bool wasTimerRunning = presetTimer.Enabled;
            presetTimer.Enabled = false;
            // The wizard is built with controlNet, so it has to exist before the form is
            // constructed.
            createControlNet();

            ConnectionWizard.eConnectionType previousConnectionType = (ConnectionWizard.eConnectionType)AppSettings.ConnType;
            // Device codes the wizard accepts, passed through unchanged.
            List<int> acceptedDevices = new List<int>(new int[]{33,32,34});
            eJupiterHWClass currentHardwareType = eJupiterHWClass.htJupiterAll;
            // htJupiterAll is used only when the site file has no application description.
            if (siteFile.jupiterAppDesc != null)
                currentHardwareType = siteFile.jupiterAppDesc.JupiterHwType;

            ConnectionWizard.ConnWizForm frm = new ConnectionWizard.ConnWizForm(controlNet, hostControl, previousConnectionType, finalOptionEnabled, 
                securityManager, acceptedDevices, currentHardwareType);
            
            SiteData connSiteData = new SiteData();

            try
            {
                // While the main window is hidden, the wizard is placed at the main form's
                // location instead of at its default start position.
                if (!this.Visible)
                {
                    frm.StartPosition = FormStartPosition.Manual;
                    frm.Location = this.Location;
                }
                frm.ShowDialog(this);
                // The chosen connection type is stored even when the wizard is cancelled, so the
                // next run preselects it.
                AppSettings.ConnType = (int)frm.getConnectionType();

                // On cancel the blank SiteData created above is returned; onConnectionWizard
                // treats a null unitIPAddress as no connection chosen.
                if (frm.wasWizardFinished())         //User clicked on finish
                {
                    connSiteData = frm.ConnSiteData;
                    bConnectNow = frm.ConnectOnFinish;  //user wants to go online
                }
            }
		    catch (Exception)
		    {	    
            }
            finally
            {
                frm.Close();
                // Lets pending window messages, such as repaints, run after the wizard closes and
                // before the caller continues.
                Application.DoEvents();
            }

            // The preset timer is restored only after the dialog is fully closed.
            presetTimer.Enabled = wasTimerRunning;

            return connSiteData;
        }

        /// <summary>
        /// Turns a site name into a path under the site-files folder and appends the resource file
        /// extension unless the name already ends with it. The extension test ignores case, so
        /// "Lobby" gets the extension appended, a name already ending in it is kept as is, and
        /// "Lobby.v2" becomes "Lobby.v2" plus the extension.
        /// </summary>
        private string getSiteMainFileName(string siteName)
        {
            string siteExt = Path.GetExtension(siteName);
            string filespecExt = "." + ResourceMgr.getResString(ResourceStringName.FileExtension);
            string extToUse = "";

            if (siteExt.ToUpper() != filespecExt.ToUpper()) //Don't add extra extension
            {
                extToUse = filespecExt;
            }
            string fullSiteFileName = siteName + extToUse;

            // A relative name ends up inside the site-files folder; Path.Combine returns a rooted
            // name unchanged.
            return Path.Combine(appFolder.getPath(MarsFolder.SITE_FILES), fullSiteFileName);
        }

        /// <summary>
        /// Overwrites the file the site was last saved to when it still exists. Otherwise (a
        /// never-saved site with an empty name, or a file removed since) it falls back to Save As.
        /// Returns false for a null site file or a cancelled dialog.
        /// </summary>
        private bool saveSiteMainFile(SiteFile siteFile)
        {

            if (siteFile == null) return false;

			string localFile = siteFile.fileName;
			
			// On File Save, save to location specified
            if (File.Exists(localFile))
            {
                return doSave(siteFile, localFile);                
            }
            else
            {
                return onSaveAsSiteFile(siteFile);
            }


        }

        /// <summary>
        /// Writes siteFile to localFile after refreshing its metadata and controller values, then
        /// uploads it when online. Returns false if any step throws or the upload fails.
        /// </summary>
        private bool doSave(SiteFile siteFile, string localFile)
        {
            bool ok = true;
            AutoWaitCursor cursor = new AutoWaitCursor(this); //restores on dispose

            try
            {
                siteFile.fileName = localFile;
                // A new Guid on every save, so two saves of identical content still differ in
                // fileCRC.
                siteFile.fileCRC = Guid.NewGuid();
                siteFile.fileLastSavedTime = DateTime.Now;

                // Stored as the last file before serializing, so it is updated even if the write
                // later fails.
                AppSettings.LastFile = localFile;

                siteFile.siteVersionInfo.setAppVersion(Assembly.GetExecutingAssembly().GetName().Version);

                // Keeps firmwareVersion non-null; XmlSerializer leaves out null strings, so this
                // writes an empty value instead.
                if (siteFile.siteVersionInfo.firmwareVersion == null)
                {
                    siteFile.siteVersionInfo.firmwareVersion = "";
                }

                if (connStatus.Online)
                {
                    // Room for 5000 controller pairs; getControllerValuesOnline may replace the
                    // array.
                    UInt16[] pairList = new UInt16[10000];

                    int _numControllers = getControllerValuesOnline(ref pairList);

                    if (_numControllers > 0)
                    {
                        // Online values go into CurrSiteFile rather than the siteFile parameter.
                        // The DSP state is backed up only after a successful read.
                        CurrSiteFile.setControllerValues(pairList, _numControllers * 2);
                        hostControl.backupDSPState();
                    }
                    else
                    {
                        // A failed read shows an error, but the save continues with the controller
                        // values the site file already holds.
                        showGetControllerValuesError(_numControllers, "Device Values Not Retrieved");
                    }

                    siteFile.siteVersionInfo.firmwareVersion = hostControl.getFirmwareVersion();
                }
                else
                {
                    getControllerValuesOffline(ref siteFile);
                }

                System.Console.WriteLine("doSave: ControllerCount=" + siteFile.controllerValues.Length);
                // Server strings are read on every save, online or offline, using the current
                // connection mode.
                readJupiterServerStrings(controlNet.ConnectionMode);        //do this on any save
                // Serialization comes before the MRU update and the dirty-flag clear. If it
                // throws, control jumps to the catch and the site stays marked dirty.
                ObjectXMLSerializer<SiteFile>.Save(siteFile, localFile);
				addToMRUList(localFile);                                    //Add successful file to MRU list
				siteFile.IsDirty = false;
                controlPanel.setDirtyBit(false);
				
				//Show new file on title
				setTitle(siteFile);
				
				//Upload file only after confirmed local save
				if (connStatus.Online)
				{
                    // The upload result becomes the return value; the local file is already
                    // written even when the upload fails.
                    ok = uploadSiteFile(localFile);
				}
            }
            catch (Exception e3)
            {
                // Any exception, from reading values through to uploading, ends here with a
                // message box and a false result.
                string msgBoxText = "An error occured while saving:\n" + e3.Message;
                string caption = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_WARNING);
                MessageBox.Show(msgBoxText, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ok = false;
            }
            finally //put in place to allow cursor change
            {
                cursor.Dispose();
            }
            return ok;
        }

        /// <summary>
        /// Shows the Save As dialog pre-filled with a path. A site whose file doesn't exist gets
        /// the site-files folder and a name built by getSiteMainFileName; an existing file keeps
        /// its folder and full path. Returns false on cancel.
        /// </summary>
        bool onSaveAsSiteFile(SiteFile siteFile)
        {
            string siteFileName = "";
            string siteFileDir = "";

		    if (!File.Exists(siteFile.fileName))
		    {
                siteFileDir = appFolder.getPath(MarsFolder.SITE_FILES);
                siteFileName = getSiteMainFileName(siteFile.getFileName());
            }
		    else
		    {
		        siteFileDir = Path.GetDirectoryName(siteFile.fileName);
		        siteFileName = siteFile.fileName;
		    }
		    
			//Could have been changed from computer
			fileSaveDialog.InitialDirectory = siteFileDir;
			fileSaveDialog.FileName = siteFileName;

		    if ( fileSaveDialog.ShowDialog(this) == DialogResult.OK )
		    {
		    	siteFileName = fileSaveDialog.FileName;
		    	// The chosen path becomes siteFile.fileName inside doSave, so later plain saves go
		    	// to it.
		    	return doSave(siteFile,siteFileName);		    
		    }
		    
		    return false; //Cancelled, didn't save file
		}

		/// <summary>
		/// Loads siteFileName exactly as given and returns null on any load failure, after writing
		/// the message to the console.
		/// </summary>
		private SiteFile deserializeSiteFile(string siteFileName)
        {
            SiteFile loadedValue = null;
            try
            {
                string mainFile = getSiteMainFileName(siteFileName);
                loadedValue = ObjectXMLSerializer<SiteFile>.Load(siteFileName);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }

            return loadedValue;
        }

        /// <summary>
        /// Lets the user run the connection wizard from an offline state and copies the chosen unit
        /// into CurrSiteFile. Returns true when the user asked to go online when finishing.
        /// </summary>
        private bool onConnectionWizard()
        {
            bool bWantConnection = false;
            // The wait cursor covers the whole method, early returns included, because the using
            // block disposes it on every exit.
            using (AutoWaitCursor autoCursor = new AutoWaitCursor(this))
            {
                bool wasTimerRunning = connectionTimer.Enabled;
                connectionTimer.Enabled = false;
                bool allowWizard = true;

                // Force the wizard offline before allowing the user to check what's available:
                if (connStatus.Online)
                {
                    // The wizard is not opened while online. Declining restores the timer and
                    // returns false.
                    string msgText = "You need to be off-line before entering the Connection Wizard. \n";
                    msgText += "Would you like to go off-line now?";
                    string caption = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_WARNING);
                    DialogResult answer = MessageBox.Show(msgText, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        // Going offline first frees the connection for the wizard's device search;
                        // the status overlay is refreshed right after.
                        goOffline(true, true);
                        updateConnectionStatus();   // Update status overlay.....
                    }
                    else 
                    {
                        connectionTimer.Enabled = wasTimerRunning;      // Restore original state.
                        return bWantConnection;
                    }
                }

                //Finish going off-line then perform menu action
                if (allowWizard)
                {
                    if (AppSettings.LogFile)
                    {
                        // When logging is enabled in settings, the log file is started before the
                        // wizard runs.
                        LogFile.initLogFile();
                    }
                    SiteData siteData = openConnectionWizard(CurrSiteFile, ref bWantConnection, true);

                    //Criteria to see if we really connected
                    if (null == siteData.unitIPAddress)
                    {
                        // restore our original state and return
                        connectionTimer.Enabled = wasTimerRunning;
                        // Returns without touching the site data, so a cancelled wizard leaves
                        // CurrSiteFile as it was.
                        return bWantConnection;
                    }
                        

                    //Offline site site file has different IP address or name, copy info
                    if ( (siteData.unitIPAddress != CurrSiteFile.siteData.unitIPAddress) ||
                         (siteData.unitName != CurrSiteFile.siteData.unitName))
                    {
                        // The whole siteData object is replaced only when the IP address or unit
                        // name differs, and the site is marked dirty so the change gets saved.
                        CurrSiteFile.siteData = siteData;
                        if (!connStatus.Online)
                        {
                            // The online button is updated only while still offline.
                            setOnlineButton(false,true);
                        }
                        CurrSiteFile.IsDirty = true;
                    }

                    setTitle(CurrSiteFile);
                }
                // The timer is restored on the normal path as well as on both early returns.
                connectionTimer.Enabled = wasTimerRunning;
            }

            return bWantConnection;
        }

        private void onConnectionClick()
        {
        	// goOnline runs only when the wizard was finished with the connect-on-finish choice.
        	if (onConnectionWizard())
            {
                goOnline();
            }
        }

        private void menuToolsConnectionWizard_Click(object sender, EventArgs e)
        {
        	onConnectionClick();
        }

        /// <summary>
        /// Runs the room layout wizard on a clone of roomCombineData, so cancelling leaves the
        /// current data untouched. While online, a user without CanEditRoomWiz access is turned
        /// back before the timer is touched.
        /// </summary>
        private void openRoomConfigurationWizard()
        {
            // If we are online then make sure that the user has permission to do this
            if ((connStatus.Online) && (!hostControl.getUserAccess(securityManager, eSecurityAccess.CanEditRoomWiz, CurrSiteFile.siteData)))
            {
                return;
            }

            bool wasTimerRunning = connectionTimer.Enabled;
            connectionTimer.Enabled = false;

            using (AutoWaitCursor cursor = new AutoWaitCursor(this))
            {
                RoomCombineData roomCombineData = (RoomCombineData)CurrSiteFile.roomCombineData.Clone();
                Belvirix.Mars.RoomCombineWizard.RoomLayoutWizForm roomLayoutWizard = new Belvirix.Mars.RoomCombineWizard.RoomLayoutWizForm(roomCombineData, CurrSiteFile.configData);
                DialogResult roomDialogResult = roomLayoutWizard.ShowDialog(this);
                
                //From room Wizard
                if (roomDialogResult == DialogResult.OK) //user did not cancel
                {
                    // The wizard's result object replaces the site's room-combine data.
                    CurrSiteFile.roomCombineData = roomLayoutWizard.RoomCombineData;
                    System.Console.WriteLine("MicInput Before: {0}", CurrSiteFile.roomCombineData.PagingInput);
                    this.Cursor = Cursors.WaitCursor;
                    
                    //Reset combines and write values from the room wizard to the object data
                    setRoomCombineControllers();
                    // Order matters: combine controller values are sent first, then the mic room
                    // assignments, then the panel controls are placed.
                    setMicRoomAssignControllers();
                    placeRoomCombineControls();

                    // Marked dirty only on OK, so a cancelled wizard leaves the site file's dirty
                    // state as it was.
                    CurrSiteFile.IsDirty = true;
                    
                }
                roomLayoutWizard.Close();
            }

            connectionTimer.Enabled = wasTimerRunning;
        }

        private string getCombineButtonKey(int index, eCombineType combineType)
        {
            const string BUTTON_KEY_FORMAT_DIRECT = "@Combine{0}D@";
            const string BUTTON_KEY_FORMAT_INDIRECT = "@Combine{0}I@";

            if (combineType == eCombineType.DirectCombine)
            {
                return string.Format(BUTTON_KEY_FORMAT_DIRECT, index);
            }
            else
            {
                return string.Format(BUTTON_KEY_FORMAT_INDIRECT, index);
            }
        }

        /// <summary>
        /// Builds the readout key with the room letter before the index, so combine 5 gives
        /// "MicRoomAssignA5" for room 1 and "MicRoomAssignB5" for room 2.
        /// </summary>
        private string getCombineAssignKey(int combineIndex, bool isRoom1)
        {
            const string ASSIGN_KEY_FORMAT = "MicRoomAssign{0}{1}";
            string roomLetter = "B";

            if (isRoom1)
            {
                roomLetter = "A";
            }

            return string.Format(ASSIGN_KEY_FORMAT, roomLetter, combineIndex);
        }

        /// <summary>
        /// Combine numbers start at 1, and the two rooms' controllers sit next to each other.
        /// Combine 1 maps to 8701/8702, combine 2 to 8703/8704 and combine 28 to 8755/8756.
        /// </summary>
        private int getCombineController(int combine, eRoomCombineNumber roomNumber)
        {
            const int COMBINE_ROOM1_OFFSET = 8701;
            const int COMBINE_ROOM2_OFFSET = 8702;
            int offsetIndex = COMBINE_ROOM1_OFFSET;

            if (roomNumber == eRoomCombineNumber.Room2)
            {
                offsetIndex = COMBINE_ROOM2_OFFSET;
            }

            return (combine - 1) * 2 + offsetIndex;
        }

        /// <summary>
        /// Sends each combine's two room numbers as selector values. Room numbers are made
        /// zero-based first, so room 1 is sent as 0. Indirect combines count up from key 1 and
        /// direct combines count down from key 28, so the two groups fill the key range from
        /// opposite ends.
        /// </summary>
        [Conditional("Mars788")]
        private void setRoomCombineControllers()
        {
            int buttonKey = 1;
            foreach (Combine combine in CurrSiteFile.roomCombineData.IndirectCombines)
            {
                sendController(getCombineController(buttonKey, eRoomCombineNumber.Room1), Controller.getSelectorControlVal((UInt16)(combine.Room1 - 1), 8));
                sendController(getCombineController(buttonKey, eRoomCombineNumber.Room2), Controller.getSelectorControlVal((UInt16)(combine.Room2 - 1), 8));
                buttonKey++;
            }

            // Direct combines start with 28
            buttonKey = 28;
            foreach (Combine combine in CurrSiteFile.roomCombineData.DirectCombines)
            {
                sendController(getCombineController(buttonKey, eRoomCombineNumber.Room1), Controller.getSelectorControlVal((UInt16)(combine.Room1 - 1), 8));
                sendController(getCombineController(buttonKey, eRoomCombineNumber.Room2), Controller.getSelectorControlVal((UInt16)(combine.Room2 - 1), 8));
                buttonKey--;
            }

            // set all unused combines to 0
            for (int j = buttonKey; j > CurrSiteFile.roomCombineData.IndirectCombines.Count; j--)
            {
                // Zeroes the keys between the two groups. With 3 indirect and 2 direct combines,
                // the direct ones use 28 and 27, buttonKey ends at 26, and keys 26 down to 4 are
                // cleared, leaving 1–3 and 27–28.
                sendController(getCombineController(j, eRoomCombineNumber.Room1), 0);
                sendController(getCombineController(j, eRoomCombineNumber.Room2), 0);
            }
        }

        [Conditional("Mars788")]
        private void setMicRoomAssignControllers()
        {
            // Input i goes to controller 1414 + 10·i, so inputs 0–7 use 1414, 1424 … 1484.
            // InputRoomAssign must hold at least eight entries.
            int repeatOffset = 1414;
            for (int i = 0; i < 8; ++i)
            {
                sendController((i * 10) + repeatOffset, CurrSiteFile.roomCombineData.InputRoomAssign[i].ControlNetValue);
            }
        }
   		
        [Conditional("Mars788")]
        private void placeRoomCombineControls()
        {
            // Places the combine buttons, then the rooms, then sends the paging and room-mask
            // values, writing each step's elapsed ticks to the console.
            using (AutoWaitCursor autoCursor = new AutoWaitCursor(this)) //must dispose when done
            {
                int start = 0; 

                start = Environment.TickCount;
                placeCombines();
                System.Console.WriteLine("placeCombinesTime={0}", Environment.TickCount - start);

                start = Environment.TickCount;
                placeRooms();
                System.Console.WriteLine("placeRoomsTime={0}", Environment.TickCount - start);

                start = Environment.TickCount;
                // Update Paging
                sendController(1, CurrSiteFile.roomCombineData.getPagingInputControlNetValue());
                sendController(8660, CurrSiteFile.roomCombineData.getPagingInputControlNetValue());
                sendController(98, CurrSiteFile.roomCombineData.RoomData.RoomMask);

                // Meters are cleared once the layout changes.
                controlPanel.clearMeters();
                System.Console.WriteLine("ELAPSED-2={0}", Environment.TickCount - start);
            } //using
        }

        /// <summary>
        /// Covers the unused indirect-combine rows with a single control, or hides it when every
        /// row is used. Rows are 28 pixels tall and start at y = 36, so with 3 rows used the cover
        /// starts at y = 120. It is 91 wide at x = 533 and covers the remaining rows.
        /// </summary>
        [Conditional("Mars788")]
        private void placeIndirectCombineCover()
        {
            int indirectCount = CurrSiteFile.roomCombineData.IndirectCombines.Count;
            string controlKey = "A2401666-2201-4BC0-9B85-6DB6C258D4B7";

            if (indirectCount == RoomCombineData.MaximumIndirectCombines)
            {
                controlPanel.setControlVisible(controlKey, true, false);
                return;
            }

            Rectangle rect = new Rectangle(533, 36 + indirectCount * 28, 91, (RoomCombineData.MaximumIndirectCombines - indirectCount) * 28);
            // setControlPostion takes left, top, right and bottom, so the Rectangle's Right and
            // Bottom are passed instead of its width and height.
            controlPanel.setControlPostion(controlKey, true, rect.Left, rect.Top, rect.Right, rect.Bottom);
            controlPanel.setControlVisible(controlKey, true, true);
        }

        /// <summary>
        /// Shows or hides both room readouts of one combine; the console line is true only if both
        /// calls returned true.
        /// </summary>
        [Conditional("Mars788")]
        private void setCombineReadoutVisible(int combineIndex, bool visible)
        {
            string keyA = getCombineAssignKey(combineIndex, true);
            string keyB = getCombineAssignKey(combineIndex, false);
            bool isVisibleA = controlPanel.setControlVisible(keyA, true, visible);
            bool isVisibleB = controlPanel.setControlVisible(keyB, true, visible);
            System.Console.WriteLine("setCombineReadoutVisible='{0}'", isVisibleA && isVisibleB);
        }

        /// <summary>
        /// Shows indirect buttons 1..n labelled with each combine's text, and hides and clears the
        /// unused indirect keys up to 16. Direct buttons count down from 28 and are placed relative
        /// to BuildingLeft/BuildingTop as 49×24 buttons. The rest, down to 1, are hidden. Direct
        /// and indirect keys differ by their letter, so the two cleanup loops never touch each
        /// other's controls.
        /// </summary>
        [Conditional("Mars788")]
        private void placeCombines()
		{
            // Go through indirect combos
            int buttonKey = 1;
            foreach (Combine comboSet in CurrSiteFile.roomCombineData.IndirectCombines)
            {
                string comboControlKey = getCombineButtonKey(buttonKey, eCombineType.Indirect);

                // Set all the indirect buttons to active
                controlPanel.setControlVisible(comboControlKey, true, true);
                controlPanel.changeXMLName(comboControlKey, comboSet.ToString());
                buttonKey++;
            }

            // Hide the unused indirect combos
            for (int j = buttonKey; j <= 16; j++)
            {
                string comboControlKey = getCombineButtonKey(j, eCombineType.Indirect);
                controlPanel.setControlVisible(comboControlKey, true, false);
                controlPanel.changeXMLName(comboControlKey, "");
            }

            // Set direct buttons, e.g. start with 28
            buttonKey = 28;
            foreach (Combine comboSet in CurrSiteFile.roomCombineData.DirectCombines)
            {
                string comboControlKey = getCombineButtonKey(buttonKey, eCombineType.DirectCombine);

                Rectangle rect = new Rectangle(
                    BuildingLeft + comboSet.ButtonLocation.X,
                    BuildingTop + comboSet.ButtonLocation.Y,
                    49, 24);

                // Set and make visible comboButton
                int start = Environment.TickCount;
                controlPanel.setControlPostion(comboControlKey, true, rect.Left, rect.Top, rect.Right, rect.Bottom);
                System.Console.WriteLine("PlaceCombinePosTime={0}", Environment.TickCount - start);
                controlPanel.setControlVisible(comboControlKey, true, true);
                controlPanel.changeXMLName(comboControlKey, "");
                buttonKey--;
            }

            // Clean up
            for (int j = buttonKey; j >= 1; j--)
            {
                string comboControlKey = getCombineButtonKey(j, eCombineType.DirectCombine);
                controlPanel.setControlVisible(comboControlKey, true, false);
                controlPanel.changeXMLName(comboControlKey, "");
            }
        }

        [Conditional("Mars788")]
        private void placeRooms()
        {
            int roomKey = 1;
            foreach (Room room in CurrSiteFile.roomCombineData.RoomData)
            {
                string roomControlKey = string.Format("@Room{0}@", roomKey);

                if (room.IsSet)
                {
                    // First set location on screen
                    Rectangle rect = new Rectangle(
                        BuildingLeft + room.RoomRect.Left,
                        BuildingTop + room.RoomRect.Top,
                        room.RoomRect.Width, room.RoomRect.Height);

		            controlPanel.setControlPostion(roomControlKey,true,rect.Left,rect.Top,rect.Right, rect.Bottom);  //Moves controls                    

                    controlPanel.setControlVisible(roomControlKey, true, true);
                    
                    // The label is written under two key forms, "@Room n@" with a space and
                    // "@RoomName n@".
                    controlPanel.changeXMLName(string.Format("@Room {0}@", roomKey), room.ToString());
                    controlPanel.changeXMLName(string.Format("@RoomName{0}@", roomKey), room.ToString());

                    //Set color Argb
                    controlPanel.modifyControlColor(roomControlKey, true, RoomCombineData.getPanelColorFromRoomColor(room.BackgroundARGB).ToArgb());   //Changes Color of controls
                }
                else
                {
                    controlPanel.setControlVisible(roomControlKey, true, false);
                    controlPanel.changeXMLName(string.Format("@RoomName{0}@", roomKey), "");
                    // Room n resets controller (n−1)·10 + 1512 to 0xffff and controller 8150 + n
                    // to 0; for room 3 that is 1532 and 8153.
                    sendController((roomKey - 1) * 10 + 1512, 0xffff);
                    sendController(8151 + roomKey - 1, 0);
                }

                roomKey++;
            }
        }

        /// <summary>
        /// Runs the external controller wizard and copies its controller list back into the site
        /// file, pushing it to the device when online.
        /// </summary>
        private void openControllerWizard()
        {
            using (AutoWaitCursor autoCursor = new AutoWaitCursor(this))
            {
                // Both connections are created before the permission check because that check
                // calls hostControl.
                createControlNet();
                createHostControl();

                // If we are online then make sure that the user has permission to do this
                if ((connStatus.Online) && (!hostControl.getUserAccess(securityManager, eSecurityAccess.CanEditWiz, CurrSiteFile.siteData)))
                {
                    // Returning here still restores the cursor through the using block; the timer
                    // has not been touched yet.
                    return;
                }

                bool wasTimerRunning = connectionTimer.Enabled;
                connectionTimer.Enabled = false;
                //Update for each time running
                refreshZoneInfo(CurrSiteFile);
                try
                {
                    // The wizard instance is created once and reused, and loadWizard reloads its
                    // state on each run.
                    if (contWizard == null)
                    {
                        contWizard=new Belvirix.Mars.ControllerWizard.ContWizFormEx();
                    }
                    contWizard.loadWizard(controlNet,hostControl, CurrSiteFile, connStatus.Online);   // sets internal variables
                    contWizard.ShowDialog(this);
                }
                catch (Exception e)
                {
                    string msg = "An unexpected error occurred while the External Controller Wizard was running.\n";
                    msg += "If this error persists, please contact technical support.\n\n";
                    msg += string.Format("{0}:  {1}\n\n", e.GetType().ToString(), e.Message);
                    msg += string.Format("Stack Trace:\n  {0}", e.StackTrace);
                    string caption = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_WARNING);
                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // This runs after a normal close and after an error alike. Whenever the
                    // instance exists, its controller data replaces the site's and the site is
                    // marked dirty, even if the user only closed the dialog.
                    if (contWizard != null)
                    {
                        Application.DoEvents();
                        using (AutoWaitCursor autoCursor2 = new AutoWaitCursor(this))
                        {
                            CurrSiteFile.externalControllers = contWizard.getControllerData();

                            if (connStatus.Online)
                            {
                                // While online, the analog control mappings and every ARC web are
                                // pushed to the device.
                                HostControl.mapAnalogControlConnections(hostControl, controlNet, CurrSiteFile.externalControllers);
                                hostControl.downloadAllArcWebs(CurrSiteFile.externalControllers);
                            }

                            contWizard.cleanUp();
                            CurrSiteFile.IsDirty = true;
                        }
                    }
                    
                    connectionTimer.Enabled = wasTimerRunning;
                }
            }
        }
        
        private void menuControllerWizard_Click(object sender, EventArgs e)
        {
            openControllerWizard();
        }

        private void menuRoomConfigurationWizard_Click(object sender, EventArgs e)
        {
            openRoomConfigurationWizard();
        }

        private void toolsRoomConfigurationWizard_Click(object sender, EventArgs e)
        {
            openRoomConfigurationWizard();
        }
        
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			// The About box shows the firmware versions queried through hostControl; the ARC web
			// query is given the online flag.
			AboutBox dlg = new AboutBox(hostControl.getFirmwareVersion(), hostControl.getArcWebFirmwareVersion(connStatus.Online));
			
		    dlg.ShowDialog(this);
		    dlg.Close();   
        }
		
        private void modularArc1_Load(object sender, EventArgs e)
        {
		
        }
        
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void MainForm_Activated(object sender, EventArgs e)
        {
        }
        
        private void menuToolsConfigurationWizard_Click(object sender, EventArgs e)
        {
            openConfigurationWizard();
        }

        /// <summary>
        /// Turns a non-positive controller-read result into a message: −1 means the device was not
        /// found, −2 to −4 are host memory errors shown with their code, and any other value, 0
        /// included, is reported as a missing site file.
        /// </summary>
        private void showGetControllerValuesError(Int32 retValue, string title)
        {
        	string msg = title + "\n\n";

 			switch (retValue)
			{
				case (-1):
                    msg += "Device synchronization failed. \n Your device could not be found.";
				 	break;
				case(-2):
				case(-3):
				case(-4):
                    msg += string.Format("Unexpected Host memory error({0}). \n Please contact technical support if this problem persists.", retValue);
					break;
				default:
                    msg += "Your device is missing its site file.\n  Please contact technical support.";
				    break;
			}

            MessageBox.Show(msg,
            ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_WARNING),
            MessageBoxButtons.OK, MessageBoxIcon.Error);  
        }

        /// <summary>
        /// Fetches the unit's zipped site file over FTP into one temp file, extracts it into a
        /// second temp file and deserializes that. Returns null when the download fails, the
        /// archive does not hold exactly one entry, or anything throws.
        /// </summary>
        private SiteFile downloadSiteFile(SiteFile siteFile)
        {
            SiteFile loadedValue = null;

            //It can reside in a zip file
            //Download the file to a temporary file then load it
            string uploadURI = FtpControl.getRemoteSiteFileURI(siteFile.siteData.unitIPAddress, ConnectionWizard.ConnWizForm.savedUnitFileName);
            string tempFile1 = Path.GetTempFileName();
            string tempFile2 = Path.GetTempFileName();

            try
            {
                //Get zipped siteFile
                bool downloadedTemp1 =  FtpControl.Download(uploadURI,tempFile1,true,null);
                if (downloadedTemp1)
                {
                    ZipFile zipFile = new ZipFile(tempFile1);
                    if (zipFile.Entries.Count == 1)
                    {
                        zipFile.ExtractToFileName(0, tempFile2);
                        zipFile.Close();

                        if (File.Exists(tempFile2))
                        {
                            loadedValue = deserializeSiteFile(tempFile2);
                        }
                    }
                }
            }
            catch (Exception)
            {
                //Eat the exception
            }

            //Ignore failure
            try
            {
                // The temp files are deleted on a best-effort basis, and delete errors are ignored
                // so they don't replace the result.
                File.Delete(tempFile1);
                File.Delete(tempFile2);
            }
            catch { }

            return loadedValue;
        }

        /// <summary>
        /// Only asks the question and returns the user's Yes/No answer; no mode is switched here.
        /// </summary>
        private DialogResult promptUserForModeChange(string currMode, string desiredMode)
        {
            string msgText = string.Format("The software is set up for {0} operation but the 722 device is in {1} mode.\n", currMode, desiredMode);
            msgText += string.Format("The software will now switch to {0} mode to match the 722 device.\n\n Would you like to continue?", desiredMode);

            string caption = "Going Online - Use Device File";   //Title for dialog

            return MessageBox.Show(msgText, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        //////////////////////////////////////////////////////////////////////////
        // Looks for differences in the running and site file jupiter application:
        // - If the versions are different, the site file's version takes precedence
        // - If the app files are different, the site file's application files are written to the 722
        //   Action will be taken to cause the transferred app to run.
        //////////////////////////////////////////////////////////////////////////
        private eJupiterTransferCondition doJupiterAppTransfer(bool pushMode)
        {
            // An ID mismatch takes priority over a version check. IDs are compared in upper case
            // so a case difference alone doesn't cause a transfer, and NO_TRANSFER is returned
            // when the IDs match and appNeedsUpdating is false.
            eJupiterTransferCondition returnTransfer = eJupiterTransferCondition.NO_TRANSFER;

            bool needsTransfer = false;
            string jupiterAppLoaded = getRunningJupiterAppID().ToUpper();
            string jupiterAppDesired = CurrSiteFile.jupiterAppDesc.AppID.ToString().ToUpper();
            //Verify that the app is the same:
            if (jupiterAppLoaded != jupiterAppDesired)
            {
                needsTransfer = true;
                returnTransfer = eJupiterTransferCondition.NEW_APP_ID_TRANSFER;
            }
            else
            {
                // if the app is the same, check the version:
                if (CurrSiteFile.jupiterAppDesc.appNeedsUpdating(getRunningAppVersion()))
                {
                    needsTransfer = true;
                    returnTransfer = eJupiterTransferCondition.NEW_APP_VERSION_TRANSFER;
                }
            }

            if (needsTransfer)
            {
                // The app files are sent to the unit's IP address before the configuration is
                // reloaded.
                HostControl.transferJupiterAppBits(CurrSiteFile.jupiterAppDesc, CurrSiteFile.siteData.unitIPAddress);

                // The original app muting control set is being destroyed due to an application change:
                // - Get the original control:
                bool originalControlSetting = false;
                // The current mute-all state is read before the override is switched on.
                hostControl.getMuteAll(ref originalControlSetting);
                
                // - Override the control:
                hostControl.setMuteAllOverride(true);

                // A failed load throws, so setRunningJupiterApp is skipped and the exception
                // reaches the caller.
                if (!hostControl.loadConfig())
                {
                    throw new System.Exception("The application '" + CurrSiteFile.jupiterAppDesc.AppName + "', failed to load!");
                }

                // Records the transferred app as the running one, passing pushMode along.
                setRunningJupiterApp(CurrSiteFile.jupiterAppDesc, pushMode);
            }

            return returnTransfer;
        }

    }

}
