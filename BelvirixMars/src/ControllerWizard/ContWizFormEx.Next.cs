/*
 * Decides, on each Next click of the controller wizard, which page comes next, and hands data
 * objects from page to page. The handler first checks which page raised the event. The controller
 * selection page builds or loads a controller and picks its first settings page. Every other page
 * passes its data on to the following page, commits it to the selection page's controller list, or
 * returns to a hub page. Moves are set through e.Step as an offset from the current page, mostly
 * via getNextPageOffset. The field selectedARCController carries state across clicks: once the
 * selection page sets it for a modular controller, every later Next goes to that type's handler
 * until the selection page clears it again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;

using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard {
	/// <summary>
	/// Summary description for Wizard Form.
	/// </summary>
	public partial class ContWizFormEx : Form {
		/// <summary>
		/// Each branch either sets e.Step and returns, or hands e by ref to a per-type Next handler
		/// that sets it. A branch that matches no case falls out with e.Step as it came in. The
		/// order of tests matters: the selection page is checked first, then the shared
		/// selectedARCController and the OC/RC4 checks. Those two checks run before any other
		/// sender test, so their routes win for every page.
		/// </summary>
		void wizardControl_Next(object sender, UtilityLibrary.Wizards.WizardForm.EventNextArgs e) {
			WizardPageBase currentPage = e.CurrentPage;
			eControllerClass cClass;

			// sender is compared with Equals against the page fields, and the first matching test
			// wins.
			if(sender.Equals(wizardSelectControllerExPage)) 
			{
				// Non-modular classes never set the field again below, so it stays null and the
				// shared routing further down does not send pot, switch or ARC2 pages to a modular
				// handler.
				selectedARCController = null; // The wizardSelectControllerExPage has an arbitrary depth for it's
				// next pages, so we have to reset this on every next() click
				cClass = wizardSelectControllerExPage.getControllerClass();
				// Each class sets up its first settings page. Pot, switch and ARC2 choices also
				// depend on whether the selection page is in New or Edit mode.
				switch(cClass) {
					case eControllerClass.ACE:
						// Pot and switch choices pick a settings page directly. OC and RC4 are
						// handed to their own Next handlers, which set e.Step themselves.
						if(wizardSelectControllerExPage.getControllerType() == eControllerType.pot) 
						{
							if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.New)
							{
								AnalogPotData ap = 
									AnalogPotData.createNewPot(
									wizardSelectControllerExPage.getSelectedController());
								ap.ARCName = "Potentiometer";

								// Input 0 is the first analog input. If the selection page reports
								// it as taken, the new pot defaults to input index 1 instead; no
								// other index is tried here.
								if(!wizardSelectControllerExPage.IsAnalogInputAvailable(0))
								{
									ap.inputNum = 1; // use plugin 2
								}

								wizardSelectPotSettings.setAnalogPotData(ap);

							}
							else if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
							{
								Controller c = wizardSelectControllerExPage.getSelectedController();
								// In Edit mode the selected controller is cast to AnalogPotData
								// and marked Edit, so the input page later refreshes the list
								// instead of adding the pot. A controller of another type makes
								// the cast throw.
								AnalogPotData ap = (AnalogPotData)c;
								ap.editMode = eExternalControllerEditMode.Edit;
								wizardSelectPotSettings.setAnalogPotData(ap);
							}
							// getNextPageOffset turns a target page into a step relative to the
							// current page.
							e.Step = getNextPageOffset(wizardSelectPotSettings,
								e.CurrentPage);
							return;
						}
						else if(wizardSelectControllerExPage.getControllerType() == eControllerType.switchType)
						{
							if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.New)
							{
								AnalogSwitchData asd = 
									AnalogSwitchData.createNewSwitch(
									wizardSelectControllerExPage.getSelectedController());
								wizardSelectSwitchSettings.SwitchData = asd;
								// New and edited switches both take the emergency switch state
								// from the selection page.
								wizardSelectSwitchSettings.setEmergencySwitchState(
									wizardSelectControllerExPage.getEmergencySwitch());
							}
							else if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
							{
								Controller c = wizardSelectControllerExPage.getSelectedController();
								AnalogSwitchData asd = (AnalogSwitchData)c;
								asd.EditMode = eExternalControllerEditMode.Edit;
								wizardSelectSwitchSettings.SwitchData = asd;
								wizardSelectSwitchSettings.setEmergencySwitchState(
									wizardSelectControllerExPage.getEmergencySwitch());
							}
							e.Step = getNextPageOffset(wizardSelectSwitchSettings,
								e.CurrentPage);
							return;
						}
						else if( wizardSelectControllerExPage.getControllerType() == eControllerType.OC)
						{
							this.NextOCPage(sender, ref e);
							return;
						}
						else if( wizardSelectControllerExPage.getControllerType() == eControllerType.RC4)
						{
							this.NextRC4Page(sender, ref e);
							return;
						}
						// An ACE type not handled above breaks out of the class switch and reaches
						// the final return with e.Step unchanged.
						break;
						
					case eControllerClass.menu:
					{
						// If EditMode is neither New nor Edit, the main page keeps whatever ARC2
						// data it already holds, and the steps below use that data.
						if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.New)
						{
							// A new ARC2Menu takes its name, class and type from the selection
							// page. Its editMode is not set here, and the main page's Next later
							// tests that value against Add to decide whether to add the
							// controller.
							ARC2Menu arc2 = new ARC2Menu();
							arc2.Name = wizardSelectControllerExPage.getControllerName();
							arc2.cClass = cClass;
							arc2.cType = wizardSelectControllerExPage.getControllerType();
							arc2.IsARC2e = wizardSelectControllerExPage.isControllerARC2e(); 
							if(arc2.IsARC2e) 
							{
								arc2.ARCName += "e";
							}
							if(arc2.cType == eControllerType.IR_UsingARC2) 
							{
								// default IR address to 0, which means not to use one
								arc2.rs485Address = 0;
							} 
							else 
							{
								// Other menu types take the lowest RS485 address that the
								// selection page reports as available.
								arc2.rs485Address = 
									wizardSelectControllerExPage.getLowestAvailableRS485Address();
							}
							wizardARC2MainPage.arcData = arc2;
						}
						else if(wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
						{
							// Edit mode reuses the selected controller and sets its editMode to
							// Edit, so the main page's Next refreshes the list instead of adding
							// the controller again.
							ARC2Menu arc2 = (ARC2Menu)wizardSelectControllerExPage.getSelectedController();
							arc2.editMode = eARC2EditMode.Edit;
							wizardARC2MainPage.arcData = arc2;
						}
						else
						{
							// user selected a Digital controller class, but a non-Menu Controller
							// this should not occur (at least at the moment)
						}

						// At this point if the controller is an ARC2, the type is set and we
						// set the page based on whether it is a menu, IR or monitor
						string strOld = ""; // if needed change type for page, this is the original type
						string strCap; // the string to use to replace all found instances of ARC-2
						// type is the type the menu-type page was last set up for; menuType comes
						// from the ARC2 data now on the main page. For example, if that page was
						// last set up for one digital type and the user now picks another, the two
						// values differ and strOld gets the old type's text.
						eControllerType type = wizardSelectARC2MenuTypePage.GetARCType();
						eControllerType menuType = wizardARC2MainPage.getArcType(); // get current type

						// now change the strings as needed
						if(type != menuType) 
						{
							// if we are in here then it means we have switchted from one
							// Digital controller type to another
							strOld = Controller.getControllerTypeString(type);
						}

						// We want to know the current Digital controller type in English
						strCap = Controller.getControllerTypeString(menuType);


						// we need to remove all instances of the old Digital ARC Type and
						// replace them with the current one

						// Set the page to the correct type (menu, IR or monitor)
						wizardSelectARC2MenuTypePage.SetPageType(menuType, strCap);

						// ARC-WEB gets the wording about security preferences; every other digital
						// type gets the ARC-2 wording.
						if(menuType == eControllerType.ARC_WEB)
						{
							wizardSelectARC2PreferencesPage.Description = "The parameters below " +
								"set security preferences for this ARC-WEB.";
						}
						else
						{
							wizardSelectARC2PreferencesPage.Description = "The parameters below " +
								"set various preferences for this ARC-2.";
						}
						// End page set


						if(strOld.Length > 0) 
						{ // if we changed the type, replace all instances with it
							// Each listed ARC2 page has the old type text replaced by strCap, so
							// it names the type now being set up. A page left off this list keeps
							// the old text.
							ReplaceStrAll(wizardARC2MenuSettingsPage, strOld, strCap);
							ReplaceStrAll(wizardARC2MainPage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2VolumeTypePage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2ContinuousVolumePage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2EnumeratedVolumePage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2MuteOptionsPage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2OCOptionsPage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2RoomCombineOptionsPage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2NoiseGenOptionsPage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2SelectOptionsPage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2PresetOptionsPage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2PreferencesPage, strOld, strCap);
							ReplaceStrAll(wizardSelectARC2DownloadPage, strOld, strCap);
						}

						e.Step = getNextPageOffset(wizardARC2MainPage, e.CurrentPage);
						return;
					}
					case eControllerClass.Modular:
						
						
						// Modular controllers are built or loaded here into selectedARCController,
						// and later Next clicks use that field to route pages.
						switch(wizardSelectControllerExPage.EditMode) {
							case eExternalControllerEditMode.New:
								eControllerType menu_type = wizardSelectControllerExPage.getControllerType(); 
								switch(menu_type) 
								{
									case eControllerType.K1:
										// K1, SWK and MIC controllers come from CreateClass, while
										// SW4 uses its constructor. Each new one gets the lowest
										// available RS485 address.
										ARCK1Menu k1 = ARCK1Menu.CreateClass();
										k1.ARCAddress = wizardSelectControllerExPage.getLowestAvailableRS485Address();
										k1.ArcEx4eCount = wizardSelectControllerExPage.GetcbArcEx4eSelectedValue();
										selectedARCController = k1;
										break;
									case eControllerType.SW4:
										ARCSW4Menu sw4 = new ARCSW4Menu();
										sw4.ARCAddress = wizardSelectControllerExPage.getLowestAvailableRS485Address();
										sw4.ArcEx4eCount = wizardSelectControllerExPage.GetcbArcEx4eSelectedValue();
										selectedARCController = sw4;
										break;
									case eControllerType.SWK_Keypad:
										ARCSWKMenu swk = ARCSWKMenu.CreateClass();
										swk.ARCAddress = wizardSelectControllerExPage.getLowestAvailableRS485Address();
										selectedARCController = swk;
										break;
									case eControllerType.MIC:
									case eControllerType.DualMIC:
										ARCMICMenu mic = ARCMICMenu.CreateClass();
										mic.ARCAddress = wizardSelectControllerExPage.getLowestAvailableRS485Address();
										selectedARCController = mic;
										break;
								}
								// These common fields are set after the per-type switch, for every
								// new modular type.
								selectedARCController.Name = wizardSelectControllerExPage.getControllerName();
								selectedARCController.cClass = wizardSelectControllerExPage.getControllerClass();
								selectedARCController.cType = wizardSelectControllerExPage.getControllerType();

							// For K1 and SW4 the Ex4e count is assigned again, this time from
							// getControllerArcEx4eCount, and that later value is the one that
							// stays.
							if(selectedARCController.cType == eControllerType.K1 || selectedARCController.cType == eControllerType.SW4)
							{
								selectedARCController.ArcEx4eCount = wizardSelectControllerExPage.getControllerArcEx4eCount();
							}

								break;
							case eExternalControllerEditMode.Edit:
								// Editing takes the existing controller from the selection page
								// instead of creating one.
								selectedARCController = wizardSelectControllerExPage.getSelectedController();
								eControllerType aType = selectedARCController.getControllerType();
								switch(aType)
								{
									// Editing a K1 or SW4 resets its active gang index before its
									// pages are shown.
									case eControllerType.K1:
										((ARCK1Menu)selectedARCController).ResetActiveGangIndex();
										break;
									case eControllerType.SW4:
										((ARCSW4Menu)selectedARCController).ResetActiveGangIndex();
										break;
								}
								
								break;
						}
						// After this, the way the pages are determined depends on the type of the 
						// ARC, which is no longer arbitrary, so here we determine which page
						// to use, and which page to call from there

						// get the type
						if(selectedARCController != null) 
						{
							// Each modular type goes to its own Next handler, which sets e.Step.
							if(selectedARCController.cType == eControllerType.K1)
							{
								NextARCK1Page(sender, ref e);
								return;
							}
							else if(selectedARCController.cType == eControllerType.SW4)
							{
								NextARCSW4Page(sender, ref e);
								return;
							}
							else if(selectedARCController.cType == eControllerType.SWK_Keypad)
							{
								NextARCSWKPage(sender, ref e);
								return;
							}
							else if(selectedARCController.cType == eControllerType.MIC 
								|| selectedARCController.cType == eControllerType.DualMIC)
							{
								NextARCMICPage(sender, ref e);
								return;
							}
							
						}
				
						// the last two, OC and RC4
						if(	wizardSelectControllerExPage.getSelectedController().cClass == 
							eControllerClass.ACE &&
							wizardSelectControllerExPage.getSelectedController().cType ==
							eControllerType.OC) 
						{
							this.NextOCPage(sender, ref e);
							return;
						}
						else if(wizardSelectControllerExPage.getSelectedController().cClass == 
							eControllerClass.ACE && wizardSelectControllerExPage.getSelectedController().cType ==
							eControllerType.RC4) 
						{
							this.NextRC4Page(sender, ref e);
							return;
						}

				
						// With no match, the class switch ends and the method returns without
						// setting e.Step.
						break;
				} // end class switch
				return; // ensures we don't go to another wizard page
				// if one is selected off the ControllerTypes page
			} 
			
			// Since selectedARCController will be reset at the bottom of this
			// if block, the logic required is complex for returning to controller
			// ext page from the other pages. Therefore we check for the return conditions
			// first and if all is clear then we proceed loading the page.

			if (selectedARCController != null) {
				// A non-null field here means a modular controller was chosen on the selection
				// page. Next from any page therefore goes to that type's handler. Because this
				// check runs before every sender test below, those branches are not reached while
				// a K1, SW4, SWK, MIC or DualMIC controller is held.
				if(selectedARCController.cType == eControllerType.K1)
				{
					NextARCK1Page(sender, ref e);
					return;
				}
				else if(selectedARCController.cType == eControllerType.SW4)
				{
					NextARCSW4Page(sender, ref e);
					return;
				}
				else if(selectedARCController.cType == eControllerType.SWK_Keypad)
				{
					NextARCSWKPage(sender, ref e);
					return;
				}
				else if(selectedARCController.cType == eControllerType.MIC || 
					selectedARCController.cType == eControllerType.DualMIC)
				{
					NextARCMICPage(sender, ref e);
					return;
				}
			}
			
			// the last two, OC and RC4
			if(	wizardSelectControllerExPage.getSelectedController().cClass == eControllerClass.ACE &&
				wizardSelectControllerExPage.getSelectedController().cType == eControllerType.OC) 
			{
				// When the controller currently selected on the selection page is an ACE OC or
				// RC4, Next from every later page goes to that type's handler.
				this.NextOCPage(sender, ref e);
				return;
			}
			else if(wizardSelectControllerExPage.getSelectedController().cClass == eControllerClass.ACE && 
				wizardSelectControllerExPage.getSelectedController().cType == eControllerType.RC4) 
			{
				this.NextRC4Page(sender, ref e);
				return;
			}

			// This next block controls the paging system for all wizard pages
			// they will all go to the SelectControllerExPage when done
			else if(sender.Equals(wizardSW4ButtonModePage)) 
			{
				// Selector mode goes to the zones page and Volume to the slider page. Any other
				// mode leaves e.Step unchanged.
				switch(wizardSW4ButtonModePage.MenuType)
				{
					case eSW4ButtonMode.Selector:
						e.Step = getNextPageOffset(wizardSW4ZonesPage,
							e.CurrentPage);
						return;
					case eSW4ButtonMode.Volume:
						e.Step = getNextPageOffset(wizardSW4SliderPage,
							e.CurrentPage);
						return;
				}
			} else if(sender.Equals(wizardSW4ZonesPage)) 
			{
				// The zones page leads to the download page, which in turn returns to the
				// selection page.
				e.Step = getNextPageOffset(wizardSelectARC2DownloadPage,
					e.CurrentPage);
				return;
			} 
			else if(sender.Equals(wizardSWKButtonModePage)) 
			{
				// EightEncoder, Mute and Volume each pick their next page. Volume reuses the SW4
				// slider page, which leads on to the download page.
				switch(wizardSWKButtonModePage.MenuType)
				{
					case SWKMenuType.Select:
					case SWKMenuType.Preset:
						break; // all done we jump to the calculation of next page below the switch
					case SWKMenuType.EightEncoder:
						e.Step = getNextPageOffset(wizardSWKEightEncoderPage,
							e.CurrentPage);
						return;
					case SWKMenuType.Mute:
						e.Step = getNextPageOffset(wizardSelectSWMutePage,
							e.CurrentPage);
						return;
					case SWKMenuType.Volume:
						e.Step = getNextPageOffset(wizardSW4SliderPage,
							e.CurrentPage);
						return;
				}
			} 
			else if(sender.Equals(wizardSWKEightEncoderPage)) 
			{
				// After the eight-encoder page, the SWK flow joins the SW4 zones page.
				e.Step = getNextPageOffset(wizardSW4ZonesPage,
					e.CurrentPage);
				return;
			} 
			else if(sender.Equals(wizardARC2MenuSettingsPage)) 
			{
				// The menu settings, slider and K1 encoder pages all lead straight to the download
				// page.
				e.Step = getNextPageOffset(wizardSelectARC2DownloadPage,
					e.CurrentPage);
				return;
			}
			else if (sender.Equals(wizardSW4SliderPage))
			{
				e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
				return;
			}

			else if (sender.Equals(wizardSelectK1EncoderSettingsPage))
			{
				e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
				return;
			}

			else if(sender.Equals(wizardARC2MainPage)) 
			{
				// Errors while adding or refreshing are written to the console, and navigation
				// still continues to the preferences page.
				try
				{
					// if it's not a new ARC2 user is modifying the existing one
					if(wizardARC2MainPage.arcData.editMode == eARC2EditMode.Add) 
					{
						// A controller in Add mode is added once and then set to Edit. Returning
						// to the main page and pressing Next again therefore refreshes the list
						// instead of adding a duplicate.
						wizardSelectControllerExPage.addController(wizardARC2MainPage.arcData);
						wizardARC2MainPage.arcData.editMode = eARC2EditMode.Edit;
					}
					else 
					{
						wizardSelectControllerExPage.refreshControllerList();
					}
				}
				catch(Exception e1)
				{
					Console.WriteLine(e1.Message);
				}
				// The same ARC2 data moves on to the preferences page, and from there to the
				// download page.
				wizardSelectARC2PreferencesPage.arcData = wizardARC2MainPage.arcData;
				e.Step = getNextPageOffset(wizardSelectARC2PreferencesPage,
					e.CurrentPage);
				return;
			}
			else if(sender.Equals(wizardSelectARC2PreferencesPage)) 
			{
				// The wait cursor lasts for the using block, which covers validation and any
				// ARC-WEB download.
				using(AutoWaitCursor wait = new AutoWaitCursor(this)) 
				{
					if(wizardSelectARC2PreferencesPage.getControllerType() 
						== eControllerType.ARC_WEB)
					{
						// Only ARC-WEB controllers check username and password. A failed check
						// shows an error box and sets e.Step to 0, an offset of zero pages, so the
						// wizard stays on this page.
						if(!wizardSelectARC2PreferencesPage.verifyUsername()) 
						{
							string errText = "Username error: usernames must " +
								"be at least 4 characters long.";
							// The caption comes from the resource manager, while the message text
							// is fixed English.
							string errCaption =
								ResourceMgr.getResString(ResourceStringName.Error_Title);
							MessageBox.Show(errText, errCaption, 
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							e.Step = 0;
							return;
						} 
						else if(!wizardSelectARC2PreferencesPage.verifyPassword()) 
						{
							string errText = "Password error: please fix.";
							string errCaption =
								ResourceMgr.getResString(ResourceStringName.Error_Title);
							MessageBox.Show(errText, errCaption, 
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							e.Step = 0;
							return;
						}
					
						ARC2Menu arc2 = wizardSelectARC2PreferencesPage.arcData;

						// The ARC-WEB data is downloaded only when the host reports a connection.
						// Otherwise the data still moves on to the download page.
						if(hostControl.IsConnected()) 
						{
							hostControl.downloadARCWeb(arc2, true);
						}
		
						wizardSelectARC2DownloadPage.arcData = arc2;
					} 
					else 
					{
						wizardSelectARC2DownloadPage.arcData =
							wizardSelectARC2PreferencesPage.arcData;
					}
					e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
					return;
				}
			} else if(sender.Equals(wizardSelectARC2MenuTypePage)) 
			{
				// A fresh menu item is built from the site configuration. It is given a default
				// name for its menu type and handed to that type's options page.
				ARC2MenuItemData itemData =
					wizardSelectARC2MenuTypePage.getNewMenuItem(siteFile.configData);
				// Menu types without a case leave e.Step unchanged.
				switch(wizardSelectARC2MenuTypePage.MenuType) 
				{
					case ARCMenuType.Volume:
						itemData.menuName = "Volume"; // Default name
						wizardSelectARC2VolumeTypePage.menuData = itemData;
						e.Step = getNextPageOffset(wizardSelectARC2VolumeTypePage,
							e.CurrentPage);
						return;
					case ARCMenuType.Mute:
						itemData.menuName = "Button"; // Default name
						wizardSelectARC2MuteOptionsPage.menuData = itemData;
						e.Step = getNextPageOffset(wizardSelectARC2MuteOptionsPage,
							e.CurrentPage);
						return;						
					case ARCMenuType.OC:
						itemData.menuName = "OC"; // Default name
						wizardSelectARC2OCOptionsPage.menuData = itemData;
						e.Step = getNextPageOffset(wizardSelectARC2OCOptionsPage,
							e.CurrentPage);
						return;						
					case ARCMenuType.Select:
						itemData.menuName = "RadioBtn"; // Default name
						wizardSelectARC2SelectOptionsPage.menuData = itemData;
						e.Step = getNextPageOffset(wizardSelectARC2SelectOptionsPage,
							e.CurrentPage);
						return;
					case ARCMenuType.Preset:
						itemData.menuName = "Preset"; // Default name
						wizardSelectARC2PresetOptionsPage.menuData = itemData;
						e.Step = getNextPageOffset(wizardSelectARC2PresetOptionsPage,
							e.CurrentPage);
						return;
					case ARCMenuType.NoiseGenerator:
						itemData.menuName = "NoiseGenerator"; // Default name
						wizardSelectARC2NoiseGenOptionsPage.menuData = itemData;
						e.Step = getNextPageOffset(wizardSelectARC2NoiseGenOptionsPage,
							e.CurrentPage);
						return;
					case ARCMenuType.RoomCombine:
						itemData.menuName = "RoomCombine"; // Default name
						wizardSelectARC2RoomCombineOptionsPage.menuData = itemData;
						e.Step = getNextPageOffset(wizardSelectARC2RoomCombineOptionsPage,
							e.CurrentPage);
						return;
				}
			} else if(sender.Equals(wizardSelectARC2VolumeTypePage))
			{
				ARC2MenuItemData md = wizardSelectARC2VolumeTypePage.menuData;
				// Any volume type other than ContinuousStyle goes to the enumerated page.
				if(md.volumeData.type == eARC2VolumeType.ContinuousStyle) 
				{
					wizardSelectARC2ContinuousVolumePage.menuData = md;
					// The offset here is taken from the volume type page, which is the sender in
					// this branch.
					e.Step = getNextPageOffset(wizardSelectARC2ContinuousVolumePage,
						wizardSelectARC2VolumeTypePage);
				} 
				else 
				{ // must be eARC2VolumeType.Selector
					wizardSelectARC2EnumeratedVolumePage.menuData = md;
					e.Step = getNextPageOffset(wizardSelectARC2EnumeratedVolumePage,
						wizardSelectARC2VolumeTypePage);
				}
				return;
			} else if(sender.Equals(wizardSelectARC2ContinuousVolumePage))
			{
				// Each options page adds its finished item to the main page and steps back by the
				// index difference. For example, with the main page at Index 3 and this page at
				// Index 8, e.Step is 3 - 8 = -5, which is five pages back.
				wizardARC2MainPage.addItem(wizardSelectARC2ContinuousVolumePage.menuData);
				e.Step = wizardARC2MainPage.Index -
					wizardSelectARC2ContinuousVolumePage.Index;
				return;
			} else if(sender.Equals(wizardSelectARC2EnumeratedVolumePage))
			{
				wizardARC2MainPage.addItem(wizardSelectARC2EnumeratedVolumePage.menuData);
				e.Step = wizardARC2MainPage.Index -
					wizardSelectARC2EnumeratedVolumePage.Index;
				return;
			} 
			else if(sender.Equals(wizardSelectARC2MuteOptionsPage))
			{ 
				wizardARC2MainPage.addItem(wizardSelectARC2MuteOptionsPage.menuData);
				e.Step = wizardARC2MainPage.Index -
					wizardSelectARC2MuteOptionsPage.Index;
				return;
			} else if(sender.Equals(wizardSelectARC2OCOptionsPage))
			{
				wizardARC2MainPage.addItem(wizardSelectARC2OCOptionsPage.menuData);
				e.Step = wizardARC2MainPage.Index -
					wizardSelectARC2OCOptionsPage.Index;
				return;
			} else if(sender.Equals(wizardSelectARC2RoomCombineOptionsPage))
			{
				wizardARC2MainPage.addItem(
					wizardSelectARC2RoomCombineOptionsPage.menuData);
				e.Step = wizardARC2MainPage.Index -
					wizardSelectARC2RoomCombineOptionsPage.Index;
				return;
			} else if(sender.Equals(wizardSelectARC2NoiseGenOptionsPage))
			{
				wizardARC2MainPage.addItem(
					wizardSelectARC2NoiseGenOptionsPage.menuData);
				e.Step = wizardARC2MainPage.Index -
					wizardSelectARC2NoiseGenOptionsPage.Index;
				return;
			} else if(sender.Equals(wizardSelectARC2SelectOptionsPage))
			{
				wizardARC2MainPage.addItem(
					wizardSelectARC2SelectOptionsPage.menuData);
				e.Step = wizardARC2MainPage.Index -
					wizardSelectARC2SelectOptionsPage.Index;
				return;
			} else if(sender.Equals(wizardSelectARC2PresetOptionsPage))
			{
				wizardARC2MainPage.addItem(
					wizardSelectARC2PresetOptionsPage.menuData);
				e.Step = wizardARC2MainPage.Index -
					wizardSelectARC2PresetOptionsPage.Index;
				return;
			} else if(sender.Equals(wizardSelectPotSettings))
			{
				AnalogPotData ap = wizardSelectPotSettings.getAnalogPotData();
				// The input page gets the pot together with the analog inputs the selection page
				// still offers.
				wizardSelectAnalogPotInput.setAnalogPotData(ap,
					wizardSelectControllerExPage.getAvailableAnalogPotInputs());

				e.Step = getNextPageOffset(wizardSelectAnalogPotInput,
					e.CurrentPage);
				return;
			} else if(sender.Equals(wizardSelectAnalogPotInput))
			{
				AnalogPotData ap = wizardSelectAnalogPotInput.getAnalogPotData();
				try
				{
					// A new pot is added to the controller list once, then set to Edit, so a
					// second pass through this page refreshes the list instead of adding again.
					// With a live connection, the calibration range for the chosen input is reset
					// to the pot's stored minimum and maximum.
					if(ap.editMode == eExternalControllerEditMode.New)
					{
						wizardSelectControllerExPage.addController(ap);

						if(hostControl.IsConnected()) 
						{
							hostControl.resetAnalogPotMinMaxPos(ap.inputNum,
								ap.MinCalibration, ap.MaxCalibration);
						}
						ap.editMode = eExternalControllerEditMode.Edit; // set it from new to edit
					}
					else
					{
						wizardSelectControllerExPage.refreshControllerList();
					}

					// Whether the pot was new or edited, a connected host has its analog control
					// connections rebuilt from the full controller data.
					if(hostControl.IsConnected())
					{
						// now rebuild the control connections
						HostControl.mapAnalogControlConnections(hostControl, ctrlNet,
							wizardSelectControllerExPage.getControllerData());
					}
				}
				catch(Exception e1)
				{
					// Failures are only logged to the console, and the calibration page still
					// follows.
					Console.WriteLine(e1.Message);
				}

				wizardAnalogPotCalibrationPage.setAnalogPotData(ap);
				e.Step = getNextPageOffset(wizardAnalogPotCalibrationPage,
					e.CurrentPage);
				return;
			} else if(sender.Equals(wizardAnalogPotCalibrationPage))
			{
				// Calibration ends the pot flow and returns to the selection page.
				e.Step = getNextPageOffset(wizardSelectControllerExPage,
					e.CurrentPage);
				return;
			} else if(sender.Equals(wizardSelectSwitchSettings))
			{
				AnalogSwitchData asd = wizardSelectSwitchSettings.SwitchData;
				try
				{
					// this needs to happen here because it occurs before we can
					// apply all the data
					if(asd.EditMode != eExternalControllerEditMode.New)
					{
						wizardSelectControllerExPage.refreshControllerList();
					}
				}
				catch(Exception e1)
				{
					Console.WriteLine(e1.Message);
				}

				// Routing goes straight to the address page. Mute, Preset and RoomCombine first
				// pass through their own page, each of which then leads to the address page. Other
				// control types leave e.Step unchanged.
				switch(asd.ControlType)
				{
					case eSwitchControlType.Routing:
						// The address page receives the analog switch inputs that the selection
						// page still lists as available.
						wizardSwitchAddressPage.setSwitchData(asd,
							wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
						e.Step = getNextPageOffset(wizardSwitchAddressPage,
							e.CurrentPage);
						return;
					case eSwitchControlType.Mute:
						wizardAnalogSwitchControlMutePage.SwitchData = asd;
						e.Step = getNextPageOffset(wizardAnalogSwitchControlMutePage,
							e.CurrentPage);
						return;
					case eSwitchControlType.Preset:
						wizardAnalogSwitchControlPresetPage.SwitchData = asd;
						e.Step = getNextPageOffset(wizardAnalogSwitchControlPresetPage,
							e.CurrentPage);
						return;
					case eSwitchControlType.RoomCombine:
						switchRoomCombinePage.SwitchData = asd;
						e.Step = getNextPageOffset(switchRoomCombinePage,
							e.CurrentPage);
						return;
				}
			} else if(sender.Equals(wizardAnalogSwitchControlMutePage))
			{
				AnalogSwitchData asd = wizardAnalogSwitchControlMutePage.SwitchData;
				wizardSwitchAddressPage.setSwitchData(asd,
					wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
				e.Step = getNextPageOffset(wizardSwitchAddressPage, e.CurrentPage);
				return;
			} else if(sender.Equals(switchRoomCombinePage))
			{
				AnalogSwitchData asd = switchRoomCombinePage.SwitchData;
				wizardSwitchAddressPage.setSwitchData(asd,
					wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
				e.Step = getNextPageOffset(wizardSwitchAddressPage, e.CurrentPage);
				return;
			} else if(sender.Equals(wizardAnalogSwitchControlPresetPage))
			{
				AnalogSwitchData asd = wizardAnalogSwitchControlPresetPage.SwitchData;
				wizardSwitchAddressPage.setSwitchData(asd,
					wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
				e.Step = getNextPageOffset(wizardSwitchAddressPage, e.CurrentPage);
				return;
			} else if(sender.Equals(wizardAnalogSwitchLogicPage))
			{
				AnalogSwitchData asd = wizardAnalogSwitchLogicPage.SwitchData;
				// The plain logic page ends the non-emergency switch flow: it refreshes the list
				// and returns to the selection page.
				wizardSelectControllerExPage.refreshControllerList();
				e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
				return;
			} else if(sender.Equals(wizardEmergencyMainPage))
			{
				// The emergency main page joins the common address page.
				AnalogSwitchData asd = wizardEmergencyMainPage.SwitchData;
				wizardSwitchAddressPage.setSwitchData(asd,
					wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
				e.Step = getNextPageOffset(wizardSwitchAddressPage,	e.CurrentPage);
				return;
			} else if(sender.Equals(wizardSwitchAddressPage)) 
			{
				AnalogSwitchData asd = wizardSwitchAddressPage.SwitchData;

				// New switches are committed here, at the address page, and set to Edit; edited
				// switches are refreshed instead. This happens before the emergency branch, so
				// every path below already finds the switch in the list.
				if(asd.EditMode == eExternalControllerEditMode.New)
				{
					wizardSelectControllerExPage.addController(asd);
					asd.EditMode = eExternalControllerEditMode.Edit;
				}
				else if(asd.EditMode == eExternalControllerEditMode.Edit)
				{
					wizardSelectControllerExPage.refreshControllerList();
				}

				// determine what type of switch is being setup here
				if(asd.EmergencyType == eEmergencySwitchType.MuteAll)
				{
					// MuteAll rebuilds the control connections before showing the mute test page.
					// Route goes to the output logic page and None to the plain logic page. Other
					// emergency types leave e.Step unchanged.
					wizardEmergencyMuteTestPage.SwitchData = asd;

					// now rebuild the control connections
					HostControl.mapAnalogControlConnections(hostControl, ctrlNet,
						wizardSelectControllerExPage.getControllerData());
	
					e.Step = getNextPageOffset(wizardEmergencyMuteTestPage, e.CurrentPage);
					return;
				} 
				else if(asd.EmergencyType == eEmergencySwitchType.Route)
				{
					wizardEmergencyOutputLogicPage.SwitchData = asd;
					e.Step = getNextPageOffset(wizardEmergencyOutputLogicPage,
						e.CurrentPage);
					return;
				}
				else if(asd.EmergencyType == eEmergencySwitchType.None)
				{
					wizardAnalogSwitchLogicPage.SwitchData = asd;
					e.Step = getNextPageOffset(wizardAnalogSwitchLogicPage, e.CurrentPage);
					return;
				}
			} 
			else if(sender.Equals(wizardEmergencyMuteTestPage))
			{
				// After the test, the list is refreshed and the connections rebuilt again before
				// returning to the selection page.
				AnalogSwitchData asd = wizardEmergencyMuteTestPage.SwitchData;

				wizardSelectControllerExPage.refreshControllerList();

				// now rebuild the control connections
				HostControl.mapAnalogControlConnections(hostControl, ctrlNet,
					wizardSelectControllerExPage.getControllerData());

				e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
				return;

			} 
			else if(sender.Equals(wizardEmergencyOutputLogicPage))
			{
				AnalogSwitchData asd = wizardEmergencyOutputLogicPage.SwitchData;

				// Output logic hands the switch on to the volumes page, then refreshes the list
				// and rebuilds the connections.
				wizardEmergencyOutputVolumesPage.SwitchData = asd;
				wizardSelectControllerExPage.refreshControllerList();

				// now rebuild the control connections
				HostControl.mapAnalogControlConnections(hostControl, ctrlNet,
					wizardSelectControllerExPage.getControllerData());

				e.Step = getNextPageOffset(wizardEmergencyOutputVolumesPage, e.CurrentPage);
				return;

			} 
			else if(sender.Equals(wizardEmergencyOutputVolumesPage))
			{
				// The volumes page is the last Route step. It only refreshes the list before
				// returning to the selection page.
				AnalogSwitchData asd = wizardEmergencyOutputVolumesPage.SwitchData;

				wizardSelectControllerExPage.refreshControllerList();
				e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
				return;
			} 
			else if(sender.Equals(wizardSelectARC2DownloadPage)) 
			{
				// This is the last page that needs to be handled since
				// both ARC2 & Controller pages point here.
				e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
				return;
			}
		}
	} // end class
} // end namespace
