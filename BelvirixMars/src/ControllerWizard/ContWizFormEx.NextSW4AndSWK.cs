/*
 * Drives the controller wizard's Next-button moves for two controller families: the SW4 pages and
 * the SWK pages. Each handler checks which page raised Next, copies that page's edits into the
 * shared selectedARCController menu object, loads the next page's data, and sets e.Step to the
 * offset from the current page to the target page. The select-controller branch must run first,
 * because it seeds every page of the family with names, counts, zones and edit mode before any of
 * them is shown. SW4 function pages loop over entries on the same page before moving on to
 * preferences, while SWK function pages each hand off to a paired volume page. Two helpers rewrite
 * page titles, descriptions and control text, and set the size and type of any MenuArc controls
 * found.
 */
using System;

using System.Windows.Forms;

using CommonLib = Belvirix.Mars.CommonLib;

using UtilityLibrary;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard {
	public partial class ContWizFormEx : Form {
		/// <summary>
		/// Handles Next for SW4 pages by checking sender against each page in turn; every matched
		/// branch returns at once. e.Step is relative: with the current page at index 2 and the
		/// target at index 5, Step is 3, which skips the pages in between.
		/// </summary>
		private void NextARCSW4Page( object sender, ref WizardForm.EventNextArgs e ) {

			// A hard cast, so a selected controller of any other menu type throws here before any
			// page is touched.
			CommonLib.ARCSW4Menu pMenu = ( CommonLib.ARCSW4Menu )selectedARCController;
			//-------------------------------------------------------
			if( wizardSelectControllerExPage.Equals( sender ) ) {
				//Called by wizardSelectControllerExPage when 'Next' button pressed.

				e.Step = sw4MainPage.Index - e.CurrentPage.Index;
				// Every SW4 page below gets the same ArcEx4eCount from the menu before it is first
				// shown, so all pages agree on the count.
				sw4MainPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				sw4MainPage.SetPageType( CommonLib.eARCType.SW4_ARC, "ARC-SW4e" );
				sw4MainPage.ARCName = pMenu.ARCName;
				sw4MainPage.Address = pMenu.ARCAddress;

				sw4ConfigPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				sw4ConfigPage.SetPageType( CommonLib.eControllerType.arcSW4, "ARC-SW4e" );
				// The config page is reset before the stored menu type is applied, so in Edit mode
				// it shows the saved choice; in any other mode it stays in its reset state.
				sw4ConfigPage.ResetControls();
				if( wizardSelectControllerExPage.EditMode == CommonLib.eExternalControllerEditMode.Edit ) 
				{
					sw4ConfigPage.SetSelectedMenu( ((CommonLib.ARCSW4Menu)selectedARCController).MenuItem.MenuType );
				}

				sw4MutePage.ArcEx4eCount = pMenu.ArcEx4eCount;
				// The active gang index is reset here so that each per-entry loop on this page
				// starts again from the beginning when the wizard is re-entered.
				sw4MutePage.ResetModularArcActiveGangIndex();
				sw4MutePage.ArcType = CommonLib.eARCType.SW4_ARC;

				sw4SelectPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				sw4SelectPage.ResetModularArcActiveGangIndex();
				sw4SelectPage.ArcType = CommonLib.eARCType.SW4_ARC;

				sw4PresetPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				sw4PresetPage.ResetModularArcActiveGangIndex();
				sw4PresetPage.ArcType = CommonLib.eARCType.SW4_ARC;

				sw4PageStationPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				sw4PageStationPage.ResetModularArcActiveGangIndex();
				sw4PageStationPage.ArcType = CommonLib.eARCType.SW4_ARC;

				// The room-combine page only receives the count; it gets no gang reset and no
				// ArcType.
				sw4RoomCombinePage.ArcEx4eCount = pMenu.ArcEx4eCount;

				sw4PreferencePage.ArcEx4eCount = pMenu.ArcEx4eCount;
				sw4PreferencePage.SetPageType( CommonLib.eARCType.SW4_ARC, "ARC-SW4e" );
				// The preference page works on the menu's own Preferences, which are written back
				// when that page's Next runs.
				sw4PreferencePage.MenuData = ( (CommonLib.ARCSW4Menu)selectedARCController ).Preferences;

				sw4ProgramPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				sw4ProgramPage.SetPageType( CommonLib.eARCType.SW4_ARC, "ARC-SW4e" );

				// NewWithoutProgramming maps to ConfigOnly, Edit maps to EDIT, and any other mode
				// maps to ADD.
				if( wizardSelectControllerExPage.EditMode == CommonLib.eExternalControllerEditMode.NewWithoutProgramming )
					( ( CommonLib.ARCSW4Menu )selectedARCController ).EditMode = CommonLib.eARCEditMode.ConfigOnly;
				else
					( ( CommonLib.ARCSW4Menu )selectedARCController ).EditMode = ( wizardSelectControllerExPage.EditMode == CommonLib.eExternalControllerEditMode.Edit ) ? CommonLib.eARCEditMode.EDIT : CommonLib.eARCEditMode.ADD;
	
				return;
			}
			//-------------------------------------------------------
			else if( sw4MainPage.Equals( sender ) ) {
				//Called by sw4MainPage when 'Next' button pressed.
				pMenu.ARCName = sw4MainPage.ARCName;
				pMenu.ARCAddress = sw4MainPage.Address;

				e.Step = sw4ConfigPage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( sw4ConfigPage.Equals( sender ) ) {
				//Called by sw4ConfigPage when 'Next' button pressed.
				CommonLib.ARCMenuItemData pMI = ( ( CommonLib.ARCSW4Menu )selectedARCController ).MenuItem;
				// The chosen menu type picks the next page. An existing MenuItem is kept only if
				// it already has the matching type; otherwise it is replaced by a new one built
				// with ArcEx4eCount, which discards the earlier item.
				switch( sw4ConfigPage.GetSelectedMenu() ) {
					// For Mute, the data index is reset before the current entry is read, so the
					// mute page opens on the first entry.
					case CommonLib.ModARCMenuType.Mute:
						if( !( pMenu.MenuItem  is CommonLib.ArcSW4eMuteVolume ) )
							pMenu.MenuItem = CommonLib.ArcSW4eMuteVolume.CreateClass(pMenu.ArcEx4eCount);

						sw4MutePage.ArcType = CommonLib.eARCType.SW4_ARC;
						(pMenu.MenuItem as CommonLib.ArcSW4eMuteVolume).ResetArcEx4eDataArrayIndex();
						sw4MutePage.MenuData = (pMenu.MenuItem as CommonLib.ArcSW4eMuteVolume).GetCurrentEx4eMuteData();
						e.Step = sw4MutePage.Index - e.CurrentPage.Index;
						break;
					case CommonLib.ModARCMenuType.Select:
						if (!(pMenu.MenuItem is CommonLib.ArcSW4eSourceSelectVolume))
							pMenu.MenuItem = CommonLib.ArcSW4eSourceSelectVolume.CreateClass(pMenu.ArcEx4eCount);

						sw4SelectPage.ArcType = CommonLib.eARCType.SW4_ARC;
						(pMenu.MenuItem as CommonLib.ArcSW4eSourceSelectVolume).ResetArcEx4eDataArrayIndex();
						sw4SelectPage.MenuData = 
							(pMenu.MenuItem as CommonLib.ArcSW4eSourceSelectVolume).GetCurrentEx4eSourceSelectData();
						e.Step = sw4SelectPage.Index - e.CurrentPage.Index;
						break;
					case CommonLib.ModARCMenuType.Preset:
						if (!(pMenu.MenuItem is CommonLib.ArcSW4ePresetVolume))
							pMenu.MenuItem = CommonLib.ArcSW4ePresetVolume.CreateClass(pMenu.ArcEx4eCount);

						sw4PresetPage.ArcType = CommonLib.eARCType.SW4_ARC;
						(pMenu.MenuItem as CommonLib.ArcSW4ePresetVolume).ResetArcEx4eDataArrayIndex();
						sw4PresetPage.MenuData = (pMenu.MenuItem as CommonLib.ArcSW4ePresetVolume).GetCurrentEx4ePresetData();
						e.Step = sw4PresetPage.Index - e.CurrentPage.Index;
						break;
					case CommonLib.ModARCMenuType.PageStation:
						if (!(pMenu.MenuItem is CommonLib.ArcSW4ePageStationVolume))
							pMenu.MenuItem = CommonLib.ArcSW4ePageStationVolume.CreateClass(pMenu.ArcEx4eCount);

						sw4PageStationPage.ArcType = CommonLib.eARCType.SW4_ARC;
						(pMenu.MenuItem as CommonLib.ArcSW4ePageStationVolume).ResetArcEx4eDataArrayIndex();
						sw4PageStationPage.MenuData = (pMenu.MenuItem as CommonLib.ArcSW4ePageStationVolume).GetCurrentEx4ePageStationData();
						e.Step = sw4PageStationPage.Index - e.CurrentPage.Index;
						break;
					case CommonLib.ModARCMenuType.RoomCombine:
						// In this case a new ARCSW4Mute is held only in the local pMI; the menu's
						// MenuItem is set from the page data when the room-combine page's Next
						// runs.
						if( !(pMI is CommonLib.ARCSW4Mute) )
							pMI = CommonLib.ARCSW4Mute.CreateClass();
						pMI.MenuType = CommonLib.ModARCMenuType.RoomCombine;
						
						sw4RoomCombinePage.MenuData = ( CommonLib.ARCSW4Mute ) pMI;
						e.Step = sw4RoomCombinePage.Index - e.CurrentPage.Index;
						break;
					// Any other menu type goes straight to the preference page.
					default:
						e.Step = sw4PreferencePage.Index - e.CurrentPage.Index;
						break;
				}
				// Runs after every selection, including the default case.
				AddSelectedARCController();
				return;
			}
			//-------------------------------------------------------
			else if (sw4MutePage.Equals(sender))
			{
				//Called by sw4MutePage when 'Next' button pressed.
				(pMenu.MenuItem as CommonLib.ArcSW4eMuteVolume)
					.StoreCurrentEx4eMuteData(sw4MutePage.MenuData);
				// The page's edits are stored into the current entry before advancing. MoveNext
				// reports whether another entry remains.
				bool moveNext =
					(pMenu.MenuItem as CommonLib.ArcSW4eMuteVolume).MoveNextEx4eMuteData();
				// While entries remain, the wizard stays on this page: target and current index
				// are equal, so Step is 0, and MenuData is reloaded with the next entry for the
				// next active gang. Once the entries run out, it moves on to preferences.
				if (moveNext)
				{
					sw4MutePage.ArcType = CommonLib.eARCType.SW4_ARC;
					sw4MutePage.ModularArcActiveGangIndex = pMenu.GetNextActiveGangIndex();
					sw4MutePage.MenuData =
						(pMenu.MenuItem as CommonLib.ArcSW4eMuteVolume).GetCurrentEx4eMuteData();
					e.Step = sw4MutePage.Index - e.CurrentPage.Index;
				}
				else
				{
					e.Step = sw4PreferencePage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}
				return;
			}
			//-------------------------------------------------------
			else if( sw4SelectPage.Equals( sender ) ) {
				//Called by sw4SelectPage when 'Next' button pressed.
				CommonLib.Zone param = sw4SelectPage.MenuData.Parameter;
				(pMenu.MenuItem as CommonLib.ArcSW4eSourceSelectVolume)
					.StoreCurrentEx4eSourceSelectData(sw4SelectPage.MenuData);
				bool moveNext =
					(pMenu.MenuItem as CommonLib.ArcSW4eSourceSelectVolume).MoveNextEx4eSourceSelectData();
				if( moveNext ) {
					sw4SelectPage.ArcType = CommonLib.eARCType.SW4_ARC;
					sw4SelectPage.ModularArcActiveGangIndex = pMenu.GetNextActiveGangIndex();
					CommonLib.ARCSW4Select select = 
						(pMenu.MenuItem as CommonLib.ArcSW4eSourceSelectVolume).GetCurrentEx4eSourceSelectData();
					select.Parameter = param;
					sw4SelectPage.MenuData = select;
					e.Step = sw4SelectPage.Index - e.CurrentPage.Index;
				}
				else {
					e.Step = sw4PreferencePage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}
				return;
			}
			//-------------------------------------------------------
			else if (sw4PresetPage.Equals(sender))
			{
				//Called by sw4PresetPage when 'Next' button pressed.
				bool enableRadio = sw4PresetPage.MenuData.EnableRadioButtonMode;
				bool enableOff = sw4PresetPage.MenuData.EnableOffPresets;
				(pMenu.MenuItem as CommonLib.ArcSW4ePresetVolume)
					.StoreCurrentEx4ePresetData(sw4PresetPage.MenuData);
				bool moveNext =
					(pMenu.MenuItem as CommonLib.ArcSW4ePresetVolume).MoveNextEx4ePresetData();
				if (moveNext)
				{
					sw4PresetPage.ArcType = CommonLib.eARCType.SW4_ARC;
					sw4PresetPage.ModularArcActiveGangIndex = pMenu.GetNextActiveGangIndex();
					CommonLib.ARCSW4Preset preset =
						(pMenu.MenuItem as CommonLib.ArcSW4ePresetVolume).GetCurrentEx4ePresetData();
					preset.EnableRadioButtonMode = enableRadio;
					preset.EnableOffPresets = enableOff;
					sw4PresetPage.MenuData = preset;
					e.Step = sw4PresetPage.Index - e.CurrentPage.Index;
				}
				else
				{
					e.Step = sw4PreferencePage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}
				return;
			}
			//-------------------------------------------------------
			else if (sw4PageStationPage.Equals(sender))
			{
				//Called by sw4PageStationPage when 'Next' button pressed.
				(pMenu.MenuItem as CommonLib.ArcSW4ePageStationVolume)
					.StoreCurrentEx4ePageStationData(sw4PageStationPage.MenuData);
				// Follows the same store, advance and reload loop as the mute page, but carries no
				// values over to the next entry.
				bool moveNext =
					(pMenu.MenuItem as CommonLib.ArcSW4ePageStationVolume).MoveNextEx4ePageStationData();
				if (moveNext)
				{
					sw4PageStationPage.ArcType = CommonLib.eARCType.SW4_ARC;
					sw4PageStationPage.ModularArcActiveGangIndex = pMenu.GetNextActiveGangIndex();
					sw4PageStationPage.MenuData =
						(pMenu.MenuItem as CommonLib.ArcSW4ePageStationVolume).GetCurrentEx4ePageStationData();
					e.Step = sw4PageStationPage.Index - e.CurrentPage.Index;
				}
				else
				{
					e.Step = sw4PreferencePage.Index - e.CurrentPage.Index;
					AddSelectedARCController();
				}
				return;
			}
			//-------------------------------------------------------
			else if( sw4RoomCombinePage.Equals( sender ) ) {
				//Called by sw4RoomCombine Page when 'Next' button pressed.

				( ( CommonLib.ARCSW4Menu )selectedARCController ).MenuItem = sw4RoomCombinePage.MenuData;
				e.Step = sw4PreferencePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( sw4PreferencePage.Equals( sender ) ) {
				//Called by sw4PreferencePage when 'Next' button pressed.
				( ( CommonLib.ARCSW4Menu )selectedARCController ).Preferences = sw4PreferencePage.MenuData;

				sw4ProgramPage.arcData = ( CommonLib.ARCSW4Menu )selectedARCController;
				return;
			}
			//-------------------------------------------------------
			else if( sw4ProgramPage.Equals( sender ) ) {
				//Called by sw4ProgramPage when 'Next' button pressed.
				e.Step = -sw4ProgramPage.Index;
				return;
			}

			return;
		}

		/// <summary>
		/// Handles Next for SWK pages with the same sender checks. Each function page stores its
		/// part of the menu item and then leads to a paired volume page that edits K1ConfigData;
		/// every volume page then leads to preferences.
		/// </summary>
		private void NextARCSWKPage( object sender, ref WizardForm.EventNextArgs e ) {
			// A hard cast, so a selected controller of any other type throws before any branch
			// runs.
			CommonLib.ARCSWKMenu pMenu =  ( CommonLib.ARCSWKMenu )selectedARCController;
			//-------------------------------------------------------
			if( wizardSelectControllerExPage.Equals( sender ) ) {
				//Called by wizardSelectControllerExPage when 'Next' button pressed.
				e.Step = swkMainPage.Index - e.CurrentPage.Index;
				swkMainPage.SetPageType( CommonLib.eARCType.SWK_ARC, "ARC-SWK" );
				swkMainPage.ARCName = pMenu.ARCName;
				swkMainPage.Address = pMenu.ARCAddress;

				swkConfigPage.ResetControls();
				swkConfigPage.SetPageType( CommonLib.eControllerType.arcSWK, "ARC-SWK" );
				if( wizardSelectControllerExPage.EditMode == CommonLib.eExternalControllerEditMode.Edit) {
					swkConfigPage.SetSelectedMenu( ((CommonLib.ARCSWKMenu)selectedARCController).MenuItem.MenuType );
				}

				// The zone lists, site configuration and presets held by the form are pushed into
				// every SWK page up front, so later branches only need to set MenuData.
				swkMutePage.setZoneData( buttonsZones );
				swkMuteVolumePage.setZoneData( volumeZones );

				swkSourceSelectPage.setConfigData( siteFile.configData );
				swkSourceSelectPage.setZoneData( radioButtonZones );
				swkSourceSelectVolumePage.setZoneData( volumeZones );

				swkSelectSetPage.setZoneData( volumeZones );

				swkPresetPage.setPresetData( siteFile.presets );
				swkPresetVolumePage.setZoneData( volumeZones );

				swkPageStationPage.setConfigData( siteFile.configData );
				swkPageStationVolumePage.setZoneData( volumeZones );

				swkPreferencePage.SetPageType( CommonLib.eARCType.SWK_ARC, "ARC-SWK" );
				swkPreferencePage.MenuData = pMenu.Preferences;

				swkProgramPage.SetPageType( CommonLib.eARCType.SWK_ARC, "ARC-SWK" );
				// Only the program page receives the control network and host control objects.
				swkProgramPage.setControlNet( ctrlNet );
				swkProgramPage.setHostControl( hostControl );

				if( wizardSelectControllerExPage.EditMode == CommonLib.eExternalControllerEditMode.NewWithoutProgramming )
					( ( CommonLib.ARCSWKMenu )selectedARCController ).EditMode = CommonLib.eARCEditMode.ConfigOnly;
				else
					( ( CommonLib.ARCSWKMenu )selectedARCController ).EditMode = ( wizardSelectControllerExPage.EditMode == CommonLib.eExternalControllerEditMode.Edit ) ? CommonLib.eARCEditMode.EDIT : CommonLib.eARCEditMode.ADD;
				return;
			}
			//-------------------------------------------------------
			else if( swkMainPage.Equals( sender ) ) {
				//Called by swkMainPage when 'Next' button pressed.
				pMenu.ARCName = swkMainPage.ARCName;
				pMenu.ARCAddress = swkMainPage.Address;
				return;
			}
			//-------------------------------------------------------
			else if( swkConfigPage.Equals( sender ) ) {
				//Called by swkConfigPage when 'Next' button pressed.
				switch( swkConfigPage.GetSelectedMenu() ) {
					case CommonLib.ModARCMenuType.Mute: {
							if( !( pMenu.MenuItem is CommonLib.ARCSWKMuteVolume ) ) {
								pMenu.MenuItem = CommonLib.ARCSWKMuteVolume.CreateClass();
							}
							pMenu.MenuItem.MenuType = CommonLib.ModARCMenuType.Mute;

							CommonLib.ARCSWKMuteVolume muteVolume = pMenu.MenuItem as CommonLib.ARCSWKMuteVolume;
							swkMutePage.MenuData = muteVolume.SW4MuteData;

							e.Step = swkMutePage.Index - e.CurrentPage.Index;
							break;
						}
					case CommonLib.ModARCMenuType.Select: {
							if( !( pMenu.MenuItem is CommonLib.ARCSWKSourceSelectVolume ) )
								pMenu.MenuItem = CommonLib.ARCSWKSourceSelectVolume.CreateClass();

							CommonLib.ARCSWKSourceSelectVolume sourceSelectVolume = pMenu.MenuItem as CommonLib.ARCSWKSourceSelectVolume;
							swkSourceSelectPage.MenuData = sourceSelectVolume.SelectData;

							e.Step = swkSourceSelectPage.Index - e.CurrentPage.Index;
							break;
						}
					case CommonLib.ModARCMenuType.SelectSet: {
							if( !( pMenu.MenuItem is CommonLib.ARCSWKSelectSet ) )
								pMenu.MenuItem = CommonLib.ARCSWKSelectSet.CreateClass();

							swkSelectSetPage.MenuData = pMenu.MenuItem as CommonLib.ARCSWKSelectSet;

							e.Step = swkSelectSetPage.Index - e.CurrentPage.Index;
							break;
						}
					case CommonLib.ModARCMenuType.Preset: {
							if( !( pMenu.MenuItem is CommonLib.ARCSWKPresetVolume ) )
								pMenu.MenuItem = CommonLib.ARCSWKPresetVolume.CreateClass();

							CommonLib.ARCSWKPresetVolume presetVolume = pMenu.MenuItem as CommonLib.ARCSWKPresetVolume;
							swkPresetPage.MenuData = presetVolume.SW4PresetData;

							e.Step = swkPresetPage.Index - e.CurrentPage.Index;
							break;
						}
					case CommonLib.ModARCMenuType.PageStation: {
							if( !( pMenu.MenuItem is CommonLib.ARCSWKPageStationVolume ) )
								pMenu.MenuItem = CommonLib.ARCSWKPageStationVolume.CreateClass();

							CommonLib.ARCSWKPageStationVolume psVolume = pMenu.MenuItem as CommonLib.ARCSWKPageStationVolume;
							swkPageStationPage.MenuData = psVolume.SW4PageStationData;

							e.Step = swkPageStationPage.Index - e.CurrentPage.Index;
							break;
						}
					case CommonLib.ModARCMenuType.RoomCombine: {
							// An existing mute-volume item is reused and takes the room-combine
							// menu type, as a newly created one does.
							if( !( pMenu.MenuItem is CommonLib.ARCSWKMuteVolume ) ) {
								pMenu.MenuItem = CommonLib.ARCSWKMuteVolume.CreateClass();
							}
							pMenu.MenuItem.MenuType = CommonLib.ModARCMenuType.RoomCombine;

							CommonLib.ARCSWKMuteVolume muteVolume = pMenu.MenuItem as CommonLib.ARCSWKMuteVolume;
							swkRoomCombinePage.MenuData = muteVolume.SW4MuteData;

							e.Step = swkRoomCombinePage.Index - e.CurrentPage.Index;
							break;
						}
					// These types, and any type not listed, leave e.Step unchanged, though
					// AddSelectedARCController still runs.
					case CommonLib.ModARCMenuType.SWorksZoneRecall:
					case CommonLib.ModARCMenuType.SWorksZoneActivate:
					default:
						break;
				}
				AddSelectedARCController();
				return;
			}
			//-------------------------------------------------------
			else if( swkMutePage.Equals( sender ) ) {
				//Called by swkMutePage when 'Next' button pressed.
				CommonLib.ARCSW4Mute muteData = swkMutePage.MenuData;
				// This hard cast relies on the config page's Mute branch having left an
				// ARCSWKMuteVolume in MenuItem.
				CommonLib.ARCSWKMuteVolume muteVolume = ( CommonLib.ARCSWKMuteVolume )pMenu.MenuItem;
				muteVolume.SW4MuteData = muteData;
				pMenu.MenuItem = muteVolume;

				// The volume page edits the same item's K1ConfigData, so the mute data and volume
				// settings end up in one item.
				swkMuteVolumePage.MenuData = muteVolume.K1ConfigData;

				e.Step = swkMuteVolumePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkMuteVolumePage.Equals( sender ) ) {
				//Called by swkMuteVolumePage when 'Next' button pressed.
				CommonLib.ARCSWKMuteVolume muteVolume = ( CommonLib.ARCSWKMuteVolume )pMenu.MenuItem;
				muteVolume.K1ConfigData = swkMuteVolumePage.MenuData;
				pMenu.MenuItem = muteVolume;

				e.Step = swkPreferencePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkRoomCombinePage.Equals( sender ) ) {
				//Called by swkRoomCombinePage when 'Next' button pressed.
				CommonLib.ARCSW4Mute muteData = swkRoomCombinePage.MenuData;
				// The room-combine pages share ARCSWKMuteVolume with the mute pages but use their
				// own page pair.
				CommonLib.ARCSWKMuteVolume muteVolume = ( CommonLib.ARCSWKMuteVolume )pMenu.MenuItem;
				muteVolume.SW4MuteData = muteData;
				pMenu.MenuItem = muteVolume;

				swkRoomCombineVolumePage.MenuData = muteVolume.K1ConfigData;

				e.Step = swkRoomCombineVolumePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkRoomCombineVolumePage.Equals( sender ) ) {
				//Called by swkRoomCombineVolumePage when 'Next' button pressed.
				CommonLib.ARCSWKMuteVolume muteVolume = ( CommonLib.ARCSWKMuteVolume )pMenu.MenuItem;
				muteVolume.K1ConfigData = swkRoomCombineVolumePage.MenuData;
				pMenu.MenuItem = muteVolume;

				e.Step = swkPreferencePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkSourceSelectPage.Equals( sender ) ) {
				//Called by swkSourceSelectPage when 'Next' button pressed.
				CommonLib.ARCSW4Select selectData = swkSourceSelectPage.MenuData;
				// Relies on the config page's Select branch having left an
				// ARCSWKSourceSelectVolume in MenuItem.
				CommonLib.ARCSWKSourceSelectVolume sourceSelectVolume = pMenu.MenuItem as CommonLib.ARCSWKSourceSelectVolume;
				sourceSelectVolume.SelectData = selectData;
				pMenu.MenuItem = sourceSelectVolume;


				//---------------------------------------
				//Special for smaller ARC-K1 that only has 1 param on it.
				if( sourceSelectVolume.K1ConfigData.KnobA.ControlParameter.ControllerNumber == 0
					&& selectData.Parameter != null ) {

					CommonLib.Zone param = siteFile.zoneData.FindCompatibleZone(
						selectData.Parameter, CommonLib.eZoneControlType.continuous );
					if( param != null ) {
						sourceSelectVolume.K1ConfigData.KnobA.ControlParameter = param;
					}
				}
				//---------------------------------------


				swkSourceSelectVolumePage.MenuData = sourceSelectVolume.K1ConfigData;

				e.Step = swkSourceSelectVolumePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkSourceSelectVolumePage.Equals( sender ) ) {
				//Called by swkSourceSelectVolumePage when 'Next' button pressed.
				CommonLib.ARCSWKSourceSelectVolume sourceSelectVolume = ( CommonLib.ARCSWKSourceSelectVolume )pMenu.MenuItem;
				// Stores the volume page's K1ConfigData and goes to preferences.
				sourceSelectVolume.K1ConfigData = swkSourceSelectVolumePage.MenuData;
				pMenu.MenuItem = sourceSelectVolume;


				e.Step = swkPreferencePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkSelectSetPage.Equals( sender ) ) {
				//Called by swkSelectSetPage when 'Next' button pressed.
				pMenu.MenuItem = swkSelectSetPage.MenuData;

				e.Step = swkPreferencePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkPresetPage.Equals( sender ) ) {
				//Called by swkPresetPage when 'Next' button pressed.
				CommonLib.ARCSW4Preset presetData = swkPresetPage.MenuData;
				// Relies on the config page's Preset branch having created an ARCSWKPresetVolume.
				CommonLib.ARCSWKPresetVolume presetVolume = pMenu.MenuItem as CommonLib.ARCSWKPresetVolume;
				presetVolume.SW4PresetData = presetData;
				pMenu.MenuItem = presetVolume;

				swkPresetVolumePage.MenuData = presetVolume.K1ConfigData;

				e.Step = swkPresetVolumePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkPresetVolumePage.Equals( sender ) ) {
				//Called by swkPresetVolumePage when 'Next' button pressed.
				CommonLib.ARCSWKPresetVolume presetVolume = pMenu.MenuItem as CommonLib.ARCSWKPresetVolume;
				presetVolume.K1ConfigData = swkPresetVolumePage.MenuData;
				pMenu.MenuItem = presetVolume;

				e.Step = swkPreferencePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkPageStationPage.Equals( sender ) ) {
				//Called by swkPageStationPage when 'Next' button pressed.
				CommonLib.ARCSW4PageStation psData = swkPageStationPage.MenuData;
				// Relies on the config page's PageStation branch having created an
				// ARCSWKPageStationVolume.
				CommonLib.ARCSWKPageStationVolume psVolume = ( CommonLib.ARCSWKPageStationVolume )pMenu.MenuItem;
				psVolume.SW4PageStationData = psData;
				pMenu.MenuItem = psVolume;

				swkPageStationVolumePage.MenuData = psVolume.K1ConfigData;

				e.Step = swkPageStationVolumePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkPageStationVolumePage.Equals( sender ) ) {
				//Called by swkPageStationVolumePage when 'Next' button pressed.
				CommonLib.ARCSWKPageStationVolume psVolume = pMenu.MenuItem as CommonLib.ARCSWKPageStationVolume;
				// Stores the object returned by Clone rather than the page's own instance. If
				// Clone returns another type, the as-cast yields null.
				psVolume.K1ConfigData = swkPageStationVolumePage.MenuData.Clone() as CommonLib.ARCK1Configuration;
				pMenu.MenuItem = psVolume;

				e.Step = swkPreferencePage.Index - e.CurrentPage.Index;
				return;
			}
			//-------------------------------------------------------
			else if( swkPreferencePage.Equals( sender ) ) {
				//Called by swkPreferencePage when 'Next' button pressed.
				pMenu.Preferences = swkPreferencePage.MenuData;

				swkProgramPage.arcData = ( CommonLib.ARCSWKMenu )selectedARCController;
				return;
			}
			//-------------------------------------------------------
			else if( swkProgramPage.Equals( sender ) ) {
				//Called by swkProgramPage when 'Next' button pressed.
				e.Step = -swkProgramPage.Index;
				return;
			}

			return;
		}

		/// <summary>
		/// Replaces every occurrence of toFind in the page's Description and Title; a null field is
		/// skipped. For example, a title "Setup X" with toFind "X" and toReplace "ARC-SWK" becomes
		/// "Setup ARC-SWK".
		/// </summary>
		private void ReplaceStr( WizardPageBase page, string toFind, string toReplace ) {
			if( page.Description != null ) {
				page.Description = page.Description.Replace( toFind, toReplace );
			}

			if( page.Title != null ) {
				page.Title = page.Title.Replace( toFind, toReplace );
			}
		}

		/// <summary>
		/// Walks the control tree recursively. Text is replaced only in Labels and Buttons, and
		/// only when toFind is non-empty, because String.Replace throws on an empty search string.
		/// </summary>
		private void ReplaceControlsStr( Control parentControl, string toFind, string toReplace ) {
			foreach( Control control in parentControl.Controls ) {

				// Any control with children, except a MenuArc, is recursed into instead of having
				// its own text replaced. A MenuArc always falls through to its own branch, even if
				// it has children.
				if( control.Controls != null && control.Controls.Count > 0 && !( control is MenuArc ) ) {
					ReplaceControlsStr( control, toFind, toReplace );
				}
				else if( control is Label && toFind.Length > 0 ) {
					control.Text = control.Text.Replace( toFind, toReplace );
				}
				else if( control is Button && toFind.Length > 0 ) {
					control.Text = control.Text.Replace( toFind, toReplace );
				}
				else if( control is MenuArc ) {
					MenuArc menu = ( MenuArc )control;
					// toReplace is compared with the type strings for EX2, EX3 and EX4, each of
					// which selects full size and the matching menu type. Any other value,
					// including the SWK text, selects the small SWK_ARC layout.
					if( toReplace == CommonLib.Controller.getControllerTypeString( CommonLib.eControllerType.SW4_ARC_EX2 ) ) {
						menu.SmallSize = false;
						menu.ControllerType = CommonLib.eMenuArcType.SW4_EX2;
					}
					else if( toReplace == CommonLib.Controller.getControllerTypeString( CommonLib.eControllerType.SW4_ARC_EX3 ) ) {
						menu.SmallSize = false;
						menu.ControllerType = CommonLib.eMenuArcType.SW4_EX3;
					}
					else if( toReplace == CommonLib.Controller.getControllerTypeString( CommonLib.eControllerType.SW4_ARC_EX4 ) ) {
						menu.SmallSize = false;
						menu.ControllerType = CommonLib.eMenuArcType.SW4_EX4;
					}
					else {
						menu.SmallSize = true;
						menu.ControllerType = CommonLib.eMenuArcType.SWK_ARC;
					}
				}
			}
		}
	} //end class ContWizFormEx
}//end namespace Belvirix.Mars.ControllerWizard
