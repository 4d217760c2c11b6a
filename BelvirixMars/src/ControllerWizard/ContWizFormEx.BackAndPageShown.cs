/*
 * Decides which wizard page to return to when Back is pressed, and reacts to each page being
 * shown. The Back handler first sends ARC controller families and the analog OC and RC4
 * controllers to their own back methods. For every other page it matches the sender page and sets
 * e.Step to the current page's Index minus the target page's Index. Several back steps first copy
 * the switch or OC data being edited into the target page, so those values come back with the
 * user. The ARC2 main-page button handler does the reverse: it loads menu data into an option page
 * and calls StepNext with a forward offset. The PageShown handler records the current page,
 * changes the cancel button's label and refreshes tooltip data on preference pages.
 */
using System;
using System.Windows.Forms;

using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;
using System.Resources;






namespace Belvirix.Mars.ControllerWizard
{
	public partial class ContWizFormEx : System.Windows.Forms.Form
	{
		#region Private Methods and Events

		#region Wizard Back Navigation
		/// <summary>
		/// Forward distance from currPage to nextPage as an index difference. It is positive when
		/// the target lies later in the page order: current index 3 and target 7 give 4.
		/// </summary>
		int getNextPageOffset(WizardPageBase nextPage, WizardPageBase currPage)
		{
			return (nextPage.Index - currPage.Index);
		}

		/// <summary>
		/// Backward distance from currPage to the target page, which is passed as nextPage. Current
		/// index 9 and target 5 give 4, the value the Back handler puts in e.Step.
		/// </summary>
		int getBackPageOffset(WizardPageBase nextPage, WizardPageBase currPage)
		{
			return (currPage.Index - nextPage.Index);
		}

        /// <summary>
        /// Same as getNextPageOffset, but the current page comes in as an object and is cast.
        /// Anything that is not a WizardPageBase throws InvalidCastException.
        /// </summary>
        int getNextPageOffset2(WizardPageBase nextPage, object objCurrPage)
        {
            WizardPageBase currPage = (WizardPageBase)objCurrPage;


            return (nextPage.Index - currPage.Index);
        }

		/// <summary>
		/// Handles Back by setting e.Step to the number of pages to move back. The order of checks
		/// matters: controller-family routing comes before any sender match, so ARC and analog
		/// OC/RC4 pages never reach the generic branches below. If no branch matches, e.Step is
		/// left as the wizard supplied it.
		/// </summary>
		private void wizardControl_Back(object sender, WizardForm.EventNextArgs e)
		{
			// selectedARCController may be null, and each family check tests that before reading
			// cType. ARC_MIC and arcXLR share one back method.
			if(selectedARCController != null && selectedARCController.cType == eControllerType.ARC_K1)
			{
				BackARCK1Page(sender, ref e);
				return;
			}
			if(selectedARCController != null && selectedARCController.cType == eControllerType.ARC_SW4)
			{
				BackARCSW4Page(sender, ref e);
				return;
			}
			if(selectedARCController != null && selectedARCController.cType == eControllerType.ARC_SWK)
			{
				BackARCSWKPage(sender, ref e);
				return;
			}
			if(selectedARCController != null && (selectedARCController.cType == eControllerType.ARC_MIC || selectedARCController.cType == eControllerType.arcXLR))
			{
				BackARCMICPage(sender, ref e);
				return;
			}

			// The analog OC and RC4 checks read the controller selection page's current choice
			// rather than selectedARCController.
			if(wizardSelectControllerExPage.getSelectedController().cClass == eControllerClass.analog && wizardSelectControllerExPage.getSelectedController().cType == eControllerType.OC)
			{
				BackOCPage(sender, ref e);
				return;
			}
			if(wizardSelectControllerExPage.getSelectedController().cClass == eControllerClass.analog && wizardSelectControllerExPage.getSelectedController().cType == eControllerType.RC4)
			{
				BackRC4Page(sender, ref e);
				return;
			}
			// On the ARC2 option pages, the page's edit mode picks the target. ADD returns to the
			// type-selection page that led here. EDIT and DUPLICATE return to the ARC2 main page,
			// because the main page's Edit and Duplicate buttons jump straight to the option page.
			// Any other mode leaves e.Step unchanged.
			if(sender.Equals(wizardSelectARC2ContinuousVolumePage))
			{
				eARC2EditMode mode = wizardSelectARC2ContinuousVolumePage.getEditMode();
				if(mode == eARC2EditMode.ADD)
				{
					// Example: continuous volume page at index 12 and volume type page at index 10
					// give a step of 2.
					e.Step = wizardSelectARC2ContinuousVolumePage.Index - wizardSelectARC2VolumeTypePage.Index;
					return;
				}
				else if(mode == eARC2EditMode.EDIT || mode == eARC2EditMode.DUPLICATE)
				{
					e.Step = wizardSelectARC2ContinuousVolumePage.Index - wizardARC2MainPage.Index;
					return;
				}
			}
			else if(sender.Equals(wizardSelectARC2EnumeratedVolumePage))
			{
				eARC2EditMode mode = wizardSelectARC2EnumeratedVolumePage.getEditMode();
				if(mode == eARC2EditMode.ADD)
				{
					e.Step = wizardSelectARC2EnumeratedVolumePage.Index - wizardSelectARC2VolumeTypePage.Index;
					return;
				}
				else if(mode == eARC2EditMode.EDIT || mode == eARC2EditMode.DUPLICATE)
				{
					e.Step = wizardSelectARC2EnumeratedVolumePage.Index - wizardARC2MainPage.Index;
					return;
				}
			}
			else if(sender.Equals(wizardSelectARC2MuteOptionsPage))
			{
				eARC2EditMode mode = wizardSelectARC2MuteOptionsPage.getEditMode();
				if(mode == eARC2EditMode.ADD)
				{
					// Unlike the volume pages, the mute page in ADD mode goes back to the menu
					// type page, since it has no type sub-page between them.
					e.Step = wizardSelectARC2MuteOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
					return;
				}
				else if(mode == eARC2EditMode.EDIT || mode == eARC2EditMode.DUPLICATE)
				{
					e.Step = wizardSelectARC2MuteOptionsPage.Index - wizardARC2MainPage.Index;
					return;
				}
			}
			else if(sender.Equals(wizardSelectARC2OCOptionsPage))
			{
				eARC2EditMode mode = wizardSelectARC2OCOptionsPage.getEditMode();
				if(mode == eARC2EditMode.ADD)
				{
					e.Step = wizardSelectARC2OCOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
					return;
				}
				else if(mode == eARC2EditMode.EDIT || mode == eARC2EditMode.DUPLICATE)
				{
					e.Step = wizardSelectARC2OCOptionsPage.Index - wizardARC2MainPage.Index;
					return;
				}
			}
			else if(sender.Equals(wizardSelectARC2RoomCombineOptionsPage))
			{
				eARC2EditMode mode = wizardSelectARC2RoomCombineOptionsPage.getEditMode();
				if(mode == eARC2EditMode.ADD)
				{
					e.Step = wizardSelectARC2RoomCombineOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
					return;
				}
				else if(mode == eARC2EditMode.EDIT || mode == eARC2EditMode.DUPLICATE)
				{
					e.Step = wizardSelectARC2RoomCombineOptionsPage.Index - wizardARC2MainPage.Index;
					return;
				}
			}
			else if(sender.Equals(wizardSelectARC2NoiseGenOptionsPage))
			{
				eARC2EditMode mode = wizardSelectARC2NoiseGenOptionsPage.getEditMode();
				if(mode == eARC2EditMode.ADD)
				{
					e.Step = wizardSelectARC2NoiseGenOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
					return;
				}
				else if(mode == eARC2EditMode.EDIT || mode == eARC2EditMode.DUPLICATE)
				{
					e.Step = wizardSelectARC2NoiseGenOptionsPage.Index - wizardARC2MainPage.Index;
					return;
				}
			}
			else if(sender.Equals(wizardSelectARC2SelectOptionsPage))
			{
				eARC2EditMode mode = wizardSelectARC2SelectOptionsPage.getEditMode();
				if(mode == eARC2EditMode.ADD)
				{
					e.Step = wizardSelectARC2SelectOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
					return;
				}
				else if(mode == eARC2EditMode.EDIT || mode == eARC2EditMode.DUPLICATE)
				{
					e.Step = wizardSelectARC2SelectOptionsPage.Index - wizardARC2MainPage.Index;
					return;
				}
			}
			else if(sender.Equals(wizardSelectARC2PresetOptionsPage))
			{
				eARC2EditMode mode = wizardSelectARC2PresetOptionsPage.getEditMode();
				if(mode == eARC2EditMode.ADD)
				{
					e.Step = wizardSelectARC2PresetOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
					return;
				}
				else if(mode == eARC2EditMode.EDIT || mode == eARC2EditMode.DUPLICATE)
				{
					e.Step = wizardSelectARC2PresetOptionsPage.Index - wizardARC2MainPage.Index;
					return;
				}
			}
			else if(sender.Equals(wizardSelectARC2VolumeTypePage))
			{
				// The volume type page sits between the menu type page and the two volume pages,
				// so Back from it goes to the menu type page.
				e.Step = wizardSelectARC2VolumeTypePage.Index - wizardSelectARC2MenuTypePage.Index;
				return;
			}
			else if(sender.Equals(wizardSelectARC2MenuTypePage))
			{
				e.Step = wizardSelectARC2MenuTypePage.Index - wizardARC2MainPage.Index;
				return;
			}
			else if(sender.Equals(wizardARC2MainPage))
			{
				// Back from the ARC2 main page leaves the ARC2 flow and returns to the controller
				// selection page.
				e.Step = wizardARC2MainPage.Index - wizardSelectControllerExPage.Index;
			}
			else if(sender.Equals(wizardSelectARC2PreferencesPage))
			{
				e.Step = wizardSelectARC2PreferencesPage.Index - wizardARC2MainPage.Index;
				return;
			}
			else if(sender.Equals(wizardSelectAnalogPotInput))
			{
				// Analog pot pages form a chain: calibration goes back to input, input to
				// settings, and settings to controller selection.
				e.Step = getBackPageOffset(wizardSelectPotSettings, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardAnalogPotCalibrationPage))
			{
				e.Step = getBackPageOffset(wizardSelectAnalogPotInput, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardSelectPotSettings))
			{
				e.Step = wizardSelectPotSettings.Index - wizardSelectControllerExPage.Index;
				return;
			}
			else if(sender.Equals(wizardSelectSwitchSettings))
			{
				e.Step = getBackPageOffset(wizardSelectControllerExPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardSwitchAddressPage))
			{
				// Back from the switch address page depends on the switch data. A non-emergency
				// switch returns to the control page for its ControlType: Mute, RoomCombine or
				// Preset. Any other control type leaves e.Step unchanged. An emergency switch
				// returns to the switch settings page.
				AnalogSwitchData sd = wizardSwitchAddressPage.SwitchData;
				if(sd.EmergencyType == eEmergencySwitchType.None)
				{
					// The settings page gets the current data before any branch runs, so it holds
					// the edits on every route back.
					wizardSelectSwitchSettings.SwitchData = sd;
					if(sd.ControlType == eSwitchControlType.Mute)
					{
						// The Mute branch has no return, but the RoomCombine and Preset tests
						// cannot match a Mute switch, so control still leaves with this step.
						wizardAnalogSwitchControlMutePage.SwitchData = sd;
						e.Step = getBackPageOffset(wizardAnalogSwitchControlMutePage, e.CurrentPage);
					}
					if(sd.ControlType == eSwitchControlType.RoomCombine)
					{
						switchRoomCombinePage.SwitchData = sd;
						e.Step = getBackPageOffset(switchRoomCombinePage, e.CurrentPage);
						return;
					}
					if(sd.ControlType == eSwitchControlType.Preset)
					{
						wizardAnalogSwitchControlPresetPage.SwitchData = sd;
						e.Step = getBackPageOffset(wizardAnalogSwitchControlPresetPage, e.CurrentPage);
						return;
					}
				}
				else
				{
					wizardSelectSwitchSettings.SwitchData = sd;
					e.Step = getBackPageOffset(wizardSelectSwitchSettings, e.CurrentPage);
					return;
				}
			}
			else if(sender.Equals(wizardEmergencyMainPage))
			{
				AnalogSwitchData sd = wizardEmergencyMainPage.SwitchData;
				wizardSelectSwitchSettings.SwitchData = sd;
				e.Step = getBackPageOffset(wizardSelectSwitchSettings, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardAnalogSwitchLogicPage))
			{
				AnalogSwitchData sd = wizardAnalogSwitchLogicPage.SwitchData;
				// The address page is refilled with both the switch data and the analog switch
				// inputs the selection page still reports as available, so its input choices are
				// rebuilt.
				wizardSwitchAddressPage.setSwitchData(sd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
				e.Step = getBackPageOffset(wizardSwitchAddressPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardAnalogSwitchControlMutePage))
			{
				AnalogSwitchData sd = wizardAnalogSwitchControlMutePage.SwitchData;
				wizardSelectSwitchSettings.SwitchData = sd;
				e.Step = getBackPageOffset(wizardSelectSwitchSettings, e.CurrentPage);
				return;
			}
			else if(sender.Equals(switchRoomCombinePage))
			{
				AnalogSwitchData sd = switchRoomCombinePage.SwitchData;
				wizardSelectSwitchSettings.SwitchData = sd;
				e.Step = getBackPageOffset(wizardSelectSwitchSettings, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardAnalogSwitchControlPresetPage))
			{
				AnalogSwitchData sd = wizardAnalogSwitchControlPresetPage.SwitchData;
				wizardSelectSwitchSettings.SwitchData = sd;
				e.Step = getBackPageOffset(wizardSelectSwitchSettings, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardEmergencyMuteTestPage))
			{
				AnalogSwitchData sd = wizardEmergencyMuteTestPage.SwitchData;
				wizardSwitchAddressPage.setSwitchData(sd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
				e.Step = getBackPageOffset(wizardSwitchAddressPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardEmergencyOutputLogicPage))
			{
				// Both emergency test and emergency output logic go back to the address page,
				// refilling it the same way as the switch logic page.
				AnalogSwitchData sd = wizardEmergencyOutputLogicPage.SwitchData;
				wizardSwitchAddressPage.setSwitchData(sd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
				e.Step = getBackPageOffset(wizardSwitchAddressPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardEmergencyOutputVolumesPage))
			{
				// Output volumes follow output logic in the emergency flow, so the switch data is
				// handed back to the logic page.
				AnalogSwitchData sd = wizardEmergencyOutputVolumesPage.SwitchData;
				wizardEmergencyOutputLogicPage.SwitchData = sd;
				e.Step = getBackPageOffset(wizardEmergencyOutputLogicPage, e.CurrentPage);
				return;
			}			
		}
		#endregion

		private void wizardARC2MainPage_Load(object sender, System.EventArgs e)
		{

		}

		private void getARC2MainPageIndex(WizardPageBase currPage)
		{
			
		}

		/// <summary>
		/// Handles the ARC2 main page buttons by moving forward with wizardControl.StepNext. The
		/// forward offset is measured from the main page to the target page.
		/// </summary>
		private void wizardARC2MainPage_ButtonClicked(object sender, ARCMainPageButtonClickedEventArgs e)
		{
			switch(e.buttonIndex)
			{
				case eARCMainPageButton.Add:
					// Add always starts at the menu type page with VOLUME preselected. The option
					// page it leads to opens in ADD mode, so Back retraces the type pages.
					wizardSelectARC2MenuTypePage.MenuType = ARCMenuType.VOLUME;
					wizardControl.StepNext(getNextPageOffset(wizardSelectARC2MenuTypePage, wizardARC2MainPage));
					return;
				case eARCMainPageButton.Delete:
					// Delete stays on the main page and only removes the selected entry.
					wizardARC2MainPage.removeSelectedItem();
					return;
				case eARCMainPageButton.Duplicate:
					// Duplicate works on a clone, so the selected item itself is not handed to the
					// option page. Marking the clone DUPLICATE makes Back from the option page
					// return here.
					ARC2MenuItemData data = wizardARC2MainPage.getSelItem();
					
					// Clone the data:
					ARC2MenuItemData clone = (ARC2MenuItemData)data.Clone();
					
					// Set the editMode:
					clone.editMode = eARC2EditMode.DUPLICATE;

					// The option page is chosen by menu type, and volume items split further on
					// volumeData.type. CONTINUOUS goes to the continuous page and any other volume
					// type to the enumerated page. A menu type not listed here sets no page and
					// does not move.
					switch(data.menuType)
					{
						case ARCMenuType.VOLUME :
							if(clone.volumeData.type == eARC2VolumeType.CONTINUOUS)
							{
								wizardSelectARC2ContinuousVolumePage.menuData = clone;
								wizardControl.StepNext(getNextPageOffset(wizardSelectARC2ContinuousVolumePage, wizardARC2MainPage));
							}
							else
							{
								wizardSelectARC2EnumeratedVolumePage.menuData = clone;
								wizardControl.StepNext(getNextPageOffset(wizardSelectARC2EnumeratedVolumePage, wizardARC2MainPage));
							}
							break;
						case ARCMenuType.MUTE :
							wizardSelectARC2MuteOptionsPage.menuData = clone;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2MuteOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.OC :
							wizardSelectARC2OCOptionsPage.menuData = clone;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2OCOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.Select :
							wizardSelectARC2SelectOptionsPage.menuData = clone;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2SelectOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.PRESET :
							wizardSelectARC2PresetOptionsPage.menuData = clone;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2PresetOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.NoiseGenerator :
							wizardSelectARC2NoiseGenOptionsPage.menuData = clone;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2NoiseGenOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.RoomCombine :
							wizardSelectARC2RoomCombineOptionsPage.menuData = clone;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2RoomCombineOptionsPage, wizardARC2MainPage));
							break;
					}
					return;
				case eARCMainPageButton.Edit :
					// Edit, unlike Duplicate, passes the selected item itself without cloning. It
					// marks the item EDIT so Back from the option page returns to the main page.
					ARC2MenuItemData edit = wizardARC2MainPage.getSelItem();

					// Set the editMode:
					edit.editMode = eARC2EditMode.EDIT;

					switch(edit.menuType)
					{
						case ARCMenuType.VOLUME :
							if(edit.volumeData.type == eARC2VolumeType.CONTINUOUS)
							{
								wizardSelectARC2ContinuousVolumePage.menuData = edit;
								wizardControl.StepNext(getNextPageOffset(wizardSelectARC2ContinuousVolumePage, wizardARC2MainPage));
							}
							else
							{
								wizardSelectARC2EnumeratedVolumePage.menuData = edit;
								wizardControl.StepNext(getNextPageOffset(wizardSelectARC2EnumeratedVolumePage, wizardARC2MainPage));
							}
							break;
						case ARCMenuType.MUTE :
							wizardSelectARC2MuteOptionsPage.menuData = edit;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2MuteOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.OC :
							wizardSelectARC2OCOptionsPage.menuData = edit;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2OCOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.Select :
							wizardSelectARC2SelectOptionsPage.menuData = edit;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2SelectOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.PRESET :
							wizardSelectARC2PresetOptionsPage.menuData = edit;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2PresetOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.NoiseGenerator :
							wizardSelectARC2NoiseGenOptionsPage.menuData = edit;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2NoiseGenOptionsPage, wizardARC2MainPage));
							break;
						case ARCMenuType.RoomCombine :
							wizardSelectARC2RoomCombineOptionsPage.menuData = edit;
							wizardControl.StepNext(getNextPageOffset(wizardSelectARC2RoomCombineOptionsPage, wizardARC2MainPage));
							break;
					}
					return;
			}
		}

		private void wizardSelectControllerExPage_ButtonClicked(object sender, SelectControllerExPageButtonClickedEventArgs e)
		{
			switch(e.buttonIndex)
			{
				case eSelectControllerExPageButton.Refresh:
					break;
				case eSelectControllerExPageButton.Duplicate:
					break;
				case eSelectControllerExPageButton.Download:
					break;
				case eSelectControllerExPageButton.Add:
					break;
				case eSelectControllerExPageButton.Edit:
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Runs each time a page is shown. The sender must be a WizardPageBase, or the cast throws.
		/// The page is kept in currentPage for later use.
		/// </summary>
		private void wizardControl_PageShown(object sender, WizardForm.EventNextArgs e)
		{
			currentPage = (WizardPageBase)sender;

			bool bExit = false;

			if(sender.Equals(wizardSelectControllerExPage))
			{
				// The controller selection page is reset to its add state every time it is shown,
				// including when the user returns to it with Back.
				wizardSelectControllerExPage.setAddState();
			}

			// on these pages change the cancel button to "Finish"
			WizardPageBase[] pages = {
										wizardOCLogicPage,
										wizardSwitchAddressPage,	
										wizardSelectAnalogPotInput,	
										sw4ConfigPage,
										k1VolumePage,				
										wizardARC2MainPage,			
										wizardSelectControllerExPage,
										wizardSelectARC2PreferencesPage,
										wizardSelectARC2DownloadPage,
										wizardAnalogPotCalibrationPage,
										wizardAnalogSwitchLogicPage,		
										wizardEmergencyOutputVolumesPage,	
										wizardEmergencyMuteTestPage,		
										wizardEmergencyOutputLogicPage,		
										k1MutePage,							
										k1SourceSelectPage,					
										k1PresetPage,						
										k1PageStationPage,					
										k1SelectSetPage,					
										k1eConfigPage,						
										k1ProgramPage,						
										k1PreferencesPage,					
										sw4MutePage,						
										sw4SelectPage,						
										sw4PresetPage,						
										sw4RoomCombinePage,					
										sw4PageStationPage,					
										sw4PreferencePage,					
										sw4ProgramPage,						
										swkMutePage,						
										swkMuteVolumePage,					
										swkSourceSelectPage,				
										swkSourceSelectVolumePage,			
										swkSelectSetPage,					
										swkPresetPage,						
										swkPresetVolumePage,				
										swkRoomCombinePage,					
										swkRoomCombineVolumePage,			
										swkPageStationPage,					
										swkPageStationVolumePage,			
										swkPreferencePage,					
										swkProgramPage,						
										micMutePage,						
										micMutePTTPage,						
										micSourceSelectPage,				
										micSourceSelectPTTPage,				
										micPresetPage,						
										micPresetPTTPage,					
										micPageStationPage,					
										micPageStationPTTPage,				
										micRoomCombinePage,					
										micRoomCombinePTTPage,				
										micPreferencePage,					
										micProgramPage						
									 };

			// The page list is built on every call and searched in a linear pass. A page belongs
			// in it if its cancel button should read Finish.
			foreach(WizardPageBase page in pages)
			{
				if(sender.Equals(page))
				{
					bExit = true;
					break;
				}
			}

			if (bExit)
			{
				// The ampersand makes the next letter the button's keyboard access key in Windows
				// Forms, so Alt+F presses Finish and Alt+C presses Cancel.
				wizardControl.CancelText = "&Finish";
			}
			else
			{
				wizardControl.CancelText = "&Cancel";
			}

			// Load the last tooltip data in case the controller type has changed
			if(sender.Equals(sw4PreferencePage))
			{
				// Each preference page casts selectedARCController to its own menu type. The cast
				// throws if the selected controller is of another family.
				sw4PreferencePage.setTooltipData((ARCSW4Menu)selectedARCController);
			}
			else if(sender.Equals(k1PreferencesPage))
			{
				k1PreferencesPage.setTooltipData((ARCK1Menu)selectedARCController);
			}
			else if(sender.Equals(swkPreferencePage))
			{
				swkPreferencePage.setTooltipData((ARCSWKMenu)selectedARCController);
			}
			else if(sender.Equals(micPreferencePage))
			{
				micPreferencePage.setTooltipData((ARCMICMenu)selectedARCController);
			}
		}
		#endregion
		
		#region RC4 Page navigation
		/// <summary>
		/// Back routing for RC4 pages. The main page returns to controller selection, and source
		/// select and preset both return to the main page. The later pages form a chain: volume,
		/// input, selector calibration, then pot calibration.
		/// </summary>
		private void BackRC4Page(object sender, ref WizardForm.EventNextArgs e)
		{
			if(sender.Equals(rc4MainPage))
			{
				e.Step = getBackPageOffset(wizardSelectControllerExPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(rc4SourceSelectPage))
			{
				e.Step = getBackPageOffset(rc4MainPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(rc4PresetPage))
			{
				e.Step = getBackPageOffset(rc4MainPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(rc4VolumePage))
			{
				AnalogRC4Data rcData = rc4VolumePage.RC4Data;
				// The volume page can be reached from source select or preset, so its RC4Data
				// ControlType picks the way back. Only SourceSelect returns to the source select
				// page; every other control type returns to the preset page.
				if(rcData.ControlType == eRC4ControlType.SourceSelect)
				{
					e.Step = getBackPageOffset(rc4SourceSelectPage, e.CurrentPage);
					return;
				}
				else
				{
					e.Step = getBackPageOffset(rc4PresetPage, e.CurrentPage);
					return;
				}
			}
			else if(sender.Equals(rc4InputPage))
			{
				e.Step = getBackPageOffset(rc4VolumePage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(rc4SelectorCalibrationPage))
			{
				e.Step = getBackPageOffset(rc4InputPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(rc4PotCalibrationPage))
			{
				// Pot calibration hands its RC4 data to the selector calibration page before
				// moving back to it.
				AnalogRC4Data rcData = rc4PotCalibrationPage.getAnalogRC4Data();
				rc4SelectorCalibrationPage.setAnalogRC4Data(rcData, true);
				e.Step = getBackPageOffset(rc4SelectorCalibrationPage, e.CurrentPage);
				return;
			}
		}
		#endregion

		#region OC Page navigation
		/// <summary>
		/// Back routing for OC pages, which run in the order settings, parameters, output, logic.
		/// Settings returns to controller selection. The parameter and output steps copy the OC
		/// data back so the earlier page shows the current values. Logic moves back to the output
		/// page without copying.
		/// </summary>
		private void BackOCPage(object sender, ref WizardForm.EventNextArgs e)
		{
			if(sender.Equals(wizardOCSettingsPage))
			{
				e.Step = getBackPageOffset(wizardSelectControllerExPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardOCParamPage))
			{
				wizardOCSettingsPage.OCData = wizardOCParamPage.OCData;
				e.Step = getBackPageOffset(wizardOCSettingsPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardOCOutputPage))
			{
				wizardOCParamPage.OCData = wizardOCOutputPage.getOCData();
				e.Step = getBackPageOffset(wizardOCParamPage, e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardOCLogicPage))
			{
				e.Step = getBackPageOffset(wizardOCOutputPage, e.CurrentPage);
				return;
			}
		}
		#endregion
	}
}
