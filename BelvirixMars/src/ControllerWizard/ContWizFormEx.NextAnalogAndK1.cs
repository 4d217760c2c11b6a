/*
 * Wizard page-routing handlers for three kinds of external controller: RC-4, analog open
 * collector, and ARC-K1e. Each handler finds the page that raised Next and passes the controller
 * data object it is editing to the next page. It then sets e.Step to the relative jump to that
 * page. Each sequence starts and ends at wizardSelectControllerExPage, where a new controller is
 * added to the list or the list is refreshed. When hostControl is connected, connections are
 * remapped from the full controller data. The K1 handler also loops one page once per gang of the
 * selected controller, using the step-0 pattern described below.
 */
using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ModularARCs;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
	public partial class ContWizFormEx : Form
	{


		/// <summary>
		/// Event handler to go to the next RC4 Wizard page.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event details.</param>
		private void NextRC4Page(object sender, ref WizardForm.EventNextArgs e)
		{
			// select controller page
			if (wizardSelectControllerExPage.Equals(sender))
			{
				// An edit mode other than AddNew or EditExisting leaves rc4MainPage holding
				// whatever data it already had.
				if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.AddNew)
				{
					// A fresh RC-4 record is built from the controller picked on the selection
					// page. It starts in AddNew mode, which the input-page branch below checks.
					AnalogRC4Data newController = AnalogRC4Data.createNewRC4(wizardSelectControllerExPage.getSelectedController());
					this.rc4MainPage.RC4Data = newController;
				}
				else if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.EditExisting)
				{
					Controller selectedConroller = wizardSelectControllerExPage.getSelectedController();
					// The cast assumes the selected entry is an AnalogRC4Data, since this handler
					// only runs for RC-4 controllers. Any other type throws InvalidCastException.
					AnalogRC4Data controller = (AnalogRC4Data)(selectedConroller);
					// Marking the existing object as EditExisting keeps the input-page branch from
					// adding it to the controller list a second time.
					controller.editMode = eExternalControllerEditMode.EditExisting;
					this.rc4MainPage.RC4Data = controller;
				}
				// getNextPageOffset turns the target page into the step the wizard applies from
				// the current page.
				e.Step = this.getNextPageOffset(this.rc4MainPage, e.CurrentPage);
			}

			// main settings page
			else if (rc4MainPage.Equals(sender))
			{
				// The same AnalogRC4Data instance moves from page to page, so edits made on
				// earlier pages stay with it.
				AnalogRC4Data rc4Data = rc4MainPage.RC4Data;

				// Any control type other than SourceSelect is sent to the preset page, not only
				// PresetControl.
				if (rc4Data.ControlType == eRC4ControlType.SourceSelect)
				{
					this.rc4SourceSelectPage.RC4Data = rc4Data;

					e.Step = this.getNextPageOffset(this.rc4SourceSelectPage, e.CurrentPage);
				}
				else // eRC4ControlType.PresetControl
				{
					this.rc4PresetPage.RC4Data = rc4Data;

					e.Step = this.getNextPageOffset(this.rc4PresetPage, e.CurrentPage);
				}
			}


			// page to select controller source channels
			else if (rc4SourceSelectPage.Equals(sender))
			{
				AnalogRC4Data rc4Data = rc4SourceSelectPage.RC4Data;

				// The source-select and preset paths both end on the shared volume page. Only its
				// title differs, so the user can tell which path they came from.
				rc4VolumePage.RC4Data = rc4Data;

				rc4VolumePage.Title = "External Controller Wizard - Edit RC-4 Source Select + Volume";
				e.Step = this.getNextPageOffset(this.rc4VolumePage, e.CurrentPage);
			}


			// page to select preset connections
			else if (rc4PresetPage.Equals(sender))
			{
				AnalogRC4Data rc4Data = rc4PresetPage.RC4Data;

				rc4VolumePage.RC4Data = rc4Data;

				rc4VolumePage.Title = "External Controller Wizard - Edit RC-4 Preset + Volume";
				e.Step = this.getNextPageOffset(this.rc4VolumePage, e.CurrentPage);
			}


			// page to select volume zones
			else if (rc4VolumePage.Equals(sender))
			{
				AnalogRC4Data rc4Data = rc4VolumePage.RC4Data;

				// The input page also receives the analog pot inputs still available on the
				// selection page, so it can offer only those.
				rc4InputPage.setAnalogRC4Data(rc4Data, wizardSelectControllerExPage.getAvailableAnalogPotInputs());
				e.Step = this.getNextPageOffset(this.rc4InputPage, e.CurrentPage);
			}


			// page to select System connections
			else if (rc4InputPage.Equals(sender))
			{
				// Data is read back through getAnalogRC4Data here, not a property, so it picks up
				// the input page's edits before the record is stored.
				AnalogRC4Data rc4Data = rc4InputPage.getAnalogRC4Data();

				rc4SelectorCalibrationPage.setAnalogRC4Data(rc4Data, true);

				// A new record joins the controller list only at this point, after the inputs are
				// chosen. Cancelling earlier leaves the list unchanged.
				if (rc4Data.editMode == eExternalControllerEditMode.AddNew)
				{
					wizardSelectControllerExPage.addController(rc4Data);

					// Switching to EditExisting right after adding means that a Back then Next
					// through this page refreshes the list instead of adding a duplicate.
					rc4Data.editMode = eExternalControllerEditMode.EditExisting;
				}
				else
				{
					wizardSelectControllerExPage.refreshControllerList();
				}

				// Remapping runs only while the host is connected. Offline, the change stays in
				// the controller data for later.
				if (hostControl.IsConnected())
				{
					// The mapping uses the whole controller list from the selection page, not just
					// this RC-4, so every analog connection is rebuilt together.
					HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
				}

				e.Step = this.getNextPageOffset(this.rc4SelectorCalibrationPage, e.CurrentPage);
			}

			// calibration page
			else if (rc4SelectorCalibrationPage.Equals(sender))
			{
				// The selector calibration results are handed to the pot calibration page, again
				// as the same data object.
				AnalogRC4Data rc4Data = rc4SelectorCalibrationPage.getAnalogRC4Data();

				this.rc4PotCalibrationPage.setAnalogRC4Data(rc4Data, false);

				// Each calibration step remaps when connected, so the live hardware reflects the
				// calibration just entered.
				if (hostControl.IsConnected())
				{
					HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
				}

				e.Step = this.getNextPageOffset(this.rc4PotCalibrationPage, e.CurrentPage);
			}

			else if (rc4PotCalibrationPage.Equals(sender))
			{
				rc4PotCalibrationPage.getAnalogRC4Data();

				if (hostControl.IsConnected())
				{
					HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
				}

				// After pot calibration the wizard jumps back to the controller selection page to
				// finish the RC-4 sequence.
				e.Step = this.getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
			}
		}

		/// <summary>
		/// Event handler to go to the next Analog Open Collector Wizard page.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event details.</param>
		private void NextOCPage(object sender, ref WizardForm.EventNextArgs e)
		{
			// select controller page
			if (wizardSelectControllerExPage.Equals(sender))
			{
				// The open-collector path mirrors the RC-4 one. The new record here is created
				// without reference to the selected controller.
				if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.AddNew)
				{
					AnalogOpenCollectorData newController = AnalogOpenCollectorData.createNewOpenCollector();
					wizardOCSettingsPage.OCData = newController;
				}
				else if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.EditExisting)
				{
					Controller selectedConroller = wizardSelectControllerExPage.getSelectedController();
					// The cast assumes the selected entry is an AnalogOpenCollectorData. Any other
					// controller type throws here.
					AnalogOpenCollectorData controller = (AnalogOpenCollectorData)(selectedConroller);
					controller.EditMode = eExternalControllerEditMode.EditExisting;
					wizardOCSettingsPage.OCData = controller;
				}
				e.Step = this.getNextPageOffset(wizardOCSettingsPage, e.CurrentPage);
			}


			// settings page
			else if (wizardOCSettingsPage.Equals(sender))
			{
				AnalogOpenCollectorData oc = this.wizardOCSettingsPage.OCData;
				wizardOCParamPage.OCData = oc;
				e.Step = this.getNextPageOffset(wizardOCParamPage, e.CurrentPage);
			}


			// parameter select page
			else if (wizardOCParamPage.Equals(sender))
			{
				// The output page gets only the open-collector outputs the selection page still
				// reports as free.
				eOCOutput options = wizardSelectControllerExPage.getAvailableOCOutputs();
				wizardOCOutputPage.setOCData(wizardOCParamPage.OCData, options);
				e.Step = this.getNextPageOffset(wizardOCOutputPage, e.CurrentPage);
			}


			// control selection page
			else if (wizardOCOutputPage.Equals(sender))
			{
				AnalogOpenCollectorData oc = wizardOCOutputPage.getOCData();

				// The logic page is told whether the host is connected, along with the control
				// network, before it is shown.
				wizardOCLogicPage.setOCData(oc, ctrlNet, hostControl.IsConnected());
				e.Step = this.getNextPageOffset(wizardOCLogicPage, e.CurrentPage);
			}


			// logic page
			else if (wizardOCLogicPage.Equals(sender))
			{
				// The open-collector record is stored only after the logic page, using the same
				// add-once rule as the RC-4 input page.
				AnalogOpenCollectorData data = wizardOCLogicPage.getOCData();
				if (data.EditMode == eExternalControllerEditMode.AddNew)
				{
					wizardSelectControllerExPage.addController(data);
					data.EditMode = eExternalControllerEditMode.EditExisting;
				}
				else
				{
					wizardSelectControllerExPage.refreshControllerList();
				}

				if (hostControl.IsConnected())
				{
					HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
				}

				// The open-collector sequence ends by returning to the selection page.
				e.Step = this.getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
			}
		}

		/// <summary>
		/// Event handler to go to the next ARC-K1(e) Wizard page.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event details.</param>
		private void NextARCK1Page(object sender, ref WizardForm.EventNextArgs e)
		{
			// The K1 handler works on the shared selectedARCController field, and every branch
			// casts it to ARCK1Menu. That field must already hold an ARCK1Menu before Next is
			// pressed on any K1 page.
			ARCK1Menu arcData = (ARCK1Menu)this.selectedARCController;

			// select controller page
			if (wizardSelectControllerExPage.Equals(sender))
			{
				// A K1 step is the difference of page indexes. For example, from index 2 to a main
				// page at index 5, the step is 5 - 2 = 3.
				e.Step = this.k1MainPage.Index - e.CurrentPage.Index;

				// Leaving the selection page primes every K1 page at once with the expansion count
				// and its shared data. Later branches then only pass the controller data object.
				k1MainPage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1MainPage.SetPageType(eARCType.ARC_K1e, "ARC-K1e"); 
				k1MainPage.ARCName = arcData.ARCName;
				k1MainPage.Address = arcData.ARCAddress;


				k1VolumePage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1VolumePage.setZoneData(volumeZones);
				k1VolumePage.MenuData = arcData.Configuration;

				k1eConfigPage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1eConfigPage.SetPageType(eControllerType.arcK1, "ARC-K1e");
				// ResetControls runs before SetSelectedMenu, so an edited controller shows its
				// stored menu type and a new one starts from the reset state.
				k1eConfigPage.ResetControls();

				if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.EditExisting)
				{
					k1eConfigPage.SetSelectedMenu(arcData.MenuItem.MenuType);
				}

				k1MutePage.ArcEx4eCount = arcData.ArcEx4eCount;
				// Each per-gang page has its active gang index reset here, so a new pass starts
				// from the first gang.
				k1MutePage.ResetModularArcActiveGangIndex();       
				k1MutePage.setZoneData(buttonsZones);

				k1SourceSelectPage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1SourceSelectPage.ResetModularArcActiveGangIndex();       
				k1SourceSelectPage.setConfigData( this.siteFile.configData );
				k1SourceSelectPage.setZoneData(radioButtonZones);

				k1PresetPage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1PresetPage.ResetModularArcActiveGangIndex();       
				k1PresetPage.setPresetData( this.siteFile.presets );

				k1PageStationPage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1PageStationPage.ResetModularArcActiveGangIndex();       
				k1PageStationPage.setConfigData( this.siteFile.configData );

				k1SelectSetPage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1SelectSetPage.ResetModularArcActiveGangIndex();       
				k1SelectSetPage.setZoneData(volumeZones);

				k1PreferencesPage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1PreferencesPage.SetPageType(eARCType.ARC_K1e, "ARC-K1e");
				k1PreferencesPage.MenuData = arcData.Preferences;

				k1ProgramPage.ArcEx4eCount = arcData.ArcEx4eCount;
				k1ProgramPage.SetPageType(eARCType.ARC_K1e, "ARC-K1e");
				k1ProgramPage.setControlNet(this.ctrlNet);
				k1ProgramPage.setHostControl(this.hostControl);
				k1ProgramPage.setPresetData(this.siteFile.presets);

				// The ARC edit mode is set from the selection page's mode. AddNew becomes Add, and
				// every other mode becomes Edit.
				if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.AddNew)
				{
					arcData.EditMode = eARCEditMode.Add;
				}
				else
				{
					arcData.EditMode = eARCEditMode.Edit;
				}
			}


			// ARC K1 name page
			if (k1MainPage.Equals(sender))
			{
				arcData.ARCName = k1MainPage.ARCName;
				arcData.ARCAddress = k1MainPage.Address;
				// With no expansion units, the config page is skipped and the volume page is shown
				// directly.
				if (arcData.ArcEx4eCount == 0)
				{
					e.Step = this.k1VolumePage.Index - e.CurrentPage.Index;
				}
				else
				{
					e.Step = this.k1eConfigPage.Index - e.CurrentPage.Index;
				}
			}

			else if (k1eConfigPage.Equals(sender))
			{
				// A menu type without a case leaves e.Step as it was, but still adds the
				// controller below.
				switch (k1eConfigPage.GetSelectedMenu())
				{
					case ModARCMenuType.MUTE:
						// The menu item is replaced only when its type differs from the chosen
						// one. Re-selecting the same type keeps the data already entered.
						// Switching types discards it for a new item sized by ArcEx4eCount.
						if ((arcData.MenuItem is ArcK1eMuteVolume) == false)
						{
							arcData.MenuItem = ArcK1eMuteVolume.CreateClass(arcData.ArcEx4eCount);
						}
						// The volume page edits the K1 configuration held inside the menu item
						// itself.
						k1VolumePage.MenuData = ((ArcK1eMuteVolume)arcData.MenuItem).K1ConfigData;
						k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Mute";
						e.Step = this.k1VolumePage.Index - e.CurrentPage.Index;
						break;

					case ModARCMenuType.SOURCE_SELECT:
						if ((arcData.MenuItem is ArcK1eSourceSelectVolume) == false)
						{
							arcData.MenuItem = ArcK1eSourceSelectVolume.CreateClass(arcData.ArcEx4eCount);
						}
						k1VolumePage.MenuData = ((ArcK1eSourceSelectVolume)arcData.MenuItem).K1ConfigData;
						k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Source Select";
						e.Step = this.k1VolumePage.Index - e.CurrentPage.Index;
						break;

					case ModARCMenuType.PRESET:
						if ((arcData.MenuItem is ArcK1ePresetVolume) == false)
						{
							arcData.MenuItem = ArcK1ePresetVolume.CreateClass(arcData.ArcEx4eCount);
						}
						k1VolumePage.MenuData = ((ArcK1ePresetVolume)arcData.MenuItem).K1ConfigData;
						k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Preset";
						e.Step = this.k1VolumePage.Index - e.CurrentPage.Index;
						break;

					case ModARCMenuType.PAGE_STATION:
						if ((arcData.MenuItem is ArcK1ePageStationVolume) == false)
						{
							arcData.MenuItem = ArcK1ePageStationVolume.CreateClass(arcData.ArcEx4eCount);
						}
						k1VolumePage.MenuData = ((ArcK1ePageStationVolume)arcData.MenuItem).K1ConfigData;
						k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Page Station";
						e.Step = this.k1VolumePage.Index - e.CurrentPage.Index;
						break;

					// Select_Set skips the volume page and goes straight to the per-gang
					// select-set page.
					case ModARCMenuType.Select_Set:
						if ((arcData.MenuItem is ArcK1eSelectSetVolume) == false)
						{
							arcData.MenuItem = ArcK1eSelectSetVolume.CreateClass(arcData.ArcEx4eCount);
						}
						k1SelectSetPage.ArcType = eARCType.ARC_K1e;
						this.k1SelectSetPage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();
						((ArcK1eSelectSetVolume)arcData.MenuItem).ResetArcEx4eDataArrayIndex();
						k1SelectSetPage.MenuData = ((ArcK1eSelectSetVolume)arcData.MenuItem).GetCurrentEx4eSelectSetData();
						e.Step = this.k1SelectSetPage.Index - e.CurrentPage.Index;
						break;
				}
				// The controller is saved after every config choice, so a newly created menu item
				// is already stored.
				AddSelectedARCController();		
			}               

			else if (k1VolumePage.Equals(sender))
			{
				// Without expansion units there is no per-gang loop. The volume data becomes both
				// the menu item and the configuration, and the wizard goes to preferences.
				if (arcData.ArcEx4eCount == 0)
				{
					arcData.MenuItem = k1VolumePage.MenuData;
					arcData.Configuration = k1VolumePage.MenuData;

					k1PreferencesPage.setTooltipData(arcData);

					e.Step = this.k1PreferencesPage.Index - e.CurrentPage.Index;
					AddSelectedARCController();		
				}
				else
				{
					// With expansion units, the volume data is copied into Configuration and also
					// into the current menu item's K1ConfigData, so both hold the edit.
					arcData.Configuration = k1VolumePage.MenuData ;

					// The menu item's runtime type picks the per-gang page. A type matching none
					// of the four checks leaves e.Step unchanged.
					if (arcData.MenuItem is ArcK1eMuteVolume)
					{
						((ArcK1eMuteVolume)arcData.MenuItem).K1ConfigData = k1VolumePage.MenuData;

						k1MutePage.ArcType = eARCType.ARC_K1e; 
						this.k1MutePage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();
						((ArcK1eMuteVolume)arcData.MenuItem).ResetArcEx4eDataArrayIndex();
						k1MutePage.MenuData = (((ArcK1eMuteVolume)arcData.MenuItem).GetCurrentEx4eMuteData());

						e.Step = this.k1MutePage.Index - e.CurrentPage.Index;    
					}
					else 
					if (arcData.MenuItem is ArcK1eSourceSelectVolume)
					{
						((ArcK1eSourceSelectVolume)arcData.MenuItem).K1ConfigData = k1VolumePage.MenuData;

						k1SourceSelectPage.ArcType = eARCType.ARC_K1e; 
						this.k1SourceSelectPage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();
						((ArcK1eSourceSelectVolume)arcData.MenuItem).ResetArcEx4eDataArrayIndex();
						k1SourceSelectPage.MenuData = (((ArcK1eSourceSelectVolume)arcData.MenuItem).GetCurrentEx4eSourceSelectData());

						e.Step = this.k1SourceSelectPage.Index - e.CurrentPage.Index;     
					}
					else
					if (arcData.MenuItem is ArcK1ePresetVolume)
					{
						((ArcK1ePresetVolume)arcData.MenuItem).K1ConfigData = k1VolumePage.MenuData;

						k1PresetPage.ArcType = eARCType.ARC_K1e; 
						this.k1PresetPage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();
						((ArcK1ePresetVolume)arcData.MenuItem).ResetArcEx4eDataArrayIndex();
						k1PresetPage.MenuData = (((ArcK1ePresetVolume)arcData.MenuItem).GetCurrentEx4ePresetData());

						e.Step = this.k1PresetPage.Index - e.CurrentPage.Index;     
					}
					else
					if (arcData.MenuItem is ArcK1ePageStationVolume)
					{
						((ArcK1ePageStationVolume)arcData.MenuItem).K1ConfigData = k1VolumePage.MenuData;

						k1PageStationPage.ArcType = eARCType.ARC_K1e; 
						this.k1PageStationPage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();
						((ArcK1ePageStationVolume)arcData.MenuItem).ResetArcEx4eDataArrayIndex();
						k1PageStationPage.MenuData = (((ArcK1ePageStationVolume)arcData.MenuItem).GetCurrentEx4ePageStationData());

						e.Step = this.k1PageStationPage.Index - e.CurrentPage.Index;    
					}
    			}
			}
			else if (k1MutePage.Equals(sender))
			{
				((ArcK1eMuteVolume)arcData.MenuItem).StoreCurrentEx4eMuteData(k1MutePage.MenuData);

				// If a next gang exists, the step is k1MutePage.Index - k1MutePage.Index = 0. The
				// wizard stays on the same page, which now shows the next gang's data.
				bool moveNextOk = ((ArcK1eMuteVolume)arcData.MenuItem).MoveNextEx4eMuteData();
				if (moveNextOk)
				{
					k1MutePage.ArcType = eARCType.ARC_K1e;
					this.k1MutePage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();   
					k1MutePage.MenuData = (((ArcK1eMuteVolume)arcData.MenuItem).GetCurrentEx4eMuteData());  
					e.Step = this.k1MutePage.Index - e.CurrentPage.Index;
				}
				else
				{
					// When the last gang is stored, tooltip data is refreshed from the finished
					// controller before preferences are shown.
					k1PreferencesPage.setTooltipData(arcData);
					e.Step = this.k1PreferencesPage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}
			}
			else if (k1SourceSelectPage.Equals(sender))
			{
				// The Parameter zone from the page is captured before storing. It is then copied
				// into each later gang's data, so every gang keeps the Parameter last chosen on
				// the page.
				Zone ParameterBackup = k1SourceSelectPage.MenuData.Parameter;

				((ArcK1eSourceSelectVolume)arcData.MenuItem).StoreCurrentEx4eSourceSelectData(k1SourceSelectPage.MenuData);

				bool moveNextOk = ((ArcK1eSourceSelectVolume)arcData.MenuItem).MoveNextEx4eSourceSelectData();
				if (moveNextOk)
				{
					k1SourceSelectPage.ArcType = eARCType.ARC_K1e;
					this.k1SourceSelectPage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();   
					ARCSW4Select ARCSourceSelect = (((ArcK1eSourceSelectVolume)arcData.MenuItem).GetCurrentEx4eSourceSelectData());  
					ARCSourceSelect.Parameter = ParameterBackup;
					k1SourceSelectPage.MenuData = ARCSourceSelect ; 
					e.Step = this.k1SourceSelectPage.Index - e.CurrentPage.Index;
				}
				else
				{
					k1PreferencesPage.setTooltipData(arcData);
					e.Step = this.k1PreferencesPage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}
			}
			else if (k1PresetPage.Equals(sender))
			{
				// Radio-button mode and off-presets flags are captured the same way, so both
				// settings carry over from one gang's preset data to the next.
				bool RadioButtonMode = k1PresetPage.MenuData.EnableRadioButtonMode  ;
				bool EnableOffPresets =  k1PresetPage.MenuData.EnableOffPresets ; 
 
				((ArcK1ePresetVolume)arcData.MenuItem).StoreCurrentEx4ePresetData(k1PresetPage.MenuData);

				bool moveNextOk = ((ArcK1ePresetVolume)arcData.MenuItem).MoveNextEx4ePresetData();
				if (moveNextOk)
				{
					k1PresetPage.ArcType = eARCType.ARC_K1e;
					this.k1PresetPage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();  
					ARCSW4Preset TempKPreset = (((ArcK1ePresetVolume)arcData.MenuItem).GetCurrentEx4ePresetData());      
					TempKPreset.EnableRadioButtonMode = RadioButtonMode; 
					TempKPreset.EnableOffPresets = EnableOffPresets;
					k1PresetPage.MenuData = TempKPreset ;
					e.Step = this.k1PresetPage.Index - e.CurrentPage.Index;
				}
				else
				{
					k1PreferencesPage.setTooltipData(arcData);
					e.Step = this.k1PreferencesPage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}
			}
			else if (k1PageStationPage.Equals(sender))
			{
				((ArcK1ePageStationVolume)arcData.MenuItem).StoreCurrentEx4ePageStationData(k1PageStationPage.MenuData);

				// The page-station loop uses the same store, move-next and step-0 pattern as the
				// mute loop.
				bool moveNextOk = ((ArcK1ePageStationVolume)arcData.MenuItem).MoveNextEx4ePageStationData();
				if (moveNextOk)
				{
					k1PageStationPage.ArcType = eARCType.ARC_K1e;
					this.k1PageStationPage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();   
					k1PageStationPage.MenuData = (((ArcK1ePageStationVolume)arcData.MenuItem).GetCurrentEx4ePageStationData());  
					e.Step = this.k1PageStationPage.Index - e.CurrentPage.Index;
				}
				else
				{
					k1PreferencesPage.setTooltipData(arcData);
					e.Step = this.k1PreferencesPage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}

			}
			else if (k1SelectSetPage.Equals(sender))
			{
				((ArcK1eSelectSetVolume)arcData.MenuItem).StoreCurrentEx4eSelectSetData(k1SelectSetPage.MenuData);

				// The select-set loop was started from the config page with its index already
				// reset, and otherwise repeats the same pattern.
				bool moveNextOk = ((ArcK1eSelectSetVolume)arcData.MenuItem).MoveNextEx4eSelectSetData();
				if (moveNextOk)
				{
					k1SelectSetPage.ArcType = eARCType.ARC_K1e;
					this.k1SelectSetPage.ModularArcActiveGangIndex = arcData.GetNextActiveGangIndex();   
					k1SelectSetPage.MenuData = (((ArcK1eSelectSetVolume)arcData.MenuItem).GetCurrentEx4eSelectSetData());
					e.Step = this.k1SelectSetPage.Index - e.CurrentPage.Index;  
				}
				else
				{
					k1PreferencesPage.setTooltipData(arcData);
					e.Step = this.k1PreferencesPage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}

			}
			else if (k1PreferencesPage.Equals(sender))
			{
				((ARCK1Menu)selectedARCController).Preferences = (k1PreferencesPage.MenuData);
				// The program page gets the whole controller, with its preferences updated, to
				// work on.
				this.k1ProgramPage.arcData = ((ARCK1Menu)selectedARCController);
				e.Step = this.k1ProgramPage.Index - e.CurrentPage.Index;

			}
			else if (k1ProgramPage.Equals(sender))
			{
				// A step of minus the program page's index lands on the page at index 0. For
				// example, from index 12, a step of -12 gives 12 + (-12) = 0.
				e.Step = -this.k1ProgramPage.Index;
			}
		}

	}
}
