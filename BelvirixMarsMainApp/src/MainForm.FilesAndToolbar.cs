/*
 * Manages the main form's site-file lifecycle and toolbar: creating, opening, saving and closing
 * site files, and pushing a site's named strings to the device connection. A new or opened site
 * file goes through openSiteFile(SiteFile). That method binds the file to an installed Jupiter
 * app, builds its controller factory, sends FIR filter names and stored strings, loads the app's
 * panel configuration and sizes the form. The result is then assigned to CurrSiteFile, whose
 * setter refreshes menus and clears the dirty flag when the file exists on disk. Server strings
 * are read and written through getServerString/setServerString, which send each call to
 * hostControl or controlNet according to the connection mode. Toolbar handlers share
 * mbInToolStrip_Click, so a click that arrives while another handler is still running is ignored.
 */
#define Jupiter

using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;
using Belvirix.Mars.ConnectionWizard;
using Belvirix.Mars.RoomCombineWizard;
using Belvirix.Mars.ConfigurationWizard;
using Belvirix.Mars.PresetWizard;


namespace Belvirix.Mars.MainApp
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		//============================================================================
		// <protected member functions>
		//
		private void onNewSiteFile()
		{
			// Defaults to Yes so that an absent or clean site file goes straight on to creating
			// the new one; only the save prompt for a dirty file can change it.
			DialogResult dialogResult = DialogResult.Yes;

			// Prompt if dirty
			if ( CurrSiteFile != null && CurrSiteFile.IsDirty )
			{
				dialogResult = promptForSave();
				// Yes saves first, No falls through and drops the unsaved changes, and Cancel is
				// caught by the check below, which leaves everything as it was.
				if ( dialogResult == DialogResult.Yes )
				{
					// Save site file
					saveSiteMainFile( CurrSiteFile );
				}
			}
			if (dialogResult != DialogResult.Cancel)
			{
				// Drops the live connection before the site file is replaced.
				if (connStatus.Online) goOffline(false,false);

                // Cancelling the app selection returns null, so CurrSiteFile and the connection
                // mode stay unchanged; the connection may already have been taken offline above.
                currentAppDesc = openSelectAppForm(jupiterAppManager);
                if (currentAppDesc == null)
                    return;

                // openSiteFile returns null when the app is not installed or its panel
                // configuration fails to load; the assignment runs the CurrSiteFile setter even
                // when the value is null.
                CurrSiteFile = openSiteFile(createNewSiteFile("Default Belvirix Jupiter", currentAppDesc));
                // Sends the new file's stored strings using controlNet's current mode; this
                // overload does nothing when CurrSiteFile is null.
                sendJupiterServerStrings(controlNet.ConnectionMode);

                if (CurrSiteFile != null)
                {
                    setOnlineButton(connStatus.Online, true);
                    setTitle(CurrSiteFile);
                }
                else
                {
                    // Restores the normal cursor before the error box is shown.
                    this.Cursor = Cursors.Default;

                    String message = "";
                    message += String.Format("Unable to load Jupiter application\n\n{0}\n\n", currentAppDesc);
                    message += "Please try re-installing application.";
                    String caption = "Jupiter App Error";

                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

				// Runs whether or not loading succeeded, so the connection mode always ends as
				// CONN_CN after an app has been chosen.
				controlNet.ConnectionMode = CN_CONNECTION_MODE.CONN_CN;
			}
		}
		//============================================================================
		// </protected member functions>




		//============================================================================
		// <events>
		//
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Stops the preset timer first so its ticks cannot run while the save prompt is open
			// or the form is closing.
			presetTimer.Enabled = false;

			// Prompt if dirty
			if ( CurrSiteFile != null && CurrSiteFile.IsDirty )
			{
				// Yes saves, and a failed save keeps the form open; Cancel keeps it open; No lets
				// it close and discards the changes.
				DialogResult dialogResult = promptForSave();
				if ( dialogResult == DialogResult.Yes )
				{
					// Save site file
					if ( !saveSiteMainFile( CurrSiteFile ) )
					{
						e.Cancel = true;
						return;
					}
				}
				else if ( dialogResult == DialogResult.Cancel )
					e.Cancel = true;
			}

		}

		private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            // An exception in any step ends the cleanup at that point without a report. The window
            // location is stored only in the Normal state, so minimized or maximized bounds never
            // overwrite it.
            try
            {
                connectionTimer.Enabled = false;
                // The wizard is held through an interface-typed field, so it is cast to Form in
                // order to close it.
                if (contWizard != null)
                {
                    ((Form)contWizard).Close();
                }

                // Save window pos
                if (WindowState == FormWindowState.Normal) AppSettings.MainWindowLocation = Location;
                // Save user settings file
                UserSettings.SaveSettingToFile(userSettings, Path.Combine(appFolder.getPath(MarsFolder.settings), AppFolders.UserSettingsFile));
                // Clears IP routes held by the route manager before the host connection and panel
                // configuration are released.
                IpRouteManager.Instance.CleanUpRoutes();
                // The first-run flag is cleared only when cleanup reaches this point.
                AppSettings.FirstRun = false;
                hostControl.cleanUp();
                controlPanel.closeConfiguration();
                LogFile.writeLine("The End");
            }
            catch (Exception)
            {
            }
        }
		//============================================================================

		private void newToolStripMenuItem_Click(object sender, System.EventArgs e) { onNewSiteFile(); }

		//============================================================================
		private void toolStripBackButton_Click(System.Object sender, System.EventArgs e)
		{
			// mbInToolStrip_Click is set for as long as a toolbar handler runs, so a second
			// toolbar click that arrives meanwhile, for example while a modal dialog is pumping
			// messages, returns at once. Every toolbar handler below uses the same guard.
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			// The back button starts a new site file in the same way as File > New.
			onNewSiteFile();

			mbInToolStrip_Click = false;
		}


		//============================================================================
		private void toolStripHelpButton_Click(System.Object sender, System.EventArgs e)
		{
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			// Builds the help path from the help folder and a resource-supplied file name, and
			// opens it at its table of contents with no parent control.
			Help.ShowHelp( null,  Path.Combine(appFolder.getPath(MarsFolder.help),ResourceMgr.getResString(ResourceStringName.HelpFile)),
				HelpNavigator.TableOfContents);

			mbInToolStrip_Click = false;
		}


		//============================================================================
		private void toolStripFileOpenButton_Click(System.Object sender, System.EventArgs e)
		{
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			onFileOpenSiteWithPrompt();

			mbInToolStrip_Click = false;
		}


		//============================================================================
		private void toolStripSaveButton_Click(object sender, System.EventArgs e)
		{
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			// Saves the current site file with no dirty check.
			saveSiteMainFile( CurrSiteFile );

			mbInToolStrip_Click = false;
		}

		//============================================================================
		private void toolStripMuteAllButton_Click(object sender, System.EventArgs e)
		{
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			onMuteAll();

			mbInToolStrip_Click = false;
		}

		//============================================================================
		private void toolStripOnlineButton_Click(System.Object sender, System.EventArgs e)
		{
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			// Flips the button's checked state before the connection change, so the button shows
			// the requested state while the change runs.
			toolStripOnlineButton.Checked = !toolStripOnlineButton.Checked;

			if (connStatus.Online)
			{
				// Backs up the DSP state from the host before taking the connection offline.
				hostControl.backupDSPState();
				goOffline(true, true);
			}
			else
			{
				goOnline();
			}

			mbInToolStrip_Click = false;
		}


		//============================================================================
		private void toolStripConfigurationWizardButton_Click(System.Object sender, System.EventArgs e)
		{
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			openConfigurationWizard();

			mbInToolStrip_Click = false;
		}

		//============================================================================
		private void toolStripControllerButton_Click(System.Object sender, System.EventArgs e)
		{
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			openControllerWizard();

			mbInToolStrip_Click = false;
		}

		//============================================================================
		private void toolStripConnectButton_Click(System.Object sender, System.EventArgs e)
		{
			if (mbInToolStrip_Click) return;
			mbInToolStrip_Click = true;

			onConnectionClick();

			mbInToolStrip_Click = false;
		}

		//============================================================================
		private void toolStripEventsWizardButton_Click(System.Object sender, System.EventArgs e)
		{
		}

		//============================================================================
		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The menu save does not use the toolbar guard, so it can run while a toolbar handler
			// is active.
			saveSiteMainFile(CurrSiteFile);
		}

        /// <summary>
        /// Opens the path if it exists. Otherwise it asks whether to forget the path: Yes removes
        /// it from the user settings and rebuilds the recent menus, and No keeps the entry.
        /// </summary>
        public void loadMruListFile(string siteFileName)
        {
            if (File.Exists(siteFileName))
            {
                onFileOpenSite(siteFileName);
            }
            else
            {
                string caption, message;

                caption = ResourceMgr.getResString(ResourceStringName.productNameEx);

                message = string.Format("The file or folder '{0}' cannot be opened. Do you want to remove the reference(s) to it from the Recent list(s)?", siteFileName);

                DialogResult dr = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    userSettings.removeFileLocation(siteFileName);
                    loadMruMenus();
                }
            }
        }
		//============================================================================
        private void toolStripMruMenuItem_Click(object sender, System.EventArgs e)
		{
			// Expects the clicked item's Tag to hold the site file path as a string.
			ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            string siteFileName = (string)menuItem.Tag;
            loadMruListFile(siteFileName);
		}

		/// <summary>
		/// Returns false at once when offline. When online it writes one key per preset and stops
		/// at the first failed send, returning false. An empty preset list returns true.
		/// </summary>
		private bool uploadPresetServerStrings(Presets presets)
		{
			bool bResult = true;
			bool bSend;

			using ( AutoWaitCursor curs = new AutoWaitCursor(this) )
			{
				if (connStatus.Online)
				{
					for (int i=0; i<presets.Count; i++)
					{
						Preset preset = presets[i];
						// An unset preset sends an empty name, so the device label for that slot
						// is cleared rather than left holding an old name.
						string presetName = "";
						if (preset.IsSet ) presetName = preset.Name;
						
						// Keys are one-based with two digits: index 0 writes "@Preset01@" and
						// index 9 writes "@Preset10@". The final true selects the b485 path of the
						// host write.
						bSend = setServerString(String.Format("@Preset{0:00}@",i+1), presetName, CN_CONNECTION_MODE.CONN_HOST, true);
						
						if (!bSend)
						{
							bResult = false;
							break;
						}
					}
				}
				else
					bResult = false;
			}

			return bResult;
		}


		//============================================================================
		string getRunningJupiterApp()
		{
			string appStr = "";
			appStr = getServerString("AppName", CN_CONNECTION_MODE.CONN_HOST);
			return appStr;
		}

		//============================================================================
		string getRunningAppVersion()
		{
			string appStr = "";
			appStr = getServerString("AppVersion", CN_CONNECTION_MODE.CONN_HOST);
			appStr = Utility.fixFloat(appStr);
			return appStr;
		}

        //============================================================================
		string getRunningJupiterAppID()
		{
			string appStr = "";
			appStr = getServerString("AppID", CN_CONNECTION_MODE.CONN_HOST);
			return appStr;
		}


		//============================================================================
		void setRunningJupiterApp(JupiterAppDesc jupApp, bool pushMode)
		{
			// pushMode sends the values through controlNet (CONN_CN); otherwise they go to the
			// host. The same three keys are the ones the getRunning methods read back, and the
			// results of the writes are not checked.
			CN_CONNECTION_MODE mymode = CN_CONNECTION_MODE.CONN_HOST;

			if ( pushMode )
				mymode = CN_CONNECTION_MODE.CONN_CN;

			setServerString("AppName", jupApp.AppName, mymode);
            setServerString("AppID", jupApp.AppID.ToString(), mymode);
            setServerString("AppVersion", jupApp.getAppVersionStr(), mymode);
		}


		//============================================================================
		//
		private string getServerString(string key, CN_CONNECTION_MODE mode)
		{
			string returnStr;

			using ( AutoWaitCursor curs = new AutoWaitCursor(this) )
			{
				// Any mode other than CONN_HOST, including CONN_CN, reads from controlNet.
				if (mode==CN_CONNECTION_MODE.CONN_HOST)
					returnStr = hostControl.getServerString(key);
				else
					returnStr = controlNet.getServerString(key);
			}

			return returnStr;
		}


		//============================================================================
		//
		private bool setServerString(string key, string value, CN_CONNECTION_MODE mode)
		{
			bool returnVal;
			using ( AutoWaitCursor curs = new AutoWaitCursor(this) )
			{
				// Logs each write to the console, then delegates with b485 false.
				Console.WriteLine("setServerString='{0}','{1}' ({2})",key,value,mode.ToString());
				returnVal = setServerString(key, value, mode, false);
			}
			return returnVal;
		}


		//============================================================================
		//
		private bool setServerString(string key, string value, CN_CONNECTION_MODE mode,
			bool b485)
		{
			bool returnVal;
			using ( AutoWaitCursor curs = new AutoWaitCursor(this) )
			{
				// Only the host path reports a real result; the controlNet branch always returns
				// true.
				if (mode==CN_CONNECTION_MODE.CONN_HOST)
					returnVal = hostControl.setServerString(key, value, b485);
				else
				{
					controlNet.setServerString(key, value);
					returnVal = true;
				}
			}
			return returnVal;
		}


		//============================================================================
		//
		private void forcePanelListUpdate()
		{
			controlPanel.forcePanelListUpdate();
		}


		//============================================================================
		//
		[Conditional("Jupiter")]
		private void readJupiterServerStrings(CN_CONNECTION_MODE mode)
		{
			// Overwrites every Value in the current site file's string list with the value read
			// from the device under the same key, so CurrSiteFile must not be null here.
			for (int loc=0; loc<CurrSiteFile.stringNetList.Count; loc++)
			{
				CurrSiteFile.stringNetList[loc].Value = getServerString(CurrSiteFile.stringNetList[loc].Key, mode);
			}
		}


		//============================================================================
		[Conditional("Jupiter")]
		private void sendJupiterServerStrings(StringNetListItems stringNetItems)
		{
			// Always writes through CONN_CN, whatever the caller's connection mode.
			for (int loc=0; loc<stringNetItems.Count; loc++)
			{
				setServerString(stringNetItems[loc].Key, stringNetItems[loc].Value, CN_CONNECTION_MODE.CONN_CN);
			}
		}


		//============================================================================
		[Conditional("Jupiter")]
		private void sendJupiterServerStrings(CN_CONNECTION_MODE mode)
		{
			// Does nothing when no site file is loaded; otherwise it writes each key/value pair in
			// list order.
			if (CurrSiteFile != null)
			{
				for (int loc=0; loc<CurrSiteFile.stringNetList.Count; loc++)
				{
					setServerString(CurrSiteFile.stringNetList[loc].Key, CurrSiteFile.stringNetList[loc].Value, mode);
				}
			}
		}



		//============================================================================
		[Conditional("InplaceLabel")]
		//
		void readServerStrings(CN_CONNECTION_MODE mode)
		{
			for (int loc=ConfigData.inputStart; loc<=ConfigData.pageEnd; loc++)
			{
			}
		}


		//============================================================================
		[Conditional("InplaceLabel")]
		//
		void sendServerStrings(CN_CONNECTION_MODE mode)
		{
			for (int loc=ConfigData.inputStart; loc<=ConfigData.pageEnd; loc++)
			{
			}
		}


		//============================================================================
		[Conditional("InplaceLabel")]
		//
		void sendServerStrings(ConfigData configData)
		{
			for (int loc=ConfigData.inputStart; loc<=ConfigData.pageEnd; loc++)
			{
			}
		}


		//============================================================================
		[Conditional("Mars760CompileOut")]
		unsafe private void setControlPanelLabels(ConfigData configData)
		{
			// Compiled calls exist only where Mars760CompileOut is defined. It renames each panel
			// entry from inputStart through pageEnd inclusive, from the key at that index to the
			// user name at the same index.
			for (int loc=ConfigData.inputStart; loc<=ConfigData.pageEnd; loc++)
			{
				string key = (string)configData.keyList[loc];
				string name = (string)configData.userList[loc];

				controlPanel.changeXMLName(key, name);
			}

			// GW_CHILD returns the panel's first child window. InvalidateRect with a null
			// rectangle marks its whole client area for repainting, and UpdateWindow paints it
			// right away instead of waiting for the message queue.
			IntPtr ctlHandle = WindowsAPI.GetWindow(controlPanel.Handle, WindowsAPI.GW_CHILD);
			WindowsAPI.InvalidateRect(ctlHandle, IntPtr.Zero, true);
			WindowsAPI.UpdateWindow(ctlHandle);
		}


		//============================================================================
		//
		private void setControlNetDiscoAddesses(SiteFile siteFile)
		{
			// A zero IP address leaves the control panel's IP settings unchanged. The casts to int
			// keep the bit pattern of the unsigned values.
			uint subnetMask = ControlNetCom.formatIpAddress(siteFile.siteData.unitSubnetMask,false);
			uint ipAddr     = ControlNetCom.formatIpAddress(siteFile.siteData.unitIPAddress,false);

			if ( ipAddr != 0 )
				controlPanel.setIPSettings((int)ipAddr, (int)subnetMask);
		}


		//============================================================================
		// <private member properties>
		//
		SiteFile CurrSiteFile
		{
			// Assigning through the setter is what keeps the menus and the dirty state in step
			// with the loaded file.
			get
			{
				return currSiteFile;
			}
			set
			{
				currSiteFile = value;
                // Runs on every assignment, including null.
                loadRecentConnectionMenus();
                if ( currSiteFile != null ) 
                {
                    // A file without FIR data hides the FIR filter menus; a null file leaves them
                    // as they were.
                    if (currSiteFile.firFilterData != null)
                    {
                        setFirFilterMenus(currSiteFile.firFilterData.ShowManager);
                    }
                    else
                    {
                        setFirFilterMenus(false);
                    }
                }

                // The dirty flag is cleared only for a file that exists on disk, so a new, unsaved
                // file keeps whatever dirty state it was created with.
                if ( currSiteFile != null && File.Exists( currSiteFile.fileName ) )
				{
					currSiteFile.IsDirty = false;
					controlPanel.setDirtyBit( false );
				}
			}
		}


		//============================================================================
		//
		[Conditional("AirTools2m")]
		[Conditional("AirTools2x")]
		private void initPresetControlPanel()
		{
			// Compiled calls exist only where AirTools2m or AirTools2x is defined. With no site
			// file, both preset controls are hidden.
			if (CurrSiteFile!=null)
			{
				presetControlOne.PresetList = CurrSiteFile.presets;
				presetControlOne.Visible=true;
				controlPanel.SendToBack();
			}
			else
			{
				presetControlOne.Visible=false;
				presetControlTwo.Visible=false;
			}
		}



		//============================================================================
		//
		[Conditional("Jupiter")]
		private void initSiteFileContFactory(SiteFile siteFile, bool bMustCreate)
		{
			// A descriptor without an app folder gets the folder of the installed app with the
			// same name.
			if ((siteFile.jupiterAppDesc.AppFolder == null) || (siteFile.jupiterAppDesc.AppFolder == ""))
			{
				JupiterAppDesc fixJupAppDesc = jupiterAppManager.findAppFromName(siteFile.jupiterAppDesc.AppName);
				siteFile.jupiterAppDesc.AppFolder = fixJupAppDesc.AppFolder;
			}

			// bMustCreate true rebuilds the factory and both lists; false fills in only what is
			// missing. The factory is built first because both lists are read from it.
			if ((bMustCreate == true) || (siteFile.jupiterAppDesc.ContFactory == null))
			{
				// The controller file is found at jupiterAppsData / AppFolder / ExtControlerFile.
				siteFile.jupiterAppDesc.ContFactory = new ControllerFactory(Path.Combine( appFolder.getPath(MarsFolder.jupiterAppsData),
					Path.Combine(siteFile.jupiterAppDesc.AppFolder,siteFile.jupiterAppDesc.ExtControlerFile)) );
				Console.WriteLine("Loading ContFactory for "+siteFile.jupiterAppDesc.ExtControlerFile);
			}
			if ((bMustCreate == true) || (siteFile.jupiterAppDesc.PresetsContList == null))
			{
				siteFile.jupiterAppDesc.PresetsContList = siteFile.jupiterAppDesc.ContFactory.getPresetsControllerList();
			}
			if ((bMustCreate == true) || (siteFile.jupiterAppDesc.SiteFileContList == null))
			{
				siteFile.jupiterAppDesc.SiteFileContList = siteFile.jupiterAppDesc.ContFactory.getSiteFileControllerList();
			}
		}


		//============================================================================
		//
		private void downloadFirFilters(FirFilterData firData, CN_CONNECTION_MODE mode)
		{
			// In host mode the tables also go to the host; controlNet always receives them.
			if ( mode == CN_CONNECTION_MODE.CONN_HOST )
				hostControl.downloadFirTables(firData);

			controlNet.downloadFirTables(firData);

			// Names one string per slot, one-based: slot 0 sets "NameFilter01" and slot 11 sets
			// "NameFilter12". FirSlots must hold at least MaxSlots entries.
			for (int i=0; i<firData.MaxSlots; i++)
			{
				setServerString (String.Format("NameFilter{0:00}",(i+1)), firData.FirSlots[i].getStringNetName(), mode );
			}
		}


		/// <summary>
		/// Makes sure externalControllers exists and holds at least one arcWeb controller.
		/// Controllers are added only when none is present, so reopening a file does not add them
		/// twice.
		/// </summary>
		private void addArcWebsIfMissing(SiteFile siteFile)
		{
			bool foundArcWebs = false;

			if(siteFile.externalControllers == null)
			{
				siteFile.externalControllers = new Controllers();
			}

			foreach(Controller controller in siteFile.externalControllers)
			{
				if(controller.cType == eControllerType.arcWeb)
				{
					foundArcWebs = true;
					break;
				}
			}

			if(!foundArcWebs)
				addArcWebsToSiteFile( siteFile);
		}

		//============================================================================
		//
		private SiteFile openSiteFile(SiteFile siteFile)
		{
			using ( AutoWaitCursor curs = new AutoWaitCursor(this) )
			{
				addArcWebsIfMissing(siteFile);
                // Looks up the installed app by the name stored in the file, so the file's saved
                // descriptor is replaced by the installed one below.
                JupiterAppDesc fileApp = jupiterAppManager.findAppFromName(siteFile.jupiterAppDesc.AppName);

				// For an app that is not installed, the error is shown and null is returned; the
				// arcWeb controllers have already been added by then.
				if (fileApp == null)
				{
					String message = "The file you have opened uses an App that is not currently installed.\n";
					message += String.Format("Please visit www.belvirix.co to download the '{0}' App.", siteFile.jupiterAppDesc.AppName );

					String caption = ResourceMgr.getResString(ResourceStringName.productNameEx);

					MessageBox.Show(message, caption,  MessageBoxButtons.OK, MessageBoxIcon.Error );
					return null;
				}

				siteFile.jupiterAppDesc = fileApp;
                // false reuses a factory and lists already built on the installed descriptor.
                initSiteFileContFactory(siteFile, false);
				// The panel XML is at jupiterAppsData / AppFolder / XmlFile, and the graphics
				// folder path ends with a backslash for the panel loader.
				string appFileName = Path.Combine( appFolder.getPath(MarsFolder.jupiterAppsData), Path.Combine(siteFile.jupiterAppDesc.AppFolder, siteFile.jupiterAppDesc.XmlFile) );
				string folder = appFolder.getPath(MarsFolder.jupiterAppsGraphics) + "\\";

				// The app is recorded as recently used before the panel loads, so it stays in the
				// list even if loading fails below.
				userSettings.pushRecentApp(siteFile.jupiterAppDesc.AppName);

				// A file with no FIR data gets a new set sized to the app's slot count.
				if (siteFile.firFilterData == null)
					siteFile.firFilterData = FirFilterData.createNew(siteFile.jupiterAppDesc.ShowFirFilterManager, siteFile.jupiterAppDesc.getFirFilterSlots());

				// Uses CONN_CN, so only controlNet receives the tables and filter names here.
				downloadFirFilters(siteFile.firFilterData, CN_CONNECTION_MODE.CONN_CN);

				// Create empty link info
				if (siteFile.linkedControllers == null)
					siteFile.linkedControllers = LinkedControllerGroups.createNew();

                refreshZoneInfo(siteFile);

                // On failure, null is returned after the FIR data, controller links and zone info
                // on the file have already been changed.
                if (controlPanel.loadConfiguration(appFileName, folder) == false)
					return null;
                siteFile.hasPushedOnline = false;

                if ( siteFile.controllerValues.Length > 2 )
                    controlNet.setControllerValues(siteFile.controllerValues);
                sendJupiterServerStrings(siteFile.stringNetList);

				toolStripLastPreset.Visible = false;

                if (controlPanel.Visible == false)
					controlPanel.Visible = true;

				// Places the panel directly under the toolbar at the fixed panel size, then fits
				// the form around it.
				controlPanel.Left = 0;
				controlPanel.Top = toolStrip.Bottom;
				controlPanel.Size = getPanelSize();
				sizeForm();

				AppSettings.LastFile = siteFile.fileName;
				controlPanel.setDirtyBit( false );
			}

			return siteFile;
		}

		private Size getPanelSize()
		{
            // The same size is returned for every app and every screen.
            return new Size(1006, 684);
		}

		private void sizeForm()
		{
			Size sz = getPanelSize();
			// The width is the panel width plus one frame border on each side; for example, a
			// border of 3 gives 1006 + 6 = 1012.
			this.Width = sz.Width + 2 * SystemInformation.FixedFrameBorderSize.Width;
			// The height is changed only when it is below the panel height, and then the panel
			// height is added to the current height; for example, 600 becomes 600 + 684 + border.
			if (this.Height < sz.Height)
				this.Height = this.Height + sz.Height + SystemInformation.FixedFrameBorderSize.Height;
		}


		//============================================================================
		private SiteFile openSiteFile(string siteFileName, bool createNewOnError)
		{
			// The checks run in order: missing file, failed deserialization, missing version info,
			// then a file newer than the app. The first one that fails shows its message and
			// blocks loading.
			bool error = false;

			SiteFile siteFile = null;
			bool fileExists;

			using ( AutoWaitCursor curs = new AutoWaitCursor(this) )
			{

				fileExists = File.Exists( siteFileName );

				// Deserialize site file
				if (fileExists)
					siteFile = deserializeSiteFile(siteFileName);

				if ( !fileExists )
				{
					string message;
					string caption;

					message = String.Format("'{0}' could not be found.\n",siteFileName);
					message += "Check the spelling of the file name, and verify that the file location is correct.\n\n";
					message += "If you are trying to open the file from the list of most recently used files on the File menu,\n";
					message += "make sure that the file has not been renamed, moved, or deleted.";

					caption = ResourceMgr.getResString(ResourceStringName.productNameEx);

					MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					error = true;
				}
				else if ( siteFile == null )
				{
					String message = String.Format("The file '{0}' is corrupt or is not a valid {1} device file.", siteFileName,
						ResourceMgr.getResString(ResourceStringName.productNameEx));
					String caption = ResourceMgr.getResString(ResourceStringName.productNameEx);

					MessageBox.Show(message, caption,  MessageBoxButtons.OK, MessageBoxIcon.Error );

					error = true;
				}
				else if ( siteFile.siteVersionInfo == null )
				{
					String message = String.Format("The file '{0}' is not a valid {1} device file.", siteFileName,
						ResourceMgr.getResString(ResourceStringName.productNameEx));
					String caption = ResourceMgr.getResString(ResourceStringName.productNameEx);

					MessageBox.Show(message, caption,  MessageBoxButtons.OK, MessageBoxIcon.Error );

					error = true;
				}
				else if ( Assembly.GetExecutingAssembly().GetName().Version < siteFile.siteVersionInfo.getAppVersion() )
				{
					String message = "The file version is newer than the application version and cannot be opened.\n";
					message += "  Please get the latest version of this software.";
					String caption = ResourceMgr.getResString(ResourceStringName.productNameEx);

					MessageBox.Show(message, caption,  MessageBoxButtons.OK, MessageBoxIcon.Error );

					error = true;
				}
				else
				{
					// Add to mru list
					siteFile.fileName = siteFileName;
					// Only files that passed every check are added to the recent list, before the
					// app and panel have loaded.
					addToMRUList(siteFile.fileName);
				}
	 
				if (error)
					Application.DoEvents();

				if ( !error )
				{
					// Goes offline only after validation, so an invalid file leaves the connection
					// as it was.
					if (connStatus.Online) goOffline(false,false);

					// Returns the loaded file, or null if the app failed to load; assigning it to
					// CurrSiteFile is left to the caller.
					SiteFile openedSiteFile = openSiteFile(siteFile);

					if (openedSiteFile == null)
					{
						this.Cursor = Cursors.Default;

						String message = "";
						message += String.Format("Unable to load Jupiter application for file \n\n{0}\n\n", siteFileName );
						message += "Please try re-installing application.";
						String caption = "Jupiter App Error";

						MessageBox.Show(message, caption,  MessageBoxButtons.OK, MessageBoxIcon.Error );
					}

					return openedSiteFile;
				}


			}

			return null;
		}


		//============================================================================
		//
		private void addToMRUList(string fileName)
		{
			// Pushes the path into the user settings, then rebuilds the recent menus from them.
			userSettings.pushFileLocation(fileName);
			loadMruMenus();
		}


		//============================================================================
		//
		private string get788DefaultsFile()
		{
			string path;
			path = Path.Combine(appFolder.getPath(MarsFolder.siteFiles), "Default.sis788");
			return path;
		}


		//============================================================================
		//
		private bool createControlNet()
		{
			bool rVal = true;

			// Returns true without a new instance if one exists. If construction throws, it
			// returns false and controlNet stays null.
			if (controlNet != null) return rVal;

			try
			{
				controlNet = new ControlNetCom(controlPanel);
			}
			catch(Exception ex)
			{
				Console.WriteLine("Exception in createControlNet:{0}",ex.Message);
				rVal = false;
			}

			return rVal;
		}


		//============================================================================
		//
		private bool createHostControl()
		{
			bool rVal = true;

			// Like createControlNet: an existing host control is kept, and a failed construction
			// returns false and leaves the field null.
			if (hostControl != null) return rVal;

			try
			{
				hostControl = new HostControl(5, AppSettings.ConnTimeout);
			}
			catch(Exception ex)
			{
				Console.WriteLine("Exception in createHostControl:{0}",ex.Message);
				rVal = false;
			}

			return rVal;
		}


		//============================================================================
		//
		private void setTitle(SiteFile siteFile)
		{
			// A null site file leaves the current title unchanged.
			if ( null == siteFile ) return;

			// The title reads as "product name - (site file text)", using the site file's
			// ToString().
			this.Text = String.Format(
				"{0} - ({1})",
				ResourceMgr.getResString(ResourceStringName.productNameEx),
				siteFile.ToString()
			);
		}


		private void MainForm_LocationChanged(object sender, System.EventArgs e)
		{
	
		}

		//============================================================================
		//
		private void menuToolsEventWizard_Click(object sender, System.EventArgs e)
		{
		}

        private JupiterAppDesc openSelectAppForm(JupiterAppManager jupAppManager)
        {
            JupiterAppDesc retVal = null;
            // Opens with the last chosen app type. On OK the user's new type is kept; any other
            // result returns null and keeps the previous type.
            AppSelectForm appSel = new AppSelectForm(jupAppManager, userSettings, appFolder, this.selectJupiterAppType);
            appSel.StartPosition = FormStartPosition.CenterParent;

            if (appSel.ShowDialog(this) == DialogResult.OK)
            {
                retVal = appSel.SelectedApplication;
                this.selectJupiterAppType = appSel.SelectedAppType;
            }

            // After closing, it pumps pending messages and then brings the main form back to the
            // front.
            appSel.Close();
            Application.DoEvents();
            WindowsAPI.SetForegroundWindow(this.Handle);
            return retVal;
        }

		//============================================================================
		//
		private void openConfigurationWizard()
		{
			using ( AutoWaitCursor curs = new AutoWaitCursor(this) )
			{
				// Online, the host must grant EDIT_SECURITY access or the wizard is not shown;
				// offline there is no check. A loaded site file is required.
				if ( connStatus.Online && !hostControl.getUserAccess( securityManager, eSecurityAccess.EDIT_SECURITY, CurrSiteFile.siteData ) )
					return;

				ConfigWizForm configWiz = new ConfigWizForm( CurrSiteFile.configData, AppSettings.ConfigDontShowWelcome );
				configWiz.ShowDialog(this);
				this.Cursor = Cursors.Default;
				// Only a finished wizard changes the site file: its configuration is replaced,
				// zone info refreshed, the file marked dirty and the title updated. The welcome
				// opt-out can be switched on here but never off.
				if(configWiz.WizardFinished)
				{
					if (!AppSettings.ConfigDontShowWelcome && configWiz.DontShowWelcome)
					{
						AppSettings.ConfigDontShowWelcome = true;
					}
					Console.WriteLine("configWiz.WizardFinished");

					CurrSiteFile.configData = configWiz.configData;
                    refreshZoneInfo(CurrSiteFile);
					CurrSiteFile.IsDirty = true;
					setTitle( CurrSiteFile );
				}
				configWiz.Close();
			}
		}
		//============================================================================
		// </private member functions>



	}
}
