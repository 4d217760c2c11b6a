/*
 * Decides which wizard page comes next when the user presses Next, by setting e.Step, the page
 * offset from the current page, based on which page raised the event. The controller selection
 * page acts as the hub: it builds or fetches the data for the chosen controller class and type and
 * hands it to the first page of the matching branch. It then either sets the step itself or hands
 * off to a per-type helper. Each branch passes one data object from page to page through
 * properties and setters. A new controller is added to the selection page's list, or the list is
 * refreshed when editing, and the branch ends by stepping back to the selection page or on to the
 * download and finish pages.
 */
using System;
using System.Windows.Forms;
using UtilityLibrary;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
	public partial class ContWizForm : Form
	{
		#region wizard event handlers

        /// <summary>
        /// Runs for every page as the wizard's Next handler. Each branch sets e.Step and nothing
        /// else moves the wizard, so a branch that leaves e.Step untouched keeps whatever step the
        /// wizard control already put there. The branches are an else-if chain tested against
        /// sender, so only the first page that matches is handled, and a page that matches none
        /// gets no routing here.
        /// </summary>
        private void wizardControl_Next(object sender, UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
        {
            WizardPage cwp = e.CurrentPage;

            // The page that raised the event is compared against each page field by equality, so
            // sender must be the page instance itself and not a control on it.
            if (sender.Equals(wizardSelectControllerExPage))
            {
                // Cleared on every pass through the selection page so that a controller picked on
                // an earlier pass is not reused. Only the ARC class branch assigns it again; the
                // External and ARC2 branches leave it null.
                selectedARCController = null;

                // The controller class picks one of three flows: External, ARC2 or ARC. Any other
                // class hits the empty default case, so e.Step is not changed here.
                eControllerClass c = wizardSelectControllerExPage.getControllerClass();

                switch (c)
                {
                    default:
                        break;

                    case eControllerClass.External:
                        {
                            // The default route for an external controller skips straight to the
                            // download page. It holds only for external types that match none of
                            // the checks below. Pot and switch types overwrite it with their
                            // settings pages, and OC and RC4 hand the whole event to their own
                            // helpers.
                            e.Step = this.wizardDownloadControlPage.Index - this.wizardSelectControllerExPage.Index;
                            if (wizardSelectControllerExPage.getControllerType() == eControllerType.analogPot)
                            {
                                if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.New)
                                {
                                    // A new pot is built from the controller chosen on the
                                    // selection page and given a fixed display name. It uses
                                    // analog input 0 unless that input is already taken, in which
                                    // case it uses input 1. For example, if
                                    // IsAnalogInputAvailable(0) returns false, inputNum becomes 1.
                                    AnalogPotData apd = AnalogPotData.createNewPot(wizardSelectControllerExPage.getSelectedController());
                                    apd.ARCName = "Potentiometer";
                                    if (wizardSelectControllerExPage.IsAnalogInputAvailable(0) == false)
                                    {
                                        apd.inputNum = 1;
                                    }
                                    wizardSelectPotSettings.setAnalogPotData(apd);
                                }
                                else if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
                                {
                                    Controller tempCtrl = wizardSelectControllerExPage.getSelectedController();
                                    // In edit mode the selected controller must actually be an
                                    // AnalogPotData, or this cast throws InvalidCastException. The
                                    // object is not copied, so the settings pages change the
                                    // instance already held in the controller list.
                                    AnalogPotData apd = (AnalogPotData) tempCtrl;
                                    apd.editMode = eExternalControllerEditMode.Edit;
                                    wizardSelectPotSettings.setAnalogPotData(apd);
                                }

                                // Overrides the download-page jump set above, so the pot flow
                                // continues on its settings page instead.
                                e.Step = getNextPageOffset(wizardSelectPotSettings, e.CurrentPage);
                            }

                            if (wizardSelectControllerExPage.getControllerType() == eControllerType.analogSwitch)
                            {
                                if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.New)
                                {
                                    AnalogSwitchData sw = AnalogSwitchData.createNewSwitch(wizardSelectControllerExPage.getSelectedController());
                                    wizardSelectSwitchSettings.SwitchData = sw;
                                    // The emergency-switch state is passed on in both modes so the
                                    // settings page can reflect it for a new switch as well as an
                                    // edited one.
                                    wizardSelectSwitchSettings.setEmergencySwitchState(wizardSelectControllerExPage.getEmergencySwitch());
                                }
                                else if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
                                {
                                    Controller tempCtrl = wizardSelectControllerExPage.getSelectedController();
                                    // The same rule as for pots applies: the selected controller
                                    // must be an AnalogSwitchData, and its edit mode is set on the
                                    // shared instance.
                                    AnalogSwitchData sw = (AnalogSwitchData)tempCtrl;
                                    sw.EditMode = eExternalControllerEditMode.Edit;
                                    wizardSelectSwitchSettings.SwitchData = sw;
                                    wizardSelectSwitchSettings.setEmergencySwitchState(wizardSelectControllerExPage.getEmergencySwitch());
                                }

                                e.Step = getNextPageOffset(wizardSelectSwitchSettings, e.CurrentPage);
                            }

                            if (wizardSelectControllerExPage.getControllerType() == eControllerType.OC)
                            {
                                // e is passed by ref so the OC helper can set the step. The early
                                // return stops the break below from running and skips every later
                                // branch.
                                this.NextOCPage(sender, ref e);
                                return;
                            }
                            else if (wizardSelectControllerExPage.getControllerType() == eControllerType.RC4)
                            {
                                this.NextRC4Page(sender, ref e);
                                return;
                            }
                            break;
                        }

                    case eControllerClass.ARC2:
                        {
                            if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.New)
                            {
                                // A new ARC2 takes its name, class and type from the selection
                                // page. If the page reports an ARC2e, "e" is appended to ARCName,
                                // so the ARC name reflects that variant.
                                ARC2Menu arc = new ARC2Menu();
                                arc.Name = wizardSelectControllerExPage.getControllerName();
                                arc.cClass = c;
                                arc.cType = wizardSelectControllerExPage.getControllerType();
                                arc.IsARC2e = wizardSelectControllerExPage.isControllerARC2e();
                                if (arc.IsARC2e)
                                {
                                    arc.ARCName += "e";
                                }
                                // A PCControl type is given RS-485 address 0. Every other type
                                // takes the lowest address still free on the selection page, so
                                // two new controllers do not share an address.
                                if (arc.cType == eControllerType.PCControl)
                                {
                                    arc.rs485Address = 0;
                                }
                                else
                                {
                                    arc.rs485Address = wizardSelectControllerExPage.getLowestAvailableRS485Address();
                                }
                                wizardARC2MainPage.arcData = arc;
                            }
                            else if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
                            {
                                // Editing reuses the existing ARC2 object, cast from the selected
                                // controller. Its editMode is set to SelectMenus, which later
                                // steers the main page branch away from adding it to the list a
                                // second time.
                                ARC2Menu arc = (ARC2Menu)wizardSelectControllerExPage.getSelectedController();
                                arc.editMode = eARC2EditMode.SelectMenus;
                                wizardARC2MainPage.arcData = arc;
                            }

                            // oldStr stays empty unless the controller type has changed since the
                            // menu type page was last set. That keeps the text replacement below
                            // from running when the type is the same.
                            string oldStr = "";
                            string newStr = "";
                            eControllerType oldType = wizardSelectARC2MenuTypePage.GetPageType();
                            // Read after arcData was assigned above, so newType is the type of the
                            // controller just built or selected.
                            eControllerType newType = wizardARC2MainPage.getArcType();
                            if (oldType != newType)
                            {
                                oldStr = Controller.getControllerTypeString(oldType);
                            }
                            newStr = Controller.getControllerTypeString(newType);
                            // The menu type page is updated only after its old type was read,
                            // because reading it afterwards would always match newType and no text
                            // would be replaced.
                            this.wizardSelectARC2MenuTypePage.SetPageType(newType);

                            // When the type has changed, every ARC2 page replaces the old type's
                            // display string with the new one. For example, after switching from
                            // type A to type B, text on these pages that contains A's string is
                            // rewritten with B's, so the pages name the current controller type.
                            if (oldStr.Length > 0)
                            {
                                ReplaceStrAll(this.wizardARC2MenuSettingsPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardARC2MainPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2MenuTypePage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2VolumeTypePage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2ContinuousVolumePage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2EnumeratedVolumePage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2MuteOptionsPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2OCOptionsPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2RoomCombineOptionsPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2NoiseGenOptionsPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2SelectOptionsPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2PresetOptionsPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2PreferencesPage, oldStr, newStr);
                                ReplaceStrAll(this.wizardSelectARC2DownloadPage, oldStr, newStr);
                            }

                            // The ARC2 flow always continues on the ARC2 main page, in new and
                            // edit mode alike.
                            e.Step = getNextPageOffset(wizardARC2MainPage, e.CurrentPage);
                            break;
                        }

                    case eControllerClass.ARC:
                        {
                            // Only New and Edit are handled. Any other edit mode leaves
                            // selectedARCController null, so none of the per-type helpers below is
                            // called.
                            switch (wizardSelectControllerExPage.EditMode)
                            {
                                case eExternalControllerEditMode.New:
                                    {
                                        switch (wizardSelectControllerExPage.getControllerType())
                                        {
                                            case eControllerType.ARCK1:
                                                {
                                                    // Each new ARC type is created and given the lowest
                                                    // free RS-485 address. The K1 and SW4 types also
                                                    // read an expander count from the selection page's
                                                    // combo box. The shared fields are filled in after
                                                    // the switch, once the type is known.
                                                    ARCK1Menu k1Menu = ARCK1Menu.CreateClass();
                                                    k1Menu.ARCAddress = wizardSelectControllerExPage.getLowestAvailableRS485Address();
                                                    k1Menu.ArcEx4eCount = wizardSelectControllerExPage.GetcbArcEx4eSelectedValue();
                                                    selectedARCController = k1Menu;
                                                    break;
                                                }
                                            case eControllerType.ARCSW4:
                                                {
                                                    ARCSW4Menu sw4Menu = new ARCSW4Menu();
                                                    sw4Menu.ARCAddress = wizardSelectControllerExPage.getLowestAvailableRS485Address();
                                                    sw4Menu.ArcEx4eCount = wizardSelectControllerExPage.GetcbArcEx4eSelectedValue();
                                                    selectedARCController = sw4Menu;
                                                    break;
                                                }
                                            case eControllerType.ARCSWK:
                                                {
                                                    ARCSWKMenu swkMenu = ARCSWKMenu.CreateClass();
                                                    swkMenu.ARCAddress = wizardSelectControllerExPage.getLowestAvailableRS485Address();
                                                    selectedARCController = swkMenu;
                                                    break;
                                                }
                                            // Both mic types use the same menu class. The mic type
                                            // is told apart later by the cType assigned after this
                                            // switch.
                                            case eControllerType.ARCMIC:
                                            case eControllerType.ARCMIC1:
                                                {
                                                    ARCMICMenu micMenu = ARCMICMenu.CreateClass();
                                                    micMenu.ARCAddress = wizardSelectControllerExPage.getLowestAvailableRS485Address();
                                                    selectedARCController = micMenu;
                                                    break;
                                                }
                                        }

                                        // These shared properties are set on whichever object the
                                        // type switch created. It relies on that switch having
                                        // matched one of the handled types.
                                        selectedARCController.Name = wizardSelectControllerExPage.getControllerName();
                                        selectedARCController.cClass = wizardSelectControllerExPage.getControllerClass();
                                        selectedARCController.cType = wizardSelectControllerExPage.getControllerType();
                                        // For K1 and SW4 the expander count read from the combo
                                        // box above is overwritten by the value from
                                        // getControllerArcEx4eCount.
                                        if (selectedARCController.cType == eControllerType.ARCK1 ||
                                            selectedARCController.cType == eControllerType.ARCSW4)
                                        {
                                            selectedARCController.ArcEx4eCount = wizardSelectControllerExPage.getControllerArcEx4eCount();
                                        }
                                        break;
                                    }
                                case eExternalControllerEditMode.Edit:
                                    {
                                        // In edit mode the existing controller is reused. For K1
                                        // and SW4 the active gang index is reset, so editing
                                        // starts from a known gang and not wherever an earlier
                                        // session left it.
                                        selectedARCController = wizardSelectControllerExPage.getSelectedController();
                                        switch (selectedARCController.getControllerType())
                                        {
                                            case eControllerType.ARCK1:
                                                ((ARCK1Menu)selectedARCController).ResetActiveGangIndex();
                                                break;
                                            case eControllerType.ARCSW4:
                                                ((ARCSW4Menu)selectedARCController).ResetActiveGangIndex();
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    }
                            }

                            // cType decides which helper routes the rest of the flow. Each helper
                            // gets e by ref and is followed by a return. An ARC of any other type
                            // falls to the break and leaves e.Step unchanged.
                            if (selectedARCController != null)
                            {
                                if (selectedARCController.cType == eControllerType.ARCK1)
                                {
                                    this.NextARCK1Page(sender, ref e);
                                    return;
                                }
                                else if (selectedARCController.cType == eControllerType.ARCSW4)
                                {
                                    this.NextARCSW4Page(sender, ref e);
                                    return;
                                }
                                else if (selectedARCController.cType == eControllerType.ARCSWK)
                                {
                                    this.NextARCSWKPage(sender, ref e);
                                    return;
                                }
                                else if (selectedARCController.cType == eControllerType.ARCMIC ||
                                         selectedARCController.cType == eControllerType.ARCMIC1)
                                {
                                    this.NextARCMICPage(sender, ref e);
                                    return;
                                }
                            }
                            break;
                        }
                }
            }

            else if (sender.Equals(this.wizardPageSelect485Number))
            {
                //We select the 485Number before actually selecting an ARC type. This allows 
                //the page to continue after the ARC type is selected.
                e.Step = this.wizardARC2MenuSettingsPage.Index - this.wizardPageSelect485Number.Index;
            }
            else if (sender.Equals(this.wizardMicSettingsPage))
            {
                // Mic settings lead to the mic zone page, and the zone page then leads to the ARC2
                // download page. That makes the mic branch two pages long after its helper.
                e.Step = getNextPageOffset(wizardMicZonePage, e.CurrentPage);
            }
            else if (sender.Equals(this.wizardMicZonePage))
            {
                e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
            }
            else if (sender.Equals(this.wizardSW4ButtonModePage))
            {
                // The SW4 button mode picks the next page: Selector goes to the zones page and
                // Volume to the slider page. Any other mode leaves e.Step as the wizard set it.
                switch (wizardSW4ButtonModePage.MenuType)
                {
                    case eSW4ButtonMode.Selector:
                        e.Step = getNextPageOffset(wizardSW4ZonesPage, e.CurrentPage);
                        break;
                    case eSW4ButtonMode.Volume:
                        e.Step = getNextPageOffset(wizardSW4SliderPage, e.CurrentPage);
                        break;
                    default:
                        break;
                }
            }

            else if (sender.Equals(this.wizardSW4ZonesPage))
            {
                // Zones are the last SW4 selector page and are shared with the SWK eight-encoder
                // flow. Both then go on to the ARC2 download page.
                e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
            }
            else if (sender.Equals(this.wizardSWKButtonModePage))
            {
                // SWK reuses pages from other flows. Volume uses the SW4 slider page, and the
                // eight-encoder page later joins the SW4 zones page. Select and Preset are listed
                // only to fall into the empty default, so for them e.Step is not changed here.
                switch (wizardSWKButtonModePage.MenuType)
                {
                    case SWKMenuType.EightEncoder:
                        e.Step = getNextPageOffset(wizardSWKEightEncoderPage, e.CurrentPage);
                        break;
					case SWKMenuType.Mute:
						e.Step = getNextPageOffset(wizardSelectSWMutePage, e.CurrentPage);
						break;
                    case SWKMenuType.Volume:
                        e.Step = getNextPageOffset(wizardSW4SliderPage, e.CurrentPage);
                        break;
                    case SWKMenuType.Select:
                    case SWKMenuType.Preset:
                    default:
                        break;
                }
            }

            else if (sender.Equals(this.wizardSWKEightEncoderPage))
            {
                e.Step = getNextPageOffset(wizardSW4ZonesPage, e.CurrentPage);
            }
            else if (sender.Equals(this.wizardARC2MenuSettingsPage))
            {
                // Like the slider and K1 encoder branches below, this skips straight to the ARC2
                // download page, which is the common end of the ARC and ARC2 flows.
                e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
            }

            else if (sender.Equals(this.wizardSW4SliderPage))
            {
                e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
            }
            else if (sender.Equals(this.wizardPageSelectK1Knobs))
            {
                // K1 setup is two pages, knob count then encoder settings, before the download
                // page.
                e.Step = getNextPageOffset(wizardSelectK1EncoderSettingsPage, e.CurrentPage);
            }
            else if (sender.Equals(this.wizardSelectK1EncoderSettingsPage))
            {
                e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
            }

            else if (sender.Equals(wizardARC2MainPage))
            {
                try
                {
                    // A controller still in AddController mode is added to the selection page's
                    // list once. Its mode is then switched so that later passes through the main
                    // page only refresh the list.
                    if (wizardARC2MainPage.arcData.editMode == eARC2EditMode.AddController)
                    {
                        wizardSelectControllerExPage.addController(wizardARC2MainPage.arcData);

                        // The ARC is already added to selectControllerPage, set current
                        // edit status to SelectMenus
                        wizardARC2MainPage.arcData.editMode = eARC2EditMode.SelectMenus;
                    }
                    else
                    {
                        wizardSelectControllerExPage.refreshControllerList();
                    }
                }
                catch (Exception ex)
                {
                    // A failure while adding or refreshing is only written to the console. The
                    // branch still hands the data to the preferences page and moves on.
                    Console.WriteLine(ex.Message);
                }

                // The preferences page works on the same ARC2 object the main page holds,
                // including any menu items added to it.
                wizardSelectARC2PreferencesPage.arcData = wizardARC2MainPage.arcData;
                e.Step = getNextPageOffset(wizardSelectARC2PreferencesPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardSelectARC2PreferencesPage))
            {
                // The using block disposes the AutoWaitCursor when the branch ends, even if a
                // message box is shown or the download throws.
                using (AutoWaitCursor ac = new AutoWaitCursor(this))
                {
                    // Only the ARC2e type checks a username and password. Every other type goes
                    // straight to the download page with its data.
                    if (wizardSelectARC2PreferencesPage.getControllerType() == eControllerType.ARC2e)
                    {
                        if (!wizardSelectARC2PreferencesPage.verifyUsername())
                        {
                            string s1 = "Username error: usernames must be at least 4 characters long.";
                            string s2 = ResourceMgr.getResString(ResourceStringName.SOFTWARE_NAME);
                            MessageBox.Show(s1, s2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // A step of zero keeps the wizard on the preferences page so the user
                            // can correct the field. The password is checked only once the
                            // username passes.
                            e.Step = 0;
                        }
                        else if (!wizardSelectARC2PreferencesPage.verifyPassword())
                        {
                            string s1 = "Password error: please fix.";
                            string s2 = ResourceMgr.getResString(ResourceStringName.SOFTWARE_NAME);
                            MessageBox.Show(s1, s2, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            e.Step = 0;
                        }
                        else
                        {
                            ARC2Menu arc = wizardSelectARC2PreferencesPage.arcData;

                            // When the host is connected, the ARC settings are sent to it before
                            // the wizard moves on. When it is not, this is skipped and the wizard
                            // still goes to the download page.
                            if (hostControl.IsConnected()) hostControl.downloadARCWeb(arc, true);

                            wizardSelectARC2DownloadPage.arcData = arc;
                            e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
                        }
                    }
                    else
                    {
                        wizardSelectARC2DownloadPage.arcData = wizardSelectARC2PreferencesPage.arcData;
                        e.Step = getNextPageOffset(wizardSelectARC2DownloadPage, e.CurrentPage);
                    }
                }
            }
                
            //-------------------------------------------------------------------------------------
            //  The user has selected a menu type
            //-------------------------------------------------------------------------------------
            else if (sender.Equals(wizardSelectARC2MenuTypePage))
            {
                // A new menu item is built from the site configuration. The chosen menu type gives
                // it its name and picks the options page that receives it. A menu type with no
                // case here leaves the item unused and e.Step unchanged.
                ARC2MenuItemData menuData = wizardSelectARC2MenuTypePage.getNewMenuItem(siteFile.configData);
                switch (this.wizardSelectARC2MenuTypePage.MenuType)
                {
                    case ARCMenuType.Volume:
                        menuData.menuName = "Volume";
                        this.wizardSelectARC2VolumeTypePage.menuData = menuData;
                        e.Step = getNextPageOffset(wizardSelectARC2VolumeTypePage, e.CurrentPage);
                        break;

                    case ARCMenuType.Mute:
                        menuData.menuName = "Mute";
                        this.wizardSelectARC2MuteOptionsPage.menuData = menuData;
                        e.Step = getNextPageOffset(wizardSelectARC2MuteOptionsPage, e.CurrentPage);
                        break;

                    case ARCMenuType.OC:
                        menuData.menuName = "OC";
                        this.wizardSelectARC2OCOptionsPage.menuData = menuData;
                        e.Step = getNextPageOffset(wizardSelectARC2OCOptionsPage, e.CurrentPage);
                        break;

                    case ARCMenuType.Select:
                        menuData.menuName = "Select";
                        this.wizardSelectARC2SelectOptionsPage.menuData = menuData;
                        e.Step = getNextPageOffset(wizardSelectARC2SelectOptionsPage, e.CurrentPage);
                        break;

                    case ARCMenuType.Preset:
                        menuData.menuName = "Preset";
                        this.wizardSelectARC2PresetOptionsPage.menuData = menuData;
                        e.Step = getNextPageOffset(wizardSelectARC2PresetOptionsPage, e.CurrentPage);
                        break;

                    case ARCMenuType.NoiseGenerator:
                        menuData.menuName = "NoiseGenerator";
                        this.wizardSelectARC2NoiseGenOptionsPage.menuData = menuData;
                        e.Step = getNextPageOffset(wizardSelectARC2NoiseGenOptionsPage, e.CurrentPage);
                        break;

                    case ARCMenuType.RoomCombine:
                        menuData.menuName = "RoomCombine";
                        this.wizardSelectARC2RoomCombineOptionsPage.menuData = menuData;
                        e.Step = getNextPageOffset(wizardSelectARC2RoomCombineOptionsPage, e.CurrentPage);
                        break;
                }
            }

            //-------------------------------------------------------------------------------------
            //  The User has selected a Volume as the menu type of the ARC2
            //-------------------------------------------------------------------------------------
            else if (sender.Equals(wizardSelectARC2VolumeTypePage))
            {
                ARC2MenuItemData volumeData = wizardSelectARC2VolumeTypePage.menuData;
                // Continuous volumes go to the continuous page. Every other volume type goes to
                // the enumerated page. The offset is taken from the volume type page itself, not
                // from e.CurrentPage.
                if (volumeData.volumeData.type == eARC2VolumeType.Continuous)
                {
                    this.wizardSelectARC2ContinuousVolumePage.menuData = volumeData;
                    e.Step = getNextPageOffset(wizardSelectARC2ContinuousVolumePage, wizardSelectARC2VolumeTypePage);
                }
                else
                {
                    this.wizardSelectARC2EnumeratedVolumePage.menuData = volumeData;
                    e.Step = getNextPageOffset(wizardSelectARC2EnumeratedVolumePage, wizardSelectARC2VolumeTypePage);
                }
            }
            else if (sender.Equals(wizardSelectARC2ContinuousVolumePage))
            {
                // Each finished menu item is added to the main page, and the wizard jumps back to
                // the main page by raw index difference. For example, with the main page at index
                // 5 and this page at index 9, the step is -4, moving backwards. This loop lets the
                // user add several menus before continuing.
                wizardARC2MainPage.addItem(wizardSelectARC2ContinuousVolumePage.menuData);
                e.Step = this.wizardARC2MainPage.Index - this.wizardSelectARC2ContinuousVolumePage.Index;
            }
            else if (sender.Equals(wizardSelectARC2EnumeratedVolumePage))
            {
                wizardARC2MainPage.addItem(wizardSelectARC2EnumeratedVolumePage.menuData);
                e.Step = this.wizardARC2MainPage.Index - this.wizardSelectARC2EnumeratedVolumePage.Index;
            }

            //-------------------------------------------------------------------------------------
            //  The User has selected a Mute as the menu type of the ARC2
            //-------------------------------------------------------------------------------------
            else if (sender.Equals(wizardSelectARC2MuteOptionsPage))
            {
                wizardARC2MainPage.addItem(wizardSelectARC2MuteOptionsPage.menuData);
                e.Step = this.wizardARC2MainPage.Index - this.wizardSelectARC2MuteOptionsPage.Index;
            }

            else if (sender.Equals(wizardSelectARC2OCOptionsPage))
            {
                wizardARC2MainPage.addItem(wizardSelectARC2OCOptionsPage.menuData);
                e.Step = this.wizardARC2MainPage.Index - this.wizardSelectARC2OCOptionsPage.Index;
            }

            else if (sender.Equals(wizardSelectARC2RoomCombineOptionsPage))
            {
                wizardARC2MainPage.addItem(wizardSelectARC2RoomCombineOptionsPage.menuData);
                e.Step = this.wizardARC2MainPage.Index - this.wizardSelectARC2RoomCombineOptionsPage.Index;
            }

            else if (sender.Equals(wizardSelectARC2NoiseGenOptionsPage))
            {
                wizardARC2MainPage.addItem(wizardSelectARC2NoiseGenOptionsPage.menuData);
                e.Step = this.wizardARC2MainPage.Index - this.wizardSelectARC2NoiseGenOptionsPage.Index;
            }

            //-------------------------------------------------------------------------------------
            //  The User has selected a Select as the menu type of the ARC2
            //-------------------------------------------------------------------------------------
            else if (sender.Equals(wizardSelectARC2SelectOptionsPage))
            {
                wizardARC2MainPage.addItem(wizardSelectARC2SelectOptionsPage.menuData);
                e.Step = this.wizardARC2MainPage.Index - this.wizardSelectARC2SelectOptionsPage.Index;
            }

            //-------------------------------------------------------------------------------------
            //  The User has selected a Preset page as the next step in the wizard
            //-------------------------------------------------------------------------------------
            else if (sender.Equals(wizardSelectARC2PresetOptionsPage))
            {
                wizardARC2MainPage.addItem(wizardSelectARC2PresetOptionsPage.menuData);
                e.Step = this.wizardARC2MainPage.Index - this.wizardSelectARC2PresetOptionsPage.Index;
            }
            else if (sender.Equals(wizardSelectPotSettings))
            {
                // The input page receives the pot data along with the analog inputs still free, so
                // it can offer only unused inputs.
                AnalogPotData apd = wizardSelectPotSettings.getAnalogPotData();
                wizardSelectAnalogPotInput.setAnalogPotData(apd, wizardSelectControllerExPage.getAvailableAnalogPotInputs());
                e.Step = getNextPageOffset(wizardSelectAnalogPotInput, e.CurrentPage);
            }
            else if (sender.Equals(wizardSelectAnalogPotInput))
            {
                AnalogPotData apd = wizardSelectAnalogPotInput.getAnalogPotData();

                try
                {
                    // A new pot is added to the controller list once and then switched to Edit
                    // mode, so going through this page again refreshes the list instead of adding
                    // a duplicate. When connected, the host's min and max calibration for the
                    // chosen input is reset to the pot's values.
                    if (apd.editMode == eExternalControllerEditMode.New)
                    {
                        wizardSelectControllerExPage.addController(apd);
                        if (hostControl.IsConnected()) hostControl.resetAnalogPotMinMaxPos(apd.inputNum, apd.MinCalibration, apd.MaxCalibration);
                        apd.editMode = eExternalControllerEditMode.Edit;
                    }
                    else
                    {
                        wizardSelectControllerExPage.refreshControllerList();
                    }
                    // After any add or refresh, and only while connected, the host's analog
                    // control connections are remapped from the full controller data so the host
                    // matches the list.
                    if (hostControl.IsConnected()) HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                // Calibration follows input selection, and the pot flow then ends back at the
                // selection page.
                wizardAnalogPotCalibrationPage.setAnalogPotData(apd);
                e.Step = getNextPageOffset(wizardAnalogPotCalibrationPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardAnalogPotCalibrationPage))
            {
                e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardSelectSwitchSettings))
            {
                AnalogSwitchData asd = wizardSelectSwitchSettings.SwitchData;
                try
                {
                    // Only a switch being edited refreshes the list here. A new switch is added
                    // later, on the address page, after its input is chosen.
                    if (asd.EditMode != eExternalControllerEditMode.New)
                    {
                        this.wizardSelectControllerExPage.refreshControllerList();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                // The control type picks the first action page for the switch. Any other type
                // leaves e.Step unchanged.
                switch (asd.ControlType)
                {
                    case eSwitchControlType.MuteOnly:
                        wizardAnalogSwitchControlMutePage.SwitchData = asd;
                        e.Step = getNextPageOffset(wizardAnalogSwitchControlMutePage, e.CurrentPage);
                        break;
                    case eSwitchControlType.PresetOnly:
                        wizardAnalogSwitchControlPresetPage.SwitchData = asd;
                        e.Step = getNextPageOffset(wizardAnalogSwitchControlPresetPage, e.CurrentPage);
                        break;
                    case eSwitchControlType.RoomCombine:
                        this.switchRoomCombinePage.SwitchData = asd;
                        e.Step = getNextPageOffset(switchRoomCombinePage, e.CurrentPage);
                        break;
                    default:
                        break;
                }
            }
            else if (sender.Equals(wizardAnalogSwitchControlMutePage))
            {
                AnalogSwitchData asd = wizardAnalogSwitchControlMutePage.SwitchData;
                // All three control pages, and the emergency main page below, end on the shared
                // address page. It is given the switch data and the analog switch inputs still
                // free.
                wizardSwitchAddressPage.setSwitchData(asd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
                e.Step = getNextPageOffset(wizardSwitchAddressPage, e.CurrentPage);
            }
            else if (sender.Equals(switchRoomCombinePage))
            {
                AnalogSwitchData asd = switchRoomCombinePage.SwitchData;
                wizardSwitchAddressPage.setSwitchData(asd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
                e.Step = getNextPageOffset(wizardSwitchAddressPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardAnalogSwitchControlPresetPage))
            {
                AnalogSwitchData asd = wizardAnalogSwitchControlPresetPage.SwitchData;
                wizardSwitchAddressPage.setSwitchData(asd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
                e.Step = getNextPageOffset(wizardSwitchAddressPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardAnalogSwitchLogicPage))
            {
                // The logic page is the last page of the plain analog switch flow, so it refreshes
                // the list and returns to the selection page.
                AnalogSwitchData asd = wizardAnalogSwitchLogicPage.SwitchData;
                wizardSelectControllerExPage.refreshControllerList();
                e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardEmergencyMainPage))
            {
                AnalogSwitchData asd = wizardEmergencyMainPage.SwitchData;
                wizardSwitchAddressPage.setSwitchData(asd, wizardSelectControllerExPage.getAvailableAnalogSwitchInputs());
                e.Step = getNextPageOffset(wizardSwitchAddressPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardSwitchAddressPage))
            {
                AnalogSwitchData asd = wizardSwitchAddressPage.SwitchData;
                // As with pots, a new switch is added once and then flipped to Edit so that a
                // later pass only refreshes the list.
                if (asd.EditMode == eExternalControllerEditMode.New)
                {
                    wizardSelectControllerExPage.addController(asd);
                    asd.EditMode = eExternalControllerEditMode.Edit;
                }
                else if (asd.EditMode == eExternalControllerEditMode.Edit)
                {
                    wizardSelectControllerExPage.refreshControllerList();
                }

                // The emergency type picks what follows the address page: a mute test page, output
                // logic and volumes pages, or the logic page. Only the mute path remaps
                // connections here, since its test page comes next. A type matching none of these
                // leaves e.Step unchanged.
                if ( asd.EmergencyType == eEmergencySwitchType.AnalogSwitchMute ) {
                    wizardEmergencyMuteTestPage.SwitchData = asd;
                    HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
                    e.Step = getNextPageOffset(wizardEmergencyMuteTestPage, e.CurrentPage);
                } else if ( asd.EmergencyType == eEmergencySwitchType.LogicOutputs ) {
                    wizardEmergencyOutputLogicPage.SwitchData = asd;
                    e.Step = getNextPageOffset(wizardEmergencyOutputLogicPage, e.CurrentPage);
                } else if ( asd.EmergencyType == eEmergencySwitchType.AnalogSwitch ) {
                    wizardAnalogSwitchLogicPage.SwitchData = asd;
                    e.Step = getNextPageOffset(wizardAnalogSwitchLogicPage, e.CurrentPage);
                }
            }
            else if (sender.Equals(wizardEmergencyMuteTestPage))
            {
                AnalogSwitchData asd = wizardEmergencyMuteTestPage.SwitchData;
                // After the mute test, the list is refreshed and the connections are remapped
                // again before returning to the selection page.
                wizardSelectControllerExPage.refreshControllerList();
                HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
                e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardEmergencyOutputLogicPage))
            {
                AnalogSwitchData asd = wizardEmergencyOutputLogicPage.SwitchData;
                // The output volumes page receives the same switch object, and the connections are
                // remapped so the volumes page works against the current mapping.
                wizardEmergencyOutputVolumesPage.SwitchData = asd;
                wizardSelectControllerExPage.refreshControllerList();
                HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
                e.Step = getNextPageOffset(wizardEmergencyOutputVolumesPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardEmergencyOutputVolumesPage))
            {
                AnalogSwitchData asd = wizardEmergencyOutputVolumesPage.SwitchData;
                wizardSelectControllerExPage.refreshControllerList();
                e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardSelectARC2DownloadPage))
            {
                // The ARC2 download page ends every ARC and ARC2 flow. It returns to the selection
                // page so another controller can be set up.
                e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
            }
            else if (sender.Equals(wizardTestControlPage))
            {
                // Outside the controller loop, the wizard runs from the test page through the
                // download page to the finish page.
                e.Step = getNextPageOffset(wizardDownloadControlPage, e.CurrentPage );
            }
            else if (sender.Equals(wizardDownloadControlPage))
            {
                e.Step = getNextPageOffset(wizardFinishPage, e.CurrentPage);
            }
        }

		#endregion // wizard event handlers

    }
}
