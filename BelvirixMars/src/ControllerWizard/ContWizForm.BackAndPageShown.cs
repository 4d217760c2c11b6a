/*
 * Works out where the controller wizard's Back button should land, handles the ARC-2 main page
 * buttons, and updates the form when a page is shown. wizardControl_Back finds which page sent the
 * event and sets e.Step to how many pages to move back, computed as the difference between the two
 * pages' Index values. Some controller types are handed to BackRC4Page, BackOCPage or other Back
 * helpers. Several analog switch and OC pages copy their current data into the page being returned
 * to, so entered values are shown again there. wizardARC2MainPage_ButtonClicked sends menu data
 * forward to an option page with StepNext. wizardControl_PageShown records currentPage, switches
 * the cancel button between Finish and Cancel, and gives preference pages their tooltip data.
 */
using System;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;
using System.Windows.Forms.Design;
using UtilityLibrary;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;

namespace Belvirix.Mars.ControllerWizard
{
	public partial class ContWizForm : System.Windows.Forms.Form
	{
		#region get offset functions

		/// <summary>
		/// Forward distance between two pages, taken from their Index values. If the current page
		/// has index 3 and the target has index 7, the result is 4, which is then passed to
		/// wizardControl.StepNext. The result is negative if the target comes before the current
		/// page.
		/// </summary>
		private int getNextPageOffset( WizardPageBase nextPage, WizardPageBase currPage )
		{
			return nextPage.Index - currPage.Index;
		}
		/// <summary>
		/// Backward distance, using the opposite sign from getNextPageOffset. With the current page
		/// at index 9 and the target at index 5, the result is 4. This matches the inline
		/// subtractions in wizardControl_Back, where the later page's Index minus the earlier
		/// page's Index becomes e.Step.
		/// </summary>
		private int getBackPageOffset( WizardPageBase nextPage, WizardPageBase currPage )
		{
			return currPage.Index - nextPage.Index;
		}
		/// <summary>
		/// Same result as getNextPageOffset, but the current page arrives as an object. The cast
		/// throws InvalidCastException if that object is not a WizardPageBase.
		/// </summary>
		private int getNextPageOffset2( WizardPageBase nextPage, Object objCurrPage )
		{
			WizardPageBase currentPage = (WizardPageBase)objCurrPage;
			return nextPage.Index - currentPage.Index;
		}
		#endregion

		#region Wizard Control Event Handlers
		/// <summary>
		/// The order of the branches matters because the first match wins. If selectedARCController
		/// is set and its type is K1, SW4, SWK, MIC or MIC2, the matching helper handles the Back
		/// event whatever page sent it, and none of the later page checks run. If no branch
		/// matches, e.Step keeps the value it came in with.
		/// </summary>
		private void wizardControl_Back( object sender, WizardForm.EventNextArgs e )
		{
			// A fixed step of 2; it is not taken from page indexes.
			if ( wizardPageSelectModArc485Number.Equals( sender ) )
				e.Step = 2;

#region Process Controller 'Back' Events
			else if ( selectedARCController != null && selectedARCController.cType == eControllerType.ARC_K1 )
				BackARCK1Page( sender, ref e );
			else if ( selectedARCController != null && selectedARCController.cType == eControllerType.ARC_SW4 )
				BackARCSW4Page( sender, ref e );
			else if ( selectedARCController != null && selectedARCController.cType == eControllerType.ARC_SWK )
				BackARCSWKPage( sender, ref e );
			else if ( selectedARCController != null && (selectedARCController.cType == eControllerType.ARC_MIC
					|| selectedARCController.cType == eControllerType.ARC_MIC2) )
				BackARCMICPage( sender, ref e );
			else if( wizardSelectControllerExPage.getSelectedController().cClass == eControllerClass.Analog &&
				wizardSelectControllerExPage.getSelectedController().cType == eControllerType.OC )
				BackOCPage( sender, ref e );
			else if ( wizardSelectControllerExPage.getSelectedController().cClass == eControllerClass.Analog &&
				wizardSelectControllerExPage.getSelectedController().cType == eControllerType.ARC_RC4 )
				BackRC4Page( sender, ref e );
#endregion

#region Process Analog ARC-2 'Back' Events
			else if ( wizardSelectARC2ContinuousVolumePage.Equals( sender ) )
			{
				// In Add mode the user reached this page through the volume type page, so Back
				// returns there. In Edit or Duplicate mode, wizardARC2MainPage_ButtonClicked
				// jumped here straight from the main page, so Back returns to the main page. Any
				// other mode leaves e.Step unchanged.
				switch ( wizardSelectARC2ContinuousVolumePage.getEditMode() )
				{
					case eARC2EditMode.Add:
						// For example, if this page has index 12 and the volume type page has
						// index 10, e.Step is 2.
						e.Step = wizardSelectARC2ContinuousVolumePage.Index - wizardSelectARC2VolumeTypePage.Index;
						break;
					case eARC2EditMode.Edit:
					case eARC2EditMode.Duplicate:
						e.Step = wizardSelectARC2ContinuousVolumePage.Index - wizardARC2MainPage.Index;
						break;
				}
			}
			else if ( wizardSelectARC2EnumeratedVolumePage.Equals( sender ) )
			{
				switch ( wizardSelectARC2EnumeratedVolumePage.getEditMode() )
				{
					case eARC2EditMode.Add:
						e.Step = wizardSelectARC2EnumeratedVolumePage.Index - wizardSelectARC2VolumeTypePage.Index;
						break;
					case eARC2EditMode.Edit:
					case eARC2EditMode.Duplicate:
						e.Step = wizardSelectARC2EnumeratedVolumePage.Index - wizardARC2MainPage.Index;
						break;
				}
			}
			else if ( wizardSelectARC2MuteOptionsPage.Equals( sender ) )
			{
				switch ( wizardSelectARC2MuteOptionsPage.getEditMode() )
				{
					case eARC2EditMode.Add:
						// Unlike the volume pages, option pages in Add mode go back to the menu
						// type page, because no volume type page comes between them.
						e.Step = wizardSelectARC2MuteOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
						break;
					case eARC2EditMode.Edit:
					case eARC2EditMode.Duplicate:
						e.Step = wizardSelectARC2MuteOptionsPage.Index - wizardARC2MainPage.Index;
						break;
				}
			}
			else if ( wizardSelectARC2OCOptionsPage.Equals( sender ) )
			{
				switch ( wizardSelectARC2OCOptionsPage.getEditMode() )
				{
					case eARC2EditMode.Add:
						e.Step = wizardSelectARC2OCOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
						break;
					case eARC2EditMode.Edit:
					case eARC2EditMode.Duplicate:
						e.Step = wizardSelectARC2OCOptionsPage.Index - wizardARC2MainPage.Index;
						break;
				}
			}
			else if ( wizardSelectARC2RoomCombineOptionsPage.Equals( sender ) )
			{
				switch ( wizardSelectARC2RoomCombineOptionsPage.getEditMode() )
				{
					case eARC2EditMode.Add:
						e.Step = wizardSelectARC2RoomCombineOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
						break;
					case eARC2EditMode.Edit:
					case eARC2EditMode.Duplicate:
						e.Step = wizardSelectARC2RoomCombineOptionsPage.Index - wizardARC2MainPage.Index;
						break;
				}
			}
			else if ( wizardSelectARC2NoiseGenOptionsPage.Equals( sender ) )
			{
				switch ( wizardSelectARC2NoiseGenOptionsPage.getEditMode() )
				{
					case eARC2EditMode.Add:
						e.Step = wizardSelectARC2NoiseGenOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
						break;
					case eARC2EditMode.Edit:
					case eARC2EditMode.Duplicate:
						e.Step = wizardSelectARC2NoiseGenOptionsPage.Index - wizardARC2MainPage.Index;
						break;
				}
			}
			else if ( wizardSelectARC2SelectOptionsPage.Equals( sender ) )
			{
				switch ( wizardSelectARC2SelectOptionsPage.getEditMode() )
				{
					case eARC2EditMode.Add:
						e.Step = wizardSelectARC2SelectOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
						break;
					case eARC2EditMode.Edit:
					case eARC2EditMode.Duplicate:
						e.Step = wizardSelectARC2SelectOptionsPage.Index - wizardARC2MainPage.Index;
						break;
				}
			}
			else if ( wizardSelectARC2PresetOptionsPage.Equals( sender ) )
			{
				switch ( wizardSelectARC2PresetOptionsPage.getEditMode() )
				{
					case eARC2EditMode.Add:
						e.Step = wizardSelectARC2PresetOptionsPage.Index - wizardSelectARC2MenuTypePage.Index;
						break;
					case eARC2EditMode.Edit:
					case eARC2EditMode.Duplicate:
						e.Step = wizardSelectARC2PresetOptionsPage.Index - wizardARC2MainPage.Index;
						break;
				}
			}
			else if ( wizardSelectARC2VolumeTypePage.Equals( sender ) )
				e.Step = wizardSelectARC2VolumeTypePage.Index - wizardSelectARC2MenuTypePage.Index;
			else if ( wizardSelectARC2MenuTypePage.Equals( sender ) )
				e.Step = wizardSelectARC2MenuTypePage.Index - wizardARC2MainPage.Index;
			else if ( wizardARC2MainPage.Equals( sender ) )
				e.Step = wizardARC2MainPage.Index - wizardSelectControllerExPage.Index;
			else if ( wizardSelectARC2PreferencesPage.Equals( sender ) )
				e.Step = wizardSelectARC2PreferencesPage.Index - wizardARC2MainPage.Index;
#endregion

#region Process Analog Input 'Back' Events
			else if ( wizardSelectAnalogPotInput.Equals( sender ) )
				e.Step = getBackPageOffset( wizardSelectPotSettings, e.CurrentPage );
			else if ( wizardAnalogPotCalibrationPage.Equals( sender ) )
				e.Step = getBackPageOffset( wizardSelectAnalogPotInput, e.CurrentPage );
			else if ( wizardSelectPotSettings.Equals( sender ) )
				e.Step = wizardSelectPotSettings.Index - wizardSelectControllerExPage.Index;
			else if ( wizardSelectSwitchSettings.Equals( sender ) )
			{
				// Switch settings goes back directly to the controller selection page. It does not
				// go back one page at a time.
				e.Step = getBackPageOffset( wizardSelectControllerExPage, e.CurrentPage );
			}
			else if ( wizardSwitchAddressPage.Equals( sender ) )
			{
				// Back is only worked out when EmergencyType is Off. For any other emergency type,
				// e.Step is left as it came in.
				AnalogSwitchData asd = wizardSwitchAddressPage.SwitchData;

				if ( asd.EmergencyType == eEmergencySwitchType.Off )
				{
					// The switch data is copied into the settings page first, so the settings are
					// current whichever control page the user returns to.
					wizardSelectSwitchSettings.SwitchData = asd;

					// These three checks are separate ifs, not else-ifs. Because ControlType holds
					// one value, at most one of them matches. A control type other than Mute,
					// RoomCombine or Preset sets no step.
					if ( asd.ControlType == eSwitchControlType.Mute )
					{
						wizardAnalogSwitchControlMutePage.SwitchData = asd;
						e.Step = getBackPageOffset( wizardAnalogSwitchControlMutePage, e.CurrentPage );
					}

					if ( asd.ControlType == eSwitchControlType.RoomCombine )
					{
						switchRoomCombinePage.SwitchData = asd;
						e.Step = getBackPageOffset( switchRoomCombinePage, e.CurrentPage );
					}

					if ( asd.ControlType == eSwitchControlType.Preset )
					{
						wizardAnalogSwitchControlPresetPage.SwitchData = asd;
						e.Step = getBackPageOffset( wizardAnalogSwitchControlPresetPage, e.CurrentPage );
					}
				}
			}
			else if ( wizardEmergencyMainPage.Equals( sender ) )
			{
				// The emergency main page's data is copied into the switch settings page, and Back
				// then lands on that page.
				AnalogSwitchData asd = wizardEmergencyMainPage.SwitchData;

				wizardSelectSwitchSettings.SwitchData = asd;
				e.Step = getBackPageOffset( wizardSelectSwitchSettings, e.CurrentPage );
			}
			else if ( wizardAnalogSwitchLogicPage.Equals( sender ) )
			{
				AnalogSwitchData asd = wizardAnalogSwitchLogicPage.SwitchData;

				// The address page is refilled with the current switch data, together with the
				// analog switch inputs listed by the controller selection page. Back then goes to
				// the address page.
				wizardSwitchAddressPage.setSwitchData( asd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs() );

				e.Step = getBackPageOffset( wizardSwitchAddressPage, e.CurrentPage );
			}
			else if ( wizardAnalogSwitchControlMutePage.Equals( sender ) )
			{
				AnalogSwitchData asd = wizardAnalogSwitchControlMutePage.SwitchData;

				wizardSelectSwitchSettings.SwitchData = asd;

				e.Step = getBackPageOffset( wizardSelectSwitchSettings, e.CurrentPage );
			}
			else if ( switchRoomCombinePage.Equals( sender ) )
			{
				AnalogSwitchData asd = switchRoomCombinePage.SwitchData;

				wizardSelectSwitchSettings.SwitchData = asd;

				e.Step = getBackPageOffset( wizardSelectSwitchSettings, e.CurrentPage );
			}
			else if ( wizardAnalogSwitchControlPresetPage.Equals( sender ) )
			{
				AnalogSwitchData asd = wizardAnalogSwitchControlPresetPage.SwitchData;

				wizardSelectSwitchSettings.SwitchData = asd;

				e.Step = getBackPageOffset( wizardSelectSwitchSettings, e.CurrentPage );
			}
			else if ( wizardEmergencyMuteTestPage.Equals( sender ) )
			{
				AnalogSwitchData asd = wizardEmergencyMuteTestPage.SwitchData;

				wizardSwitchAddressPage.setSwitchData( asd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs() );

				e.Step = getBackPageOffset( wizardSwitchAddressPage, e.CurrentPage );
			}
			else if ( wizardEmergencyOutputLogicPage.Equals( sender ) )
			{
				AnalogSwitchData asd = wizardEmergencyOutputLogicPage.SwitchData;

				wizardSwitchAddressPage.setSwitchData( asd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs() );

				e.Step = getBackPageOffset( wizardSwitchAddressPage, e.CurrentPage );
			}
			else if ( wizardEmergencyOutputVolumesPage.Equals( sender ) )
			{
				AnalogSwitchData asd = wizardEmergencyOutputVolumesPage.SwitchData;

				// Emergency output volumes steps back to the output logic page, after giving that
				// page the current data.
				wizardEmergencyOutputLogicPage.SwitchData = asd;

				e.Step = getBackPageOffset( wizardEmergencyOutputLogicPage, e.CurrentPage );
			}

#endregion
		}

		private void wizardARC2MainPage_Load( object sender, System.EventArgs e )
		{
		}

		private void getARC2MainPageIndex( WizardPageBase currPage )
		{
		}	
		
		/// <summary>
		/// The selected item comes from wizardARC2MainPage, and StepNext moves forward by the index
		/// distance from the main page to the option page. Edit and Duplicate are the two modes for
		/// which wizardControl_Back returns to the main page instead of the type pages.
		/// </summary>
		private void wizardARC2MainPage_ButtonClicked( object sender, ARCMainPageButtonClickedEventArgs e )
		{
			ARC2MenuListData menuList = wizardARC2MainPage.arcData;

			switch ( e.buttonIndex )
			{
				// Add starts a new entry on the menu type page, with Volume preselected.
				case eARCMainPageButton.Add:
					wizardSelectARC2MenuTypePage.MenuType = ARCMenuType.Volume;
					wizardControl.StepNext( getNextPageOffset( wizardSelectARC2MenuTypePage, wizardARC2MainPage ) );
					break;
				case eARCMainPageButton.Delete:
					// Delete removes the selected item and stays on the main page.
					wizardARC2MainPage.removeSelectedItem();
					break;
				case eARCMainPageButton.Duplicate:
				{
					ARC2MenuItemData arc2Data = wizardARC2MainPage.getSelItem();
					// The option page gets a clone marked Duplicate, so the selected entry is not
					// the object that page receives.
					ARC2MenuItemData cloneData = (ARC2MenuItemData)arc2Data.Clone();
					cloneData.editMode = eARC2EditMode.Duplicate;

					switch ( arc2Data.menuType )
					{
						case ARCMenuType.Volume:
							// Any volume type other than Continuous goes to the enumerated volume
							// page.
							if ( cloneData.volumeData.type == eARC2VolumeType.Continuous )
							{
								wizardSelectARC2ContinuousVolumePage.menuData = cloneData;
								wizardControl.StepNext( getNextPageOffset( wizardSelectARC2ContinuousVolumePage, wizardARC2MainPage ) );
							}
							else
							{
								wizardSelectARC2EnumeratedVolumePage.menuData = cloneData;
								wizardControl.StepNext( getNextPageOffset( wizardSelectARC2EnumeratedVolumePage, wizardARC2MainPage ) );
							}
							break;
						case ARCMenuType.Mute:
							wizardSelectARC2MuteOptionsPage.menuData = cloneData;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2MuteOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.OC:
							wizardSelectARC2OCOptionsPage.menuData = cloneData;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2OCOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.Source:
							wizardSelectARC2SelectOptionsPage.menuData = cloneData;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2SelectOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.Preset:
							wizardSelectARC2PresetOptionsPage.menuData = cloneData;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2PresetOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.NoiseGen:
							wizardSelectARC2NoiseGenOptionsPage.menuData = cloneData;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2NoiseGenOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.RoomCombine:
							wizardSelectARC2RoomCombineOptionsPage.menuData = cloneData;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2RoomCombineOptionsPage, wizardARC2MainPage ) );
							break;
						
						// A menu type with no case here, for example Volume when falling through
						// other values, leaves the wizard on the main page.
						default:
							break;
					}
				}
					break;
				case eARCMainPageButton.Edit:
				{
					ARC2MenuItemData arc2Data = wizardARC2MainPage.getSelItem();
					// Edit passes the selected item itself, not a copy. Changes made on the option
					// page apply to that same object.
					arc2Data.editMode = eARC2EditMode.Edit;

					switch ( arc2Data.menuType )
					{
						case ARCMenuType.Volume:
							if ( arc2Data.volumeData.type == eARC2VolumeType.Continuous )
							{
								wizardSelectARC2ContinuousVolumePage.menuData = arc2Data;
								wizardControl.StepNext( getNextPageOffset( wizardSelectARC2ContinuousVolumePage, wizardARC2MainPage ) );
							}
							else
							{
								wizardSelectARC2EnumeratedVolumePage.menuData = arc2Data;
								wizardControl.StepNext( getNextPageOffset( wizardSelectARC2EnumeratedVolumePage, wizardARC2MainPage ) );
							}

							break;
						case ARCMenuType.Mute:
							wizardSelectARC2MuteOptionsPage.menuData = arc2Data;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2MuteOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.OC:
							wizardSelectARC2OCOptionsPage.menuData = arc2Data;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2OCOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.Source:
							wizardSelectARC2SelectOptionsPage.menuData = arc2Data;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2SelectOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.Preset:
							wizardSelectARC2PresetOptionsPage.menuData = arc2Data;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2PresetOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.NoiseGen:
							wizardSelectARC2NoiseGenOptionsPage.menuData = arc2Data;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2NoiseGenOptionsPage, wizardARC2MainPage ) );
							break;
						case ARCMenuType.RoomCombine:
							wizardSelectARC2RoomCombineOptionsPage.menuData = arc2Data;
							wizardControl.StepNext( getNextPageOffset( wizardSelectARC2RoomCombineOptionsPage, wizardARC2MainPage ) );
							break;
						
						default:
							break;
					}
				}
					break;
			}
		}
		
		private void wizardSelectControllerExPage_ButtonClicked( object sender, SelectControllerExPageButtonClickedEventArgs e )
		{
			// Every case in this switch is empty, so no button click starts an action in this
			// handler.
			switch ( e.buttonIndex )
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
			}
		}

		#endregion

		#region wizardControl.PageShown Event
		private void wizardControl_PageShown( object sender, WizardForm.EventNextArgs e )
		{
			// currentPage is updated on every page change. The cast throws InvalidCastException if
			// the sender is not a WizardPageBase.
			currentPage = (WizardPageBase)sender;
			
			bool bFinish = false;

			// The controller selection page is put into its add state each time it is shown.
			if( wizardSelectControllerExPage.Equals( sender ) )
				wizardSelectControllerExPage.setAddState();

			// This array lists the pages on which the cancel button reads Finish. It is rebuilt on
			// every PageShown call.
			WizardPageBase[] finishPages = { wizardSelectControllerExPage, 
									  wizardSelectARC2PreferencesPage, wizardSelectARC2DownloadPage,
									  wizardAnalogPotCalibrationPage, wizardAnalogSwitchLogicPage,
									  wizardEmergencyOutputVolumesPage, wizardEmergencyMuteTestPage,
									  wizardEmergencyOutputLogicPage,
									  k1VolumePage, k1MutePage, k1SourceSelectPage, k1PresetPage,
									  k1PageStationPage, k1SelectSetPage, k1eConfigPage, k1ProgramPage, 
									  k1PreferencesPage,
									  sw4MutePage, sw4SelectPage, sw4PresetPage, sw4RoomCombinePage, 
									  sw4PageStationPage, sw4PreferencePage, sw4ProgramPage, sw4ConfigPage,
									  swkMutePage, swkMuteVolumePage, swkSourceSelectPage, 
									  swkSourceSelectVolumePage, swkSelectSetPage, swkPresetPage,
									  swkPresetVolumePage, swkRoomCombinePage, swkRoomCombineVolumePage,
									  swkPageStationPage, swkPageStationVolumePage, swkPreferencePage, 
									  swkProgramPage,
									  micMutePage, micMutePTTPage, micSourceSelectPage, 
									  micSourceSelectPTTPage, micPresetPage, micPresetPTTPage,
									  micPageStationPage, micPageStationPTTPage, micRoomCombinePage, 
									  micRoomCombinePTTPage, micPreferencePage, micProgramPage };
			// A linear search that compares each listed page with the sender using Equals, and
			// stops at the first match.
			foreach( WizardPageBase page in finishPages )
		    { 
                
				if (page.Equals(sender))
				{
					bFinish = true;
					break;
				}
			}
					  
			// In WinForms, the ampersand makes the next letter the button's keyboard mnemonic: F
			// for Finish, C for Cancel.
			if ( bFinish )
				this.wizardControl.CancelText = "&Finish";
			else
				this.wizardControl.CancelText = "&Cancel";

			// Each preference page casts selectedARCController to its own menu type. A controller
			// object of a different type would throw InvalidCastException. A null controller
			// passes through the cast as null.
			if ( sw4PreferencePage.Equals( sender ) )
				sw4PreferencePage.setTooltipData( (ARCSW4Menu)selectedARCController );
			else if ( k1PreferencesPage.Equals( sender ) )
				k1PreferencesPage.setTooltipData( (ARCK1Menu)selectedARCController );
			else if ( swkPreferencePage.Equals( sender ) )
				swkPreferencePage.setTooltipData( (ARCSWKMenu)selectedARCController );
			else if ( micPreferencePage.Equals( sender ) )
				micPreferencePage.setTooltipData( (ARCMICMenu)selectedARCController );
		}
		#endregion

		#region back page controls
		/// <summary>
		/// Back navigation for the RC4 pages. Each page returns to the one before it in the RC4
		/// sequence, and the main page returns to controller selection.
		/// </summary>
		private void BackRC4Page( object sender, ref WizardForm.EventNextArgs e )
		{
			if ( rc4MainPage.Equals( sender ) )
				e.Step = getBackPageOffset( wizardSelectControllerExPage, e.CurrentPage );
			else if ( rc4SourceSelectPage.Equals( sender ) )
				e.Step = getBackPageOffset( rc4MainPage, e.CurrentPage );
			else if ( rc4PresetPage.Equals( sender ) )
				e.Step = getBackPageOffset( rc4MainPage, e.CurrentPage );
			else if ( rc4VolumePage.Equals( sender ) )
			{
				// The volume page can be reached from two pages. If ControlType is SourceSelect,
				// Back goes to the source select page; for any other value it goes to the preset
				// page.
				AnalogRC4Data ard = rc4VolumePage.RC4Data;

				if ( ard.ControlType == eRC4ControlType.SourceSelect )
					e.Step = getBackPageOffset( rc4SourceSelectPage, e.CurrentPage );
				else
					e.Step = getBackPageOffset( rc4PresetPage, e.CurrentPage );
			}
			else if ( rc4InputPage.Equals( sender ) )
				e.Step = getBackPageOffset( rc4VolumePage, e.CurrentPage );
			else if ( rc4SelectorCalibrationPage.Equals( sender ) )
				e.Step = getBackPageOffset( rc4InputPage, e.CurrentPage );
			else if ( rc4PotCalibrationPage.Equals( sender ) )
			{
				// The pot calibration page's RC4 data is passed to the selector calibration page
				// before stepping back to it, so values entered on the later page are kept.
				AnalogRC4Data ard = rc4PotCalibrationPage.getAnalogRC4Data();

				rc4SelectorCalibrationPage.setAnalogRC4Data( ard, true );

				e.Step = getBackPageOffset( rc4SelectorCalibrationPage, e.CurrentPage );
			}
		}

		/// <summary>
		/// Back navigation for the OC pages. The settings page returns to controller selection, and
		/// the other pages go back one page at a time in the order settings, param, output, logic.
		/// </summary>
		private void BackOCPage( object sender, ref WizardForm.EventNextArgs e )
		{
			if ( wizardOCSettingsPage.Equals( sender ) )
				e.Step = getBackPageOffset( wizardSelectControllerExPage, e.CurrentPage );
			else if ( wizardOCParamPage.Equals( sender ) )
			{
				// The param page's OC data is copied into the settings page before returning to
				// it.
				wizardOCSettingsPage.OCData = wizardOCParamPage.OCData;
				e.Step = getBackPageOffset( wizardOCSettingsPage, e.CurrentPage );
			}
			else if ( wizardOCOutputPage.Equals( sender ) )
			{
				// The output page's OC data is given to the param page before the step back. The
				// logic page copies no data.
				wizardOCParamPage.OCData = wizardOCOutputPage.getOCData();
				e.Step = getBackPageOffset( wizardOCParamPage, e.CurrentPage );
			}
			else if ( wizardOCLogicPage.Equals( sender ) )
				e.Step = getBackPageOffset( wizardOCOutputPage, e.CurrentPage );
		}
		#endregion
	}
}
