/*
 * Drives the controller wizard's page flow going forward for microphone ARCs and going backward
 * for K1 and SW4 ARCs. Each handler is told which page raised the event and answers by setting
 * e.Step, a page count relative to the current page. Forward steps are the target index minus the
 * current index, back steps are the current index minus the target index, and a step of zero shows
 * the same page again. All handlers share selectedARCController. The forward MIC path creates or
 * reuses it, copies each page's contents into its MenuItem as the user leaves that page, and hands
 * it to the program page. The back handlers save the page being left into the menu item and walk
 * backward through its per-Ex4e data before moving to an earlier page.
 */
using System;
using System.Windows.Forms;
using UtilityLibrary;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonCtrls;
using Belvirix.Mars.ModularARCs;

namespace Belvirix.Mars.ControllerWizard
{
	public partial class ContWizForm : System.Windows.Forms.Form
	{
    #region wizardForm

		/// <summary>
		/// Set from the program page's ARCModified when Next is pressed there; it decides whether
		/// the wizard stays on that page or jumps to the first page.
		/// </summary>
		private bool							 arcModified=false;
		/// <summary>
		/// When true, the select-controller branch writes a trace line to the console each time it
		/// creates a new MIC menu.
		/// </summary>
		private bool							 debug=false;

    #endregion

		// only ARCMIC for now
		private void NextARCMICPage(object sender, ref WizardForm.EventNextArgs e)
		{
			
			#region Select Controller 
			// Leaving the controller-selection page prepares every MIC page for the chosen ARC
			// before the user reaches the main page.
			if(wizardSelectControllerExPage.Equals(sender))
			{
				// The step is relative: from the current page at index 3 to a main page at index 5
				// the step is 2.
				e.Step = micMainPage.Index - e.CurrentPage.Index;
				ARCMICMenu arcMIC;				 
				if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Add)
				{
					// A new menu is made only when nothing is selected yet, so in Add mode an
					// existing selection is kept; a new menu starts with a mute item from
					// MICSW4MuteData.
					if(selectedARCController == null)
					{
						if(debug)
						{
							Console.WriteLine("reset");
						}						
						selectedARCController = new ARCMICMenu();
						selectedARCController.EditMode = eARCEditMode.Add;
						(selectedARCController as ARCMICMenu).MenuItem = MICSW4MuteData.CreateClass();
					}	
				}
				// In Edit mode the selection is expected to be set already and to be an
				// ARCMICMenu; the reads below depend on it.
				arcMIC = selectedARCController as ARCMICMenu;

				eARCType type = arcMIC.cType;
                // The main page is labelled with the ARC type and that type's display string.
                micMainPage.SetPageType(type, Controller.getModularARCToString(type));
				micMainPage.ARCName = arcMIC.ARCName;
				micMainPage.Address = arcMIC.ARCAddress;

				// Controls are reset before the type is set, so a previous selection does not
				// carry over; in Edit mode the stored menu type is then restored.
				micConfigPage.ResetControls();
				micConfigPage.setARCType(type);

				if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
				{
					micConfigPage.SetSelectedMenu((selectedARCController as ARCMICMenu).MenuItem.MenuType);	
				}

                // Page text is switched between ARC labels by string replacement. For a WFL ARC
                // the 2R label is replaced by the WFL label; for any other type the WFL label is
                // replaced by that type's label.
                string currTitle;
                string newTitle;
                if(type == eARCType.Modular_ARC_WFL)
                {
                    currTitle = Controller.getModularARCToString(eARCType.Modular_ARC_2R);
                    newTitle = Controller.getModularARCToString(type);
                    
                }
                else
                {
                    currTitle = Controller.getModularARCToString(eARCType.Modular_ARC_WFL);
                    newTitle = Controller.getModularARCToString(type);
                    
                }

                // The same label pair is applied to every MIC page so that all of their titles
                // agree.
                ReplaceStr(micMainPage, currTitle, newTitle);
                ReplaceStr(micConfigPage, currTitle, newTitle);
                ReplaceStr(micMutePage, currTitle, newTitle);
                ReplaceStr(micMutePTTPage, currTitle, newTitle);
                ReplaceStr(micSourceSelectPage, currTitle, newTitle);
                ReplaceStr(micSourceSelectPTTPage, currTitle, newTitle);
                ReplaceStr(micPresetPage, currTitle, newTitle);
                ReplaceStr(micPresetPTTPage, currTitle, newTitle);
                ReplaceStr(micPageStationPage, currTitle, newTitle);
                ReplaceStr(micPageStationPTTPage, currTitle, newTitle);
                ReplaceStr(micRoomCombinePage, currTitle, newTitle);
                ReplaceStr(micRoomCombinePTTPage, currTitle, newTitle);
                ReplaceStr(micPreferencePage, currTitle, newTitle);
                ReplaceStr(micProgramPage, currTitle, newTitle);

                // Each content page gets site data from siteFile plus the ARC type: the mute and
                // source-select pages take zone data, most PTT pages take config data, and the
                // preset page takes the preset list.
                micMutePage.setZoneData(siteFile.zoneData);
                micMutePage.ArcType = type;
				micMutePTTPage.setConfigData(siteFile.configData);
				micMutePTTPage.ArcType = type;
                micSourceSelectPage.setConfigData(siteFile.configData);
                micSourceSelectPage.setZoneData(siteFile.zoneData);
                micSourceSelectPage.ArcType = type;
				micSourceSelectPTTPage.setConfigData(siteFile.configData);
				micSourceSelectPTTPage.ArcType = type;
                micPresetPage.setPresetData(siteFile.presets);
                micPresetPage.ArcType = type;
				micPresetPTTPage.setConfigData(siteFile.configData);
				micPresetPTTPage.ArcType = type;
                micPageStationPage.ArcType = type;
                micPageStationPage.setConfigData(siteFile.configData);
                micPageStationPTTPage.setConfigData(siteFile.configData);
                micPageStationPTTPage.ArcType = type;
                
                // The preference page is labelled for the type and loaded with the menu's current
                // preferences.
                micPreferencePage.SetPageType(type, Controller.getModularARCToString(type));
				micPreferencePage.MenuData = arcMIC.Preferences;
                
                micProgramPage.SetPageType(type, Controller.getModularARCToString(type));
				// The program page receives the control network and host control along with the
				// type.
				micProgramPage.setControlNet(this.ctrlNet);
				micProgramPage.setHostControl(this.hostControl);
				// Add stays Add; any other edit mode marks the menu as UpdatePref.
				if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Add)
				{
					(selectedARCController as ARCMICMenu).EditMode = eARCEditMode.Add;
				}
				else
				{
					(selectedARCController as ARCMICMenu).EditMode = eARCEditMode.UpdatePref;
				}
			}
				#endregion
			#region MainPage
			else if(micMainPage.Equals(sender))
			{
				// Main page Next writes the entered name and address onto the shared menu.
				ARCMICMenu arcMIC = selectedARCController as ARCMICMenu;
				arcMIC.ARCName = micMainPage.ARCName;
				arcMIC.ARCAddress = micMainPage.Address;
			}
				#endregion
			#region ConfigurePage
			else if(micConfigPage.Equals(sender))
			{
				// The chosen menu type routes the wizard to its content page. Each case replaces
				// MenuItem only when it is of another type, so switching type drops the old item's
				// data and keeping the same type preserves it. The item's SW4 data is loaded into
				// the page before the step is set.
				switch(micConfigPage.GetSelectedMenu())
				{
					case ModARCMenuType.MUTE_W_PUSH_TO_TALK:
					{
						ARCMICMenu arcMIC = selectedARCController as ARCMICMenu;		
						if(!(arcMIC.MenuItem is ARCMICMutePTT))
						{
							arcMIC.MenuItem = ARCMICMutePTT.CreateClass();
						}

						ARCMICMutePTT arcMICMutePTT = arcMIC.MenuItem as ARCMICMutePTT;
						micMutePage.MenuData = arcMICMutePTT.SW4MuteData;
	                  
						// For example, from a config page at index 6 to a mute page at index 7 the
						// step is 1.
						e.Step = micMutePage.Index - e.CurrentPage.Index;
					}
						break;                    
					case ModARCMenuType.SOURCE_SELECT_W_PUSH_TO_TALK:
					{
						ARCMICMenu arcMIC = selectedARCController as ARCMICMenu;
						if(!(arcMIC.MenuItem is ARCMICSourceSelectPTT))
						{
							arcMIC.MenuItem = ARCMICSourceSelectPTT.CreateClass();			
						}

						ARCMICSourceSelectPTT arcMICSourceSelectPTT = arcMIC.MenuItem as ARCMICSourceSelectPTT;
						micSourceSelectPage.MenuData = arcMICSourceSelectPTT.SW4SelectData;
                		
						e.Step = micSourceSelectPage.Index - e.CurrentPage.Index;
					}
						break;
					case ModARCMenuType.PRESET_SELECT_W_PUSH_TO_TALK:
					{
						ARCMICMenu arcMIC = selectedARCController as ARCMICMenu;
						if(!(arcMIC.MenuItem is ARCMICPresetPTT))
						{
							arcMIC.MenuItem = ARCMICPresetPTT.CreateClass();
						}

						ARCMICPresetPTT arcMICPresetPTT = arcMIC.MenuItem as ARCMICPresetPTT;
						micPresetPage.MenuData = arcMICPresetPTT.SW4PresetData;
                  
						e.Step = micPresetPage.Index - e.CurrentPage.Index;
					}
						break;
					case ModARCMenuType.PAGE_STATION_W_PUSH_TO_TALK:
					{
						ARCMICMenu arcMIC = selectedARCController as ARCMICMenu;
						if(!(arcMIC.MenuItem is ARCMICPageStationPTT))
						{
							arcMIC.MenuItem = ARCMICPageStationPTT.CreateClass();
						}

						ARCMICPageStationPTT arcMICPageStationPTT = arcMIC.MenuItem as ARCMICPageStationPTT;
						micPageStationPage.MenuData = arcMICPageStationPTT.SW4PageStationData;
                  
						e.Step = micPageStationPage.Index - e.CurrentPage.Index;
					}
						break;
				}
                // This runs after the switch whatever the selection, including a type no case
                // matches; in that case e.Step is left as it was.
                AddSelectedARCController();
			}
				#endregion
			#region Mute
			else if(micMutePage.Equals(sender))
			{
				// Mute page Next writes the page's data into the MutePTT item, assigns the item
				// back, and loads its push data into the PTT page before moving there.
				ARCSW4Mute arcSW4Mute = micMutePage.MenuData;
				ARCMICMutePTT arcMICMutePTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICMutePTT;
				arcMICMutePTT.SW4MuteData = arcSW4Mute;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICMutePTT;
            
				micMutePTTPage.MenuData = arcMICMutePTT.MICPushData;
				e.Step = micMutePTTPage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region MutePTT
			else if(micMutePTTPage.Equals(sender))
			{
				// Each PTT page stores its push data into the item and then goes on to
				// preferences.
				ARCMICMutePTT arcMICMutePTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICMutePTT;
				arcMICMutePTT.MICPushData = micMutePTTPage.MenuData;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICMutePTT;
				e.Step = micPreferencePage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region SourceSelect
			else if(micSourceSelectPage.Equals(sender))
			{
				// Same store-then-load pattern as mute, using the source-select item.
				ARCSW4Select arcSW4Select = micSourceSelectPage.MenuData;
				ARCMICSourceSelectPTT arcMICSourceSelectPTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICSourceSelectPTT;
				arcMICSourceSelectPTT.SW4SelectData = arcSW4Select;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICSourceSelectPTT;
            
				micSourceSelectPTTPage.MenuData = arcMICSourceSelectPTT.MICPushData;
				e.Step = micSourceSelectPTTPage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region SourceSelectPTT
			else if(micSourceSelectPTTPage.Equals(sender))
			{
				ARCMICSourceSelectPTT arcMICSourceSelectPTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICSourceSelectPTT;
				arcMICSourceSelectPTT.MICPushData = micSourceSelectPTTPage.MenuData;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICSourceSelectPTT;
				e.Step = micPreferencePage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region Preset
			else if(micPresetPage.Equals(sender))
			{
				// Same pattern for the preset item and its PTT page.
				ARCSW4Preset arcSW4Preset = micPresetPage.MenuData;
				ARCMICPresetPTT arcMICPresetPTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICPresetPTT;
				arcMICPresetPTT.SW4PresetData = arcSW4Preset;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICPresetPTT;
            
				micPresetPTTPage.MenuData = arcMICPresetPTT.MICPushData;
				e.Step = micPresetPTTPage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region PresetPTT
			else if(micPresetPTTPage.Equals(sender))
			{
				ARCMICPresetPTT arcMICPresetPTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICPresetPTT;
				arcMICPresetPTT.MICPushData = micPresetPTTPage.MenuData;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICPresetPTT;
				e.Step = micPreferencePage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region PageStation
			else if(micPageStationPage.Equals(sender))
			{
				// Same pattern for the page-station item and its PTT page.
				ARCSW4PageStation arcSW4PageStation = micPageStationPage.MenuData;
				ARCMICPageStationPTT arcMICPageStationPTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICPageStationPTT;
				arcMICPageStationPTT.SW4PageStationData = arcSW4PageStation;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICPageStationPTT;
            
				micPageStationPTTPage.MenuData = arcMICPageStationPTT.MICPushData;
				e.Step = micPageStationPTTPage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region PageStationPTT
			else if(micPageStationPTTPage.Equals(sender))
			{
				ARCMICPageStationPTT arcMICPageStationPTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICPageStationPTT;
				arcMICPageStationPTT.MICPushData = micPageStationPTTPage.MenuData;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICPageStationPTT;
				e.Step = micPreferencePage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region RoomCombine
			else if(micRoomCombinePage.Equals(sender))
			{
				// Room combine uses the same ARCMICMutePTT item and its SW4MuteData as the mute
				// page, so both pages write to the same fields.
				ARCSW4Mute arcSW4Mute = micRoomCombinePage.MenuData;
				ARCMICMutePTT arcMICMutePTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICMutePTT;
				arcMICMutePTT.SW4MuteData = arcSW4Mute;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICMutePTT;
            
				micRoomCombinePTTPage.MenuData = arcMICMutePTT.MICPushData;
				e.Step = micRoomCombinePTTPage.Index - e.CurrentPage.Index;            
			}
				#endregion
			#region RoomComninePTT
			else if(micRoomCombinePTTPage.Equals(sender))
			{
				ARCMICMutePTT arcMICMutePTT = (selectedARCController as ARCMICMenu).MenuItem as ARCMICMutePTT;
				arcMICMutePTT.MICPushData = micRoomCombinePTTPage.MenuData;
				(selectedARCController as ARCMICMenu).MenuItem = arcMICMutePTT;
				e.Step = micPreferencePage.Index - e.CurrentPage.Index;
			}
				#endregion
			#region Preferences
			else if(micPreferencePage.Equals(sender))
			{
				// Preferences are stored first, then the whole menu is handed to the program page,
				// so that page works on the completed configuration.
				ARCMICMenu arcMIC = selectedARCController as ARCMICMenu;
				arcMIC.Preferences = micPreferencePage.MenuData;
				micProgramPage.arcData = selectedARCController as ARCMICMenu;
			}
				#endregion
			#region Program
			else if(micProgramPage.Equals(sender))
			{
				this.arcModified = micProgramPage.ARCModified;

				if(this.arcModified)
				{
					// The program page's index minus its own index is 0, so the wizard stays on
					// the program page.
					e.Step = micProgramPage.Index - e.CurrentPage.Index;
				}
				else
				{
					// Otherwise the wizard jumps to the page at index 0: from a program page at
					// index 20 the step is -20.
					e.Step = -micProgramPage.Index;
				}

			}
				#endregion
		}

		/// <summary>
		/// Back handler for K1 pages. Back steps count backward, so a page at 12 returning to a
		/// page at 9 gives a step of 3. It expects selectedARCController to be an ARCK1Menu.
		/// </summary>
		private void BackARCK1Page(object sender, ref WizardForm.EventNextArgs e)
		{
			ARCK1Menu arc = selectedARCController as ARCK1Menu;
			#region Program
			// Program goes back to preferences.
			if(k1ProgramPage.Equals(sender))
			{
				e.Step = e.CurrentPage.Index - k1PreferencesPage.Index;				
			}
			#endregion
			#region Preferences
			// With no Ex4e units, preferences go straight back to volumes. Otherwise the content
			// page matching MenuItem's type is reopened with the item's current Ex4e data.
			if(k1PreferencesPage.Equals(sender))
			{
				// no extra ex4e pages, goto volumes
				if( arc.ArcEx4eCount == 0)
				{
					e.Step = e.CurrentPage.Index - k1VolumePage.Index;
				}
				else
				{                    
					// If the item matches none of these types, e.Step is left unchanged.
					if(arc.MenuItem is ArcK1eMuteVolume)
					{
						k1MutePage.MenuData = (arc.MenuItem as ArcK1eMuteVolume).GetCurrentEx4eMuteData();
						e.Step = e.CurrentPage.Index - k1MutePage.Index;				
					}
					else if(arc.MenuItem is ArcK1eSourceSelectVolume)
					{
						k1SourceSelectPage.MenuData = (arc.MenuItem as ArcK1eSourceSelectVolume).GetCurrentEx4eSourceSelectData();
						e.Step = e.CurrentPage.Index - k1SourceSelectPage.Index;
					}
					else if(arc.MenuItem is ArcK1ePresetVolume)
					{
						k1PresetPage.MenuData = (arc.MenuItem as ArcK1ePresetVolume).GetCurrentEx4ePresetData();
						e.Step = e.CurrentPage.Index - k1PresetPage.Index;
					}
					else if(arc.MenuItem is ArcK1ePageStationVolume)
					{
						k1PageStationPage.MenuData = (arc.MenuItem as ArcK1ePageStationVolume).GetCurrentEx4ePageStationData();
						e.Step = e.CurrentPage.Index - k1PageStationPage.Index;
					}
					else if(arc.MenuItem is ArcK1eSelectSetVolume)
					{
						k1SelectSetPage.MenuData = (arc.MenuItem as ArcK1eSelectSetVolume).GetCurrentEx4eSelectSetData();
						e.Step = e.CurrentPage.Index - k1SelectSetPage.Index;
					}
				}
			}
				#endregion
			#region Mute
			else if(k1MutePage.Equals(sender))
			{
				(arc.MenuItem as ArcK1eMuteVolume).StoreCurrentEx4eMuteData(k1MutePage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcK1eMuteVolume).MovePreviousEx4eMuteData();
				// The page is stored before the move, so edits are kept under the Ex4e they were
				// made for. The gang index is updated after the move.
				k1MutePage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();
				// If an earlier Ex4e remains, the step is 0 (current index minus the same page's
				// index), so the mute page is shown again with that Ex4e's data. Once none remain,
				// the wizard falls back to volumes.
				if( moreEx4e  )
				{
					k1MutePage.MenuData = (arc.MenuItem as ArcK1eMuteVolume).GetCurrentEx4eMuteData();
					e.Step = e.CurrentPage.Index - k1MutePage.Index;				
				}
				else
				{
					e.Step = e.CurrentPage.Index - k1VolumePage.Index;
				}
			}
				#endregion
			#region SourceSelect
			else if(k1SourceSelectPage.Equals(sender))
			{
				(arc.MenuItem as ArcK1eSourceSelectVolume).StoreCurrentEx4eSourceSelectData(k1SourceSelectPage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcK1eSourceSelectVolume).MovePreviousEx4eSourceSelectData();
				// Same store, move and reshow pattern as mute, for source select.
				k1SourceSelectPage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();
				if( moreEx4e )
				{
					k1SourceSelectPage.MenuData = (arc.MenuItem as ArcK1eSourceSelectVolume).GetCurrentEx4eSourceSelectData();
					e.Step = e.CurrentPage.Index - k1SourceSelectPage.Index;
				}
				else
				{
					e.Step = e.CurrentPage.Index - k1VolumePage.Index;
				}
			}
				#endregion
			#region Preset
			else if(k1PresetPage.Equals(sender))
			{
				(arc.MenuItem as ArcK1ePresetVolume).StoreCurrentEx4ePresetData(k1PresetPage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcK1ePresetVolume).MovePreviousEx4ePresetData();
				// Same pattern for presets.
				k1PresetPage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();				
				if( moreEx4e )                                                    
				{
					k1PresetPage.MenuData = (arc.MenuItem as ArcK1ePresetVolume).GetCurrentEx4ePresetData();
					e.Step = e.CurrentPage.Index - k1PresetPage.Index;
				}
				else
				{
					e.Step = e.CurrentPage.Index - k1VolumePage.Index;
				}
			}
				#endregion
			#region PageStation
			else if(k1PageStationPage.Equals(sender))
			{
				(arc.MenuItem as ArcK1ePageStationVolume).StoreCurrentEx4ePageStationData(k1PageStationPage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcK1ePageStationVolume).MovePreviousEx4ePageStationData();
				// Same pattern for page station.
				k1PageStationPage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();
				if( moreEx4e )
				{
					k1PageStationPage.MenuData = (arc.MenuItem as ArcK1ePageStationVolume).GetCurrentEx4ePageStationData();
					e.Step = e.CurrentPage.Index - k1PageStationPage.Index;
				}
				else
				{
					e.Step = e.CurrentPage.Index - k1VolumePage.Index;
				}
			}
				#endregion
			#region SelectSet
			else if(k1SelectSetPage.Equals(sender))
			{
				(arc.MenuItem as ArcK1eSelectSetVolume).StoreCurrentEx4eSelectSetData(k1SelectSetPage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcK1eSelectSetVolume).MovePreviousEx4eSelectSetData();
				// The gang index is updated after the move, as on the other content pages.
				k1SelectSetPage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();
				if( moreEx4e )
				{
					k1SelectSetPage.MenuData = (arc.MenuItem as ArcK1eSelectSetVolume).GetCurrentEx4eSelectSetData();
					e.Step = e.CurrentPage.Index - k1SelectSetPage.Index;
				}
				else
				{
					// Unlike the other content pages, select set falls back to the config page,
					// not to volumes.
					e.Step = e.CurrentPage.Index - k1eConfigPage.Index;
				}
			}
				#endregion
			#region Volumes
			else if(k1VolumePage.Equals(sender))
			{               			
				// Volumes go back to the main page when there are no Ex4e units, otherwise to the
				// config page.
				if( arc.ArcEx4eCount == 0)
				{
					e.Step = e.CurrentPage.Index - k1MainPage.Index;
				}
				else
				{
					e.Step = e.CurrentPage.Index - k1eConfigPage.Index;					
				}
			}
				#endregion
			#region ConfigurePage
			else if(k1eConfigPage.Equals(sender))
			{
				// The config page goes back to the main page.
				e.Step = e.CurrentPage.Index - k1MainPage.Index;				
			}
				#endregion
			#region MainPage
			else if(k1MainPage.Equals(sender))
			{
				// The main page goes back to the controller-selection page that began this ARC's
				// path.
				e.Step = e.CurrentPage.Index - wizardSelectControllerExPage.Index;				
			}
				#endregion
		}

		/// <summary>
		/// Back handler for SW4 pages. It follows the K1 pattern but has no Ex4e count check and no
		/// select-set page, and content pages fall back to sw4ConfigPage. It expects an ARCSW4Menu.
		/// </summary>
		private void BackARCSW4Page(object sender, ref WizardForm.EventNextArgs e)
		{      
			ARCSW4Menu arc = selectedARCController as ARCSW4Menu;
			#region Program
			if(sw4ProgramPage.Equals(sender))
			{
				// Program goes back to preferences.
				e.Step = e.CurrentPage.Index - sw4PreferencePage.Index;				
			}
				#endregion
			#region Preferences
			else if(sw4PreferencePage.Equals(sender))
			{
				// Preferences always reopen the content page matching MenuItem's type, with the
				// current Ex4e data; an item of no listed type leaves e.Step unchanged.
				if(arc.MenuItem is ArcSW4eMuteVolume)
				{
					sw4MutePage.MenuData = (arc.MenuItem as ArcSW4eMuteVolume).GetCurrentEx4eMuteData();
					e.Step = e.CurrentPage.Index - sw4MutePage.Index;				
				}
				else if(arc.MenuItem is ArcSW4eSourceSelectVolume)
				{
					sw4SelectPage.MenuData = (arc.MenuItem as ArcSW4eSourceSelectVolume).GetCurrentEx4eSourceSelectData();
					e.Step = e.CurrentPage.Index - sw4SelectPage.Index;
				}
				else if(arc.MenuItem is ArcSW4ePresetVolume)
				{
					sw4PresetPage.MenuData = (arc.MenuItem as ArcSW4ePresetVolume).GetCurrentEx4ePresetData();
					e.Step = e.CurrentPage.Index - sw4PresetPage.Index;
				}
				else if(arc.MenuItem is ArcSW4ePageStationVolume)
				{
					sw4PageStationPage.MenuData = (arc.MenuItem as ArcSW4ePageStationVolume).GetCurrentEx4ePageStationData();
					e.Step = e.CurrentPage.Index - sw4PageStationPage.Index;
				}
			}
				#endregion
			#region Mute
			else if(sw4MutePage.Equals(sender))
			{
				(arc.MenuItem as ArcSW4eMuteVolume).StoreCurrentEx4eMuteData(sw4MutePage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcSW4eMuteVolume).MovePreviousEx4eMuteData();
				// The data is stored before the move and the gang index is updated after it, as
				// for K1.
				sw4MutePage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();
				// A step of 0 shows the mute page again for the earlier Ex4e; once none remain,
				// the wizard returns to sw4ConfigPage.
				if( moreEx4e )
				{
					sw4MutePage.MenuData = (arc.MenuItem as ArcSW4eMuteVolume).GetCurrentEx4eMuteData();
					e.Step = e.CurrentPage.Index - sw4MutePage.Index;				
				}
				else
				{
					e.Step = e.CurrentPage.Index - sw4ConfigPage.Index;
				}
			}
				#endregion
			#region SourceSelect
			else if(sw4SelectPage.Equals(sender))
			{
				(arc.MenuItem as ArcSW4eSourceSelectVolume).StoreCurrentEx4eSourceSelectData(sw4SelectPage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcSW4eSourceSelectVolume).MovePreviousEx4eSourceSelectData();
				// Same pattern for source select.
				sw4SelectPage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();
				if( moreEx4e )
				{
					sw4SelectPage.MenuData = (arc.MenuItem as ArcSW4eSourceSelectVolume).GetCurrentEx4eSourceSelectData();
					e.Step = e.CurrentPage.Index - sw4SelectPage.Index;
				}
				else
				{
					e.Step = e.CurrentPage.Index - sw4ConfigPage.Index;
				}
			}
				#endregion
			#region Preset
			else if(sw4PresetPage.Equals(sender))
			{
				(arc.MenuItem as ArcSW4ePresetVolume).StoreCurrentEx4ePresetData(sw4PresetPage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcSW4ePresetVolume).MovePreviousEx4ePresetData();
				// Same pattern for presets.
				sw4PresetPage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();				
				if( moreEx4e )                                                    
				{
					sw4PresetPage.MenuData = (arc.MenuItem as ArcSW4ePresetVolume).GetCurrentEx4ePresetData();
					e.Step = e.CurrentPage.Index - sw4PresetPage.Index;
				}
				else
				{
					e.Step = e.CurrentPage.Index - sw4ConfigPage.Index;
				}
			}
				#endregion
			#region PageStation
			else if(sw4PageStationPage.Equals(sender))
			{
				(arc.MenuItem as ArcSW4ePageStationVolume).StoreCurrentEx4ePageStationData(sw4PageStationPage.MenuData);
				// reset the index since the active gang will be change
				bool moreEx4e = (arc.MenuItem as ArcSW4ePageStationVolume).MovePreviousEx4ePageStationData();
				// Same pattern for page station.
				sw4PageStationPage.ModularArcActiveGangIndex = arc.GetPreviousActiveGangIndex();
				if( moreEx4e )
				{
					sw4PageStationPage.MenuData = (arc.MenuItem as ArcSW4ePageStationVolume).GetCurrentEx4ePageStationData();
					e.Step = e.CurrentPage.Index - sw4PageStationPage.Index;
				}
				else
				{
					e.Step = e.CurrentPage.Index - sw4ConfigPage.Index;
				}
			}
				#endregion
			#region Volumes
			else if(sw4ConfigPage.Equals(sender))
			{
				// Labelled Volumes, but this branch handles sw4ConfigPage, which goes back to the
				// main page.
				e.Step = e.CurrentPage.Index - sw4MainPage.Index;				
			}
				#endregion
			#region MainPage
			else if(sw4MainPage.Equals(sender))
			{
				// The main page goes back to the controller-selection page.
				e.Step = e.CurrentPage.Index - wizardSelectControllerExPage.Index;				
			}
				#endregion
		}



	}
}
