/*
 * Handles the Next button of the controller wizard for two controller kinds, SW4 and SWK, and
 * provides helpers that rewrite text on wizard pages. Both Next handlers cast the shared
 * selectedARCController to their menu type, find which page raised the event by comparing sender
 * with each page field, and copy that page's data into the controller's menu item. They choose the
 * following page by setting e.Step to the target page's Index minus the current page's Index. The
 * selection page primes every page, and the configuration page picks which menu-item class and
 * branch to use. Detail pages store their data and lead to the preference page, which hands the
 * finished controller to the program page; the program page steps back to the page at index 0. The
 * string helpers rewrite a page's Title and Description and walk its child controls, updating
 * label and button text and any MenuArc.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Belvirix;
using Belvirix.CoreDLL;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;
using NetControl;

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>这是一个继承自Form窗体的类
	/// Summary description for Controller Wizard.
	/// </summary>
	public partial class ContWizForm : System.Windows.Forms.Form
	{
		//
		// Named Event Handler to handle the WizardForm.NextEvent event  
		// in the controller wizard application to move
		// to the correct page based on users selection.
		// For architecture consistency three argument are created:
		// sender: The object that triggered the next event
		// ref as: This argument is passed into the the event.  
		//         It allows use to pass the next step accross the stack.
		// e: Common EventArgs class
		//
		private void NextARCSW4Page(object sender, ref WizardForm.EventNextArgs e)
		{
			// The cast requires selectedARCController to be an ARCSW4Menu, or it throws before any
			// page is tested. Every branch below reads and writes this one object, so pages share
			// state only through it.
			ARCSW4Menu pMenu = (ARCSW4Menu)this.selectedARCController;

			//
			//  Send controller wizard selection page
			//
			if(sender.Equals(this.wizardSelectControllerExPage))
			{
				//
				// Set proper next page
				//
				e.Step = this.sw4MainPage.Index - e.CurrentPage.Index;


				//
				// Pass the expander count to the main page
				//
				this.sw4MainPage.ArcEx4eCount = pMenu.ArcEx4eCount;

				//
				// Setup ARC-SW4 Main Page
				// 
				this.sw4MainPage.SetPageType(eARCType.SW4, "ARC-SW4e");
				// The main page is loaded with the controller's current name and address. The main
				// page's own Next copies them back, so an edited controller shows its existing
				// values.
				this.sw4MainPage.ARCName = pMenu.ARCName;
				this.sw4MainPage.Address = pMenu.ARCAddress;

				//
				// Setup ARC-SW4 Configuration Page
				// 
				this.sw4ConfigPage.ArcEx4eCount=pMenu.ArcEx4eCount;
				// The controls are reset first so that nothing from an earlier run remains. Only
				// in Edit mode is the stored menu type then preselected, which assumes an edited
				// controller already has a non-null MenuItem.
				this.sw4ConfigPage.ResetControls();
				if (this.wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
				{
					this.sw4ConfigPage.SetSelectedMenu(((ARCSW4Menu)this.selectedARCController).MenuItem.MenuType);
				}

				//
				// Setup ARC-SW4 Mute Page
				//
				this.sw4MutePage.ArcEx4eCount = pMenu.ArcEx4eCount;
				// Each looping page is rewound to its first expander here, because later passes
				// only advance the index through GetNextActiveGangIndex.
				this.sw4MutePage.ResetModularArcActiveGangIndex();
				this.sw4MutePage.ArcType = eARCType.SW4;

				//
				// Setup ARC-SW4 Source Select Page
				//
				this.sw4SelectPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				this.sw4SelectPage.ResetModularArcActiveGangIndex();
				this.sw4SelectPage.ArcType = eARCType.SW4;

				//
				// Setup ARC-SW4 Preset Pages
				//
				this.sw4PresetPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				this.sw4PresetPage.ResetModularArcActiveGangIndex();
				this.sw4PresetPage.ArcType = eARCType.SW4;

				//
				// Setup ARC-SW4 Page Station
				//
				this.sw4PageStationPage.ArcEx4eCount = pMenu.ArcEx4eCount;
				this.sw4PageStationPage.ResetModularArcActiveGangIndex();
				this.sw4PageStationPage.ArcType = eARCType.SW4;

				//
				// Setup ARC-SW4 Room Combine
				//
				this.sw4RoomCombinePage.ArcEx4eCount=pMenu.ArcEx4eCount;

				//
				// Setup ARC-SW4 User Preferences
				//
				this.sw4PreferencePage.ArcEx4eCount=pMenu.ArcEx4eCount;
				// The preference page is given the controller's Preferences object. The preference
				// page's Next stores its MenuData back into Preferences.
				this.sw4PreferencePage.SetPageType(eARCType.SW4, "ARC-SW4e");
				this.sw4PreferencePage.MenuData = ((ARCSW4Menu)this.selectedARCController).Preferences;

				//
				// Setup ARC-SW4 Program Page
				//
				this.sw4ProgramPage.ArcEx4eCount=pMenu.ArcEx4eCount;
				// Create mode is used when the selection page has no edit mode; any other edit
				// mode, Edit included, yields View for the following pages.
				this.sw4ProgramPage.SetPageType(eARCType.SW4, "ARC-SW4e");


				//
				// Set the edit mode to help configure the pages in the next sequence
				//
				if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.None)
				{
					((ARCSW4Menu)this.selectedARCController).EditMode = eARCEditMode.Create;
				}
				else
				{
					((ARCSW4Menu)this.selectedARCController).EditMode = eARCEditMode.View;
				}


				// The return stops the other sender tests from running.
				return;
			}

			//
			//  Main Page
			//
			if(sender.Equals(this.sw4MainPage))
			{
				// The user's edits from the main page are written back. e.Step is left as the
				// wizard set it.
				pMenu.ARCName = this.sw4MainPage.ARCName;
				pMenu.ARCAddress = this.sw4MainPage.Address;
				return;
			}

			//
			//  Configuration Page
			//
			if(sender.Equals(this.sw4ConfigPage))
			{
				//
				// Read current controller configuration
				//
				ARCMenuItemData pMI = ((ARCSW4Menu)this.selectedARCController).MenuItem;

				//
				// Need to change menu type
				//
				switch(this.sw4ConfigPage.GetSelectedMenu())
				{
					// In each volume case, a menu item that already has the right class is kept so
					// its stored data survive. Otherwise it is replaced by a new one built for
					// ArcEx4eCount expanders, and the data index is rewound before the first
					// expander's data goes to the page.
					case ModARCMenuType.MuteVolume:
						if(!(pMenu.MenuItem is ArcSW4eMuteVolume))
						{
							pMenu.MenuItem = ArcSW4eMuteVolume.CreateClass(pMenu.ArcEx4eCount);
						}
						this.sw4MutePage.ArcType = eARCType.SW4;
						((ArcSW4eMuteVolume)pMenu.MenuItem).ResetArcEx4eDataArrayIndex();
						this.sw4MutePage.MenuData =((ArcSW4eMuteVolume)pMenu.MenuItem).GetCurrentEx4eMuteData();
						// e.Step is relative. For example, with the config page at index 3 and the
						// mute page at 6, the step is 6 - 3 = 3.
						e.Step = this.sw4MutePage.Index-e.CurrentPage.Index;
						break;

					case ModARCMenuType.SourceSelectVolume:
						if(!(pMenu.MenuItem is ArcSW4eSourceSelectVolume))
						{
							pMenu.MenuItem = ArcSW4eSourceSelectVolume.CreateClass(pMenu.ArcEx4eCount);
						}
						this.sw4SelectPage.ArcType = eARCType.SW4;
						((ArcSW4eSourceSelectVolume)pMenu.MenuItem).ResetArcEx4eDataArrayIndex();
						this.sw4SelectPage.MenuData =((ArcSW4eSourceSelectVolume)pMenu.MenuItem).GetCurrentEx4eSourceSelectData();
						e.Step = this.sw4SelectPage.Index-e.CurrentPage.Index;
						break;

					case ModARCMenuType.PresetVolume:
						if(!(pMenu.MenuItem is ArcSW4ePresetVolume))
						{
							pMenu.MenuItem = ArcSW4ePresetVolume.CreateClass(pMenu.ArcEx4eCount);
						}
						this.sw4PresetPage.ArcType = eARCType.SW4;
						((ArcSW4ePresetVolume)pMenu.MenuItem).ResetArcEx4eDataArrayIndex();
						this.sw4PresetPage.MenuData =((ArcSW4ePresetVolume)pMenu.MenuItem).GetCurrentEx4ePresetData();
						e.Step = this.sw4PresetPage.Index-e.CurrentPage.Index;
						break;

					case ModARCMenuType.PageStationVolume:
						if(!(pMenu.MenuItem is ArcSW4ePageStationVolume))
						{
							pMenu.MenuItem = ArcSW4ePageStationVolume.CreateClass(pMenu.ArcEx4eCount);
						}
						this.sw4PageStationPage.ArcType = eARCType.SW4;
						((ArcSW4ePageStationVolume)pMenu.MenuItem).ResetArcEx4eDataArrayIndex();
						this.sw4PageStationPage.MenuData =((ArcSW4ePageStationVolume)pMenu.MenuItem).GetCurrentEx4ePageStationData();
						e.Step = this.sw4PageStationPage.Index-e.CurrentPage.Index;
						break;

					case ModARCMenuType.MuteVolumeCombine:
						// pMI was read before the switch, so it is the controller's current item
						// whatever its class.
						if(!(pMI is ARCSW4Mute))
						{
							pMI = ARCSW4Mute.CreateClass();
						}
						// When pMI is the controller's current ARCSW4Mute, it is the same object,
						// so setting MenuType changes the stored item. A new object is held only
						// by the page until the Room Combine page's Next stores it into MenuItem.
						pMI.MenuType = ModARCMenuType.MuteVolumeCombine;
						// The cast always succeeds, because pMI is either the existing ARCSW4Mute
						// or the one just created.
						this.sw4RoomCombinePage.MenuData = (ARCSW4Mute)pMI;
						e.Step = this.sw4RoomCombinePage.Index-e.CurrentPage.Index;

						break;

					// For any other menu type the detail pages are skipped and the menu item is
					// left unchanged.
					default:
						e.Step = this.sw4PreferencePage.Index-e.CurrentPage.Index;
						break;
				}
				// This is reached after every case, the default included, so it always runs with
				// whatever MenuItem the case left.
				AddSelectedARCController();
				return;
            
			}

			//
			//  Zone Mute Page
			//
			if(sender.Equals(this.sw4MutePage))
			{
				((ArcSW4eMuteVolume)pMenu.MenuItem).StoreCurrentEx4eMuteData(this.sw4MutePage.MenuData);

				//
				// if more menu,loop show the page
				//
				bool moveNext=((ArcSW4eMuteVolume)pMenu.MenuItem).MoveNextEx4eMuteData();

				// Each expander has its own data set and shares one page. For example, with
				// ArcEx4eCount 2 the mute page is shown twice. While MoveNext reports more data,
				// the same page is reloaded with the next gang's data, and e.Step becomes the mute
				// page index minus itself, which is 0.
				if(moveNext==true)
				{

					this.sw4MutePage.ArcType = eARCType.SW4;
					this.sw4MutePage.ModularArcActiveGangIndex = pMenu.GetNextActiveGangIndex();
					this.sw4MutePage.MenuData = ((ArcSW4eMuteVolume)pMenu.MenuItem).GetCurrentEx4eMuteData();
					e.Step = this.sw4MutePage.Index-e.CurrentPage.Index;
					return;
				}
				else
				{
					// Once the last expander's data is stored, the wizard moves on to preferences.
					e.Step = this.sw4PreferencePage.Index-e.CurrentPage.Index;
					AddSelectedARCController();
					return;
				}
			}

			//
			//  Source Page
			//
			if(sender.Equals(this.sw4SelectPage))
			{
                // The zone chosen on the page is captured before the store. It is then written
                // into the next expander's data, so each later pass starts with the previous
                // pass's zone.
                Zone param = this.sw4SelectPage.MenuData.Parameter;
				((ArcSW4eSourceSelectVolume)pMenu.MenuItem).StoreCurrentEx4eSourceSelectData(this.sw4SelectPage.MenuData);

				//
				// if more menu,loop show the page
				//
				bool moveNext=((ArcSW4eSourceSelectVolume)pMenu.MenuItem).MoveNextEx4eSourceSelectData();

				if(moveNext==true)
				{

					this.sw4SelectPage.ArcType = eARCType.SW4;
					this.sw4SelectPage.ModularArcActiveGangIndex = pMenu.GetNextActiveGangIndex();

                    // The object returned for the next expander has its Parameter overwritten
                    // before it is shown, so its own stored Parameter is replaced.
                    ARCSW4Select currentSelect = ((ArcSW4eSourceSelectVolume)pMenu.MenuItem).GetCurrentEx4eSourceSelectData();
                    currentSelect.Parameter = param;
                    this.sw4SelectPage.MenuData = currentSelect;

					e.Step = this.sw4SelectPage.Index-e.CurrentPage.Index;
					return;
				}
				else
				{
					e.Step = this.sw4PreferencePage.Index-e.CurrentPage.Index;
					AddSelectedARCController();
					return;
				}
			}

			//
			//  Preset Page
			//
			if(sender.Equals(this.sw4PresetPage))
			{
				// The two preset flags are read before storing. They are copied onto the next
				// expander's preset data so that every pass keeps the same flag settings.
				bool currentEnableRadioButtonMode = this.sw4PresetPage.MenuData.EnableRadioButtonMode;
				bool currentEnableOffPresets = this.sw4PresetPage.MenuData.EnableOffPresets;
				
				((ArcSW4ePresetVolume)pMenu.MenuItem).StoreCurrentEx4ePresetData(this.sw4PresetPage.MenuData);
				//
				// if more menu,loop show the page
				//
				bool moveNext=((ArcSW4ePresetVolume)pMenu.MenuItem).MoveNextEx4ePresetData();

				if(moveNext==true)
				{
					this.sw4PresetPage.ArcType = eARCType.SW4;
					this.sw4PresetPage.ModularArcActiveGangIndex = pMenu.GetNextActiveGangIndex();
					ARCSW4Preset sw4Preset = ((ArcSW4ePresetVolume)pMenu.MenuItem).GetCurrentEx4ePresetData();	
					sw4Preset.EnableRadioButtonMode = currentEnableRadioButtonMode;
					sw4Preset.EnableOffPresets = currentEnableOffPresets;
					this.sw4PresetPage.MenuData = sw4Preset;
					e.Step = this.sw4PresetPage.Index-e.CurrentPage.Index;
					return;
				}
				else
				{
					e.Step = this.sw4PreferencePage.Index-e.CurrentPage.Index;
					AddSelectedARCController();
					return;
				}
			}

			//
			//  Page Station
			//
			if(sender.Equals(this.sw4PageStationPage))
			{
				((ArcSW4ePageStationVolume)pMenu.MenuItem).StoreCurrentEx4ePageStationData(this.sw4PageStationPage.MenuData);

				//
				// if more menu,loop show the page
				//
				bool moveNext=((ArcSW4ePageStationVolume)pMenu.MenuItem).MoveNextEx4ePageStationData();

				// The page station pages loop through the expanders the same way as the mute
				// pages, but carry nothing over from one pass to the next.
				if(moveNext==true)
				{
					this.sw4PageStationPage.ArcType = eARCType.SW4;
					this.sw4PageStationPage.ModularArcActiveGangIndex = pMenu.GetNextActiveGangIndex();
					this.sw4PageStationPage.MenuData = ((ArcSW4ePageStationVolume)pMenu.MenuItem).GetCurrentEx4ePageStationData();
					e.Step = this.sw4PageStationPage.Index-e.CurrentPage.Index;
					return;
				}
				else
				{
					e.Step = this.sw4PreferencePage.Index-e.CurrentPage.Index;
					AddSelectedARCController();
					return;
				}
			}

			//
			//  Room Combine
			//
			if(sender.Equals(this.sw4RoomCombinePage))
			{
				((ARCSW4Menu)this.selectedARCController).MenuItem = this.sw4RoomCombinePage.MenuData;
				// The MenuData shown on the Room Combine page becomes the controller's MenuItem,
				// and the wizard goes on to preferences.
				e.Step = this.sw4PreferencePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Preference Page
			//
			if(sender.Equals(this.sw4PreferencePage))
			{
				((ARCSW4Menu)this.selectedARCController).Preferences = this.sw4PreferencePage.MenuData;
				// The program page receives the whole controller only after Preferences has been
				// stored, so it sees the final data.
				this.sw4ProgramPage.arcData = (ARCSW4Menu)this.selectedARCController;
				return;
			}

			//
			//  Program Page
			//
			if(sender.Equals(this.sw4ProgramPage))
			{
				// The current page is the program page, so this returns to index 0. For example,
				// with the program page at 12, the step is -12.
				e.Step = -this.sw4ProgramPage.Index;
				return;
			}
		}

		private void NextARCSWKPage(object sender, ref WizardForm.EventNextArgs e)
		{
			// This follows the SW4 handler's pattern for an ARCSWKMenu, but each detail page is
			// followed by a volume page, and nothing loops over expanders.
			ARCSWKMenu pMenu = (ARCSWKMenu)this.selectedARCController;
            
			//
			//  Send controller wizard selection page
			//
			if(sender.Equals(this.wizardSelectControllerExPage))
			{
				//
				// Set proper next page
				//

				e.Step = this.swkMainPage.Index - e.CurrentPage.Index;

				//
				// Setup ARC-SWK Main Page
				//
				this.swkMainPage.SetPageType(eARCType.SWK, "ARC-SWK");
				this.swkMainPage.ARCName = pMenu.ARCName;
				this.swkMainPage.Address = pMenu.ARCAddress;

				//
				// Setup ARC-SWK Configuration Page
				// 
				this.swkConfigPage.ResetControls();
				if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
				{
					this.swkConfigPage.SetSelectedMenu(((ARCSWKMenu)this.selectedARCController).MenuItem.MenuType);
				}

				//
				// Setup ARC-SWK Mute Pages
				//
				swkMutePage.setZoneData(this.siteFile.zoneData);
				// The mute, source, select-set, preset and page-station pages get the site's zone,
				// config and preset data, which they can draw on.
				swkMuteVolumePage.setZoneData(this.siteFile.zoneData);

				//
				// Setup ARC-SWK Source Select Pages
				//
				swkSourceSelectPage.setConfigData(this.siteFile.configData);
				swkSourceSelectPage.setZoneData(this.siteFile.zoneData);
				swkSourceSelectVolumePage.setZoneData(this.siteFile.zoneData);

				//
				// Setup ARC-SWK Select Set Page
				//
				swkSelectSetPage.setZoneData(this.siteFile.zoneData);

				//
				// Setup ARC-SWK Preset Pages
				//
				swkPresetPage.setPresetData(this.siteFile.presets);
				swkPresetVolumePage.setZoneData(this.siteFile.zoneData);

				//
				// Setup ARC-SWK Page Station Pages
				//
				swkPageStationPage.setConfigData(this.siteFile.configData);
				swkPageStationVolumePage.setZoneData(this.siteFile.zoneData);

				//
				// Setup ARC-SWK User Preferences
				//
				this.swkPreferencePage.SetPageType(eARCType.SWK, "ARC-SWK");
				this.swkPreferencePage.MenuData = pMenu.Preferences;

				//
				// Setup ARC-SWK Program Page
				//
				this.swkProgramPage.SetPageType(eARCType.SWK, "ARC-SWK");
				// Only the SWK program page is handed the control-network and host-control
				// objects.
				this.swkProgramPage.setControlNet(this.ctrlNet);
				this.swkProgramPage.setHostControl(this.hostControl);



				//
				// Set the edit mode to help configure the pages in the next sequence
				//
				if (this.wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.None)
				{
					((ARCSWKMenu)this.selectedARCController).EditMode = eARCEditMode.Create;
				}
				else
				{
					((ARCSWKMenu)this.selectedARCController).EditMode = eARCEditMode.View;
				}


				return;
			}

			//
			//  Main Page
			//
			if(sender.Equals(this.swkMainPage))
			{
				pMenu.ARCName = this.swkMainPage.ARCName;
				pMenu.ARCAddress = this.swkMainPage.Address;
				return;
			}

			//
			//  Configuration Page
			//
			if(sender.Equals(this.swkConfigPage))
			{
				//
				// Need to change menu type
				//
				switch(this.swkConfigPage.GetSelectedMenu())
				{
					// The MuteVolume and MuteVolumeCombine cases share the ARCSWKMuteVolume class.
					// MenuType is set explicitly in both, so switching between them keeps the
					// stored data and changes only the type.
					case ModARCMenuType.MuteVolume:
						if(!(pMenu.MenuItem is ARCSWKMuteVolume))
						{
							pMenu.MenuItem = ARCSWKMuteVolume.CreateClass();
						}
						pMenu.MenuItem.MenuType = ModARCMenuType.MuteVolume;
						ARCSWKMuteVolume temp = pMenu.MenuItem as ARCSWKMuteVolume;
						this.swkMutePage.MenuData = temp.SW4MuteData;
						e.Step = this.swkMutePage.Index-e.CurrentPage.Index;
						break;

					// This case keeps an existing ARCSWKSourceSelectVolume and does not change its
					// MenuType.
					case ModARCMenuType.SourceSelectVolume:
						if(!(pMenu.MenuItem is ARCSWKSourceSelectVolume))
						{
							pMenu.MenuItem = ARCSWKSourceSelectVolume.CreateClass();
						}				
						ARCSWKSourceSelectVolume sourceSelectVolume = pMenu.MenuItem as ARCSWKSourceSelectVolume;
						this.swkSourceSelectPage.MenuData = sourceSelectVolume.SelectData;
						e.Step = this.swkSourceSelectPage.Index-e.CurrentPage.Index;
						break;

					case ModARCMenuType.SelectSet:
						if(!(pMenu.MenuItem is ARCSWKSelectSet))
						{
							pMenu.MenuItem = ARCSWKSelectSet.CreateClass();
						}
						// The select-set page edits the menu item object itself, and its Next
						// stores the page's MenuData back as the MenuItem.
						this.swkSelectSetPage.MenuData = (ARCSWKSelectSet)pMenu.MenuItem;
						e.Step = this.swkSelectSetPage.Index-e.CurrentPage.Index;
						break;

					case ModARCMenuType.PresetVolume:
						if(!(pMenu.MenuItem is ARCSWKPresetVolume))
						{
							pMenu.MenuItem = ARCSWKPresetVolume.CreateClass();
						}
						ARCSWKPresetVolume presetVolume = pMenu.MenuItem as ARCSWKPresetVolume;
						this.swkPresetPage.MenuData = presetVolume.SW4PresetData;
						e.Step = this.swkPresetPage.Index-e.CurrentPage.Index;
						break;

					case ModARCMenuType.PageStationVolume:
						if(!(pMenu.MenuItem is ARCSWKPageStationVolume))
						{
							pMenu.MenuItem = ARCSWKPageStationVolume.CreateClass();
						}
						ARCSWKPageStationVolume psVolume = pMenu.MenuItem as ARCSWKPageStationVolume;
						this.swkPageStationPage.MenuData = psVolume.SW4PageStationData;
						e.Step = this.swkPageStationPage.Index-e.CurrentPage.Index;
						break;

					case ModARCMenuType.MuteVolumeCombine:
						if(!(pMenu.MenuItem is ARCSWKMuteVolume))
						{
							pMenu.MenuItem = ARCSWKMuteVolume.CreateClass();
						}
						pMenu.MenuItem.MenuType = ModARCMenuType.MuteVolumeCombine;
						ARCSWKMuteVolume swkMuteVolumeTemp = pMenu.MenuItem as ARCSWKMuteVolume;
						this.swkRoomCombinePage.MenuData = swkMuteVolumeTemp.SW4MuteData;
						e.Step = this.swkRoomCombinePage.Index-e.CurrentPage.Index;
						break;
					// PresetControl, DSPPresetControl and any other value leave both e.Step and
					// the menu item unchanged. AddSelectedARCController still runs after the
					// switch.
					case ModARCMenuType.PresetControl:
						break;
					case ModARCMenuType.DSPPresetControl:
						break;
					default:
						break;
				}
				AddSelectedARCController();
				return;
            
			}

			//
			//  Mute Page
			//
			if(sender.Equals(this.swkMutePage))
			{
				// The mute page's data go into the ARCSWKMuteVolume. Its K1ConfigData then feed
				// the volume page, so the order is mute, then volume, then preferences.
				ARCSW4Mute temp = this.swkMutePage.MenuData;
				ARCSWKMuteVolume muteVolume = (ARCSWKMuteVolume) pMenu.MenuItem;
				muteVolume.SW4MuteData = temp;
				pMenu.MenuItem = muteVolume;

				this.swkMuteVolumePage.MenuData = muteVolume.K1ConfigData;

				// The step goes to the mute volume page, whose Next stores the K1 settings.
				e.Step = this.swkMuteVolumePage.Index - e.CurrentPage.Index;
				return;
			}

			//
			//  Volume Page
			//
			if(sender.Equals(this.swkMuteVolumePage))
			{
				// The cast requires MenuItem to still be an ARCSWKMuteVolume, which the
				// configuration page made sure of.
				ARCSWKMuteVolume muteVolume = (ARCSWKMuteVolume) pMenu.MenuItem;
				muteVolume.K1ConfigData = this.swkMuteVolumePage.MenuData;
				pMenu.MenuItem = muteVolume;
				e.Step = this.swkPreferencePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Room Combine Page
			//
			if(sender.Equals(this.swkRoomCombinePage))
			{
				// Room combine reuses the ARCSWKMuteVolume from the mute path, with its own page
				// pair.
				ARCSW4Mute temp = this.swkRoomCombinePage.MenuData;
				ARCSWKMuteVolume muteVolume = (ARCSWKMuteVolume)pMenu.MenuItem;
				muteVolume.SW4MuteData = temp;
				pMenu.MenuItem = muteVolume;

				this.swkRoomCombineVolumePage.MenuData = muteVolume.K1ConfigData;

				e.Step = this.swkRoomCombineVolumePage.Index - e.CurrentPage.Index;
				return;
			}

			//
			//  Volume Page
			//
			if(sender.Equals(this.swkRoomCombineVolumePage))
			{
				// As on the mute volume page, the volume settings are stored and the wizard goes
				// to preferences.
				ARCSWKMuteVolume muteVolume = (ARCSWKMuteVolume)pMenu.MenuItem;
				muteVolume.K1ConfigData = this.swkRoomCombineVolumePage.MenuData;
				pMenu.MenuItem = muteVolume;

				e.Step = this.swkPreferencePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Source Select Page
			//
			if(sender.Equals(this.swkSourceSelectPage))
			{
				ARCSW4Select temp = this.swkSourceSelectPage.MenuData;
				// The 'as' cast yields null if MenuItem is of another class, and the next line
				// would then throw.
				ARCSWKSourceSelectVolume sourceSelectVolume = (pMenu.MenuItem as ARCSWKSourceSelectVolume);
				sourceSelectVolume.SelectData = temp;
				pMenu.MenuItem = sourceSelectVolume;

                // Knob A is filled in only when its controller number is 0 and the chosen
                // parameter is a Zone. In that case the site's zone data supply a compatible gain
                // zone. If none is found, the knob keeps its current parameter, and a nonzero
                // controller number is never overwritten.
                if (sourceSelectVolume.K1ConfigData.KnobA.ControlParameter.ControllerNumber == 0 && temp.Parameter as Zone != null)
                {
                    Zone param = this.siteFile.zoneData.FindCompatibleZone( temp.Parameter, eZoneControlType.Gain);
                    if (param != null)
                    {
                      sourceSelectVolume.K1ConfigData.KnobA.ControlParameter = param;
                    }
                }
				// The volume page always shows the K1 configuration, whether or not knob A was
				// just filled in.
				this.swkSourceSelectVolumePage.MenuData = sourceSelectVolume.K1ConfigData;
				e.Step = this.swkSourceSelectVolumePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Volume Page
			//
			if(sender.Equals(this.swkSourceSelectVolumePage))
			{
				// The source volume page's settings are stored, and the wizard goes to
				// preferences.
				ARCSWKSourceSelectVolume sourceSelectVolume = (ARCSWKSourceSelectVolume) pMenu.MenuItem;
				sourceSelectVolume.K1ConfigData = this.swkSourceSelectVolumePage.MenuData;
				pMenu.MenuItem = sourceSelectVolume;

				e.Step = this.swkPreferencePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Select Set Page
			//
			if(sender.Equals(this.swkSelectSetPage))
			{
				// The page's MenuData replaces the menu item as a whole.
				pMenu.MenuItem = this.swkSelectSetPage.MenuData;
				e.Step = this.swkPreferencePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Preset Page
			//
			if(sender.Equals(this.swkPresetPage))
			{
				// The preset data are stored first, and the preset volume page then edits the same
				// item's K1ConfigData.
				ARCSW4Preset temp = this.swkPresetPage.MenuData;
				ARCSWKPresetVolume presetVolume = pMenu.MenuItem as ARCSWKPresetVolume;
				presetVolume.SW4PresetData = temp;
				pMenu.MenuItem = presetVolume;

				this.swkPresetVolumePage.MenuData = presetVolume.K1ConfigData;
				e.Step = this.swkPresetVolumePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Preset Volume Page
			//
			if(sender.Equals(this.swkPresetVolumePage))
			{
				// The preset volume page's K1 settings are stored, and the wizard goes on to
				// preferences.
				ARCSWKPresetVolume presetVolume = pMenu.MenuItem as ARCSWKPresetVolume;
				presetVolume.K1ConfigData = this.swkPresetVolumePage.MenuData;
				pMenu.MenuItem = presetVolume;
				e.Step = this.swkPreferencePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Page Station Page
			//
			if(sender.Equals(this.swkPageStationPage))
			{
				// Page station data follow the same two-step pattern, with the volume page next.
				ARCSW4PageStation temp = this.swkPageStationPage.MenuData;
				ARCSWKPageStationVolume psVolume = (ARCSWKPageStationVolume)pMenu.MenuItem;
				psVolume.SW4PageStationData = temp;
				pMenu.MenuItem = psVolume;

				this.swkPageStationVolumePage.MenuData = psVolume.K1ConfigData;

				e.Step = this.swkPageStationVolumePage.Index - e.CurrentPage.Index;
				return;
			}

			//
			//  Page Station Volume Page
			//
			if(sender.Equals(this.swkPageStationVolumePage))
			{
				ARCSWKPageStationVolume psVolume = pMenu.MenuItem as ARCSWKPageStationVolume;
				// Unlike the other volume pages, this stores the result of Clone, not the page's
				// object. If Clone returned something other than an ARCK1Configuration, the 'as'
				// would store null.
				psVolume.K1ConfigData = this.swkPageStationVolumePage.MenuData.Clone() as ARCK1Configuration;
				pMenu.MenuItem = psVolume;
				e.Step = this.swkPreferencePage.Index-e.CurrentPage.Index;
				return;
			}

			//
			//  Preference Page
			//
			if(sender.Equals(this.swkPreferencePage))
			{
				((ARCSWKMenu)this.selectedARCController).Preferences = this.swkPreferencePage.MenuData;
				// As in the SW4 handler, the program page receives the controller after its
				// preferences are stored.
				this.swkProgramPage.arcData = (ARCSWKMenu)this.selectedARCController;
				return;
			}

			//
			//  Program Page
			//
			if(sender.Equals(this.swkProgramPage))
			{
				// The wizard returns to the page at index 0.
				e.Step = -this.swkProgramPage.Index;
				return;
			}
		}



		/// <summary>
		/// Only Title and Description are rewritten, and a null one is skipped. toFind must be
		/// non-null and non-empty, since String.Replace throws on either.
		/// </summary>
		private void ReplaceStr(WizardPageBase page,string toFind,string toReplace)
		{
			if(page.Description != null)
			{
				page.Description = page.Description.Replace(toFind,toReplace);
			}
			if(page.Title != null)
			{
				page.Title = page.Title.Replace(toFind,toReplace);
			}
		}

		/// <summary>这是一个辅助性方法，用以替换父控件里的字符
		/// This is a Helper method to replace strings in the parent control.
		/// It travels recursively through the parent control. 
		/// </summary>
		/// <param name="parentControl">父控件，将会判断里面的每一个控件是否满足替换条件
		/// This is the parent control that will be handed to ReplaceControlsStr()
		/// for replacement</param>
		/// <param name="toFind">要查找的字符串
		/// The string to find</param>
		/// <param name="toReplace">查找到的字符串将被替换成这个字符串
		/// The string to be found will be replaced with this string</param>
		private void ReplaceControlsStr(Control parentControl,string toFind,string toReplace)
		{			
			// The branches are checked in order. Any control with children is recursed into,
			// except a MenuArc, so a Label or Button with children is never edited directly.
			foreach(Control segControl in parentControl.Controls)
			{
				if(segControl.Controls != null && segControl.Controls.Count > 0 && !(segControl is MenuArc))
				{
					ReplaceControlsStr(segControl,toFind,toReplace);
				}

				else if (segControl is Label)
				{
					// An empty toFind is skipped, because String.Replace throws on an empty search
					// string.
					if(toFind.Length > 0)  
					{
						segControl.Text = segControl.Text.Replace(toFind, toReplace);
					}
				}
				else if (segControl is Button)
				{
					if(toFind.Length > 0)  
					{
						segControl.Text = segControl.Text.Replace(toFind, toReplace);
					}
				}
				//为解决修改MenuArc问题而加上这一个判断语句
                else if (segControl is MenuArc)
                {
                    
                    // A MenuArc ignores toFind. Its size and type are chosen by comparing
                    // toReplace with each controller type string.
                    MenuArc segArc =(MenuArc)segControl;
                    // For example, when toReplace equals the ARC_K1 string, the arc becomes full
                    // size with type MA_K1. A value that matches none of the three strings gives a
                    // small MA_K1K arc.
                    if (toReplace == Controller.getControllerTypeString(eControllerType.ARC_K1))
                    {
                        segArc.SmallSize = false;
                        segArc.ControllerType = eMenuArcType.MA_K1;
                    }
                    else if (toReplace == Controller.getControllerTypeString(eControllerType.ARC_s))
                    {
                        segArc.SmallSize = false;
                        segArc.ControllerType = eMenuArcType.MA_s;
                    }
                    else if (toReplace == Controller.getControllerTypeString(eControllerType.ARC_Vidi))
                    {
                        segArc.SmallSize = false;
                        segArc.ControllerType = eMenuArcType.MA_Vidi;
                    }
                    else
                    {
                        segArc.SmallSize = true;
					    segArc.ControllerType = eMenuArcType.MA_K1K;
                    }
				

                }
			}
		}

		/// <summary>这是一个辅助性方法，用以替换父控件里的字符
		/// This is a Helper method to replace strings in the parent control.
		/// First, replacement focuses on wizard pages.
		/// Then, it travels recursively through the parent control. 
		/// </summary>
		/// <param name="parentControl">父控件，将会交给ＲeplaceControlsStr()方法处理替换
		/// This is the parent control that will be handed to ReplaceControlsStr()
		/// for replacement</param>
		/// <param name="toFind">要查找的字符串
		/// The string to find</param>
		/// <param name="toReplace">查找到的字符串将被替换成这个字			符串
		/// The string to be found will be replaced with this string</param>
		private void ReplaceStrAll(WizardPageBase page,string toFind,string toReplace)
		{
			// Unlike ReplaceStr, an empty toFind is allowed here and leaves the text unchanged,
			// but a null toFind still throws when Length is read.
			if(page.Description != null && toFind.Length > 0)
			{
				page.Description = page.Description.Replace(toFind,toReplace);
			}
			if(page.Title != null && toFind.Length > 0)
			{
				page.Title = page.Title.Replace(toFind,toReplace);
			}
			// After the page's own Title and Description, every nested control is handled through
			// the recursive helper.
			this.ReplaceControlsStr(page,toFind,toReplace);
		}

	}
}
