/*
 * Routes the controller wizard's Next button for three controller families: RC-4 analog
 * controllers, open-collector outputs and ARC-K1e menus. Each handler checks which page raised the
 * event, passes that page's controller data object to the next page in its path, and sets e.Step
 * to the relative offset the wizard should move. All pages in a path read and edit the same data
 * object. wizardSelectControllerExPage holds the controller list and is where the RC-4 and
 * open-collector paths start and end. hostControl, ctrlNet, siteFile and selectedARCController are
 * form state shared by the handlers.
 */
using System;
using System.Windows.Forms;
using UtilityLibrary;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Main form container for the wizard; handles the navigation between each page.
    /// </summary>
    public partial class ContWizForm : System.Windows.Forms.Form
    {
        //EventHandler for NextPage
        void NextRC4Page(object sender, ref UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
        {
            // Each branch matches the page that raised Next with Equals, so only one branch runs
            // per event. If the sender matches no branch, e.Step is left as the wizard supplied
            // it.
            if (wizardSelectControllerExPage.Equals(sender))
            {
                //Just selected what to do, so here's the next page wisely.
                if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.NewController)
                {
                    // A new controller's data is built from the controller chosen on the selection
                    // page and given to the main RC-4 page, which is where this path starts.
                    AnalogRC4Data rc4 = AnalogRC4Data.createNewRC4(wizardSelectControllerExPage.getSelectedController());
                    rc4MainPage.RC4Data = rc4;
                }
                else if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.ExistingController)
                {
                    //Get the controller, cast it as an RC4
                    Controller ctrlr = wizardSelectControllerExPage.getSelectedController();
                    // The cast throws InvalidCastException if the selected controller is not an
                    // AnalogRC4Data. The object is edited in place, so later pages change the
                    // entry that is already in the list.
                    AnalogRC4Data ar4 = (AnalogRC4Data)ctrlr;
                    // Marking it ExistingController makes the input-page step further on refresh
                    // the list rather than add this controller a second time.
                    ar4.editMode = eExternalControllerEditMode.ExistingController;
                    rc4MainPage.RC4Data = ar4;
                }
                // getNextPageOffset is given the target page and the current page, and its result
                // is used as the relative step to the target.
                e.Step = getNextPageOffset(rc4MainPage, e.CurrentPage);
            }
            else if (rc4MainPage.Equals(sender))
            {
                // The main page reads and sets ControlType on the shared data, and that value
                // picks the next page.
                AnalogRC4Data ctrlData = rc4MainPage.RC4Data;

                // Only SourceSelectVolume goes to the source select page. Every other ControlType
                // value takes the preset page. Both branches then lead to the same volume page.
                if (ctrlData.ControlType == eRC4ControlType.SourceSelectVolume)
                {
                    rc4SourceSelectPage.RC4Data = ctrlData;
                    e.Step = getNextPageOffset(rc4SourceSelectPage, e.CurrentPage);
                }
                else //Preset
                {
                    rc4PresetPage.RC4Data = ctrlData;
                    e.Step = getNextPageOffset(rc4PresetPage, e.CurrentPage);
                }
            }
            else if (rc4SourceSelectPage.Equals(sender))
            {
                // The source select page and the preset page each hand the same data object on to
                // the volume page.
                AnalogRC4Data ctrlData = rc4SourceSelectPage.RC4Data;
                rc4VolumePage.RC4Data = ctrlData;
                // The volume page is shared by both branches, so its title is set each time to
                // show which combination is being edited.
                rc4VolumePage.Title = "External Controller Wizard - Edit RC-4 Source Select + Volume";
                e.Step = getNextPageOffset(rc4VolumePage, e.CurrentPage);
            }
            else if (rc4PresetPage.Equals(sender))
            {
                AnalogRC4Data ctrlData = rc4PresetPage.RC4Data;
                rc4VolumePage.RC4Data = ctrlData;
                rc4VolumePage.Title = "External Controller Wizard - Edit RC-4 Preset + Volume";
                e.Step = getNextPageOffset(rc4VolumePage, e.CurrentPage);
            }
            else if (rc4VolumePage.Equals(sender))
            {
                AnalogRC4Data ctrlData = rc4VolumePage.RC4Data;
                // The input page gets the analog pot inputs reported by the selection page
                // together with the data, so its choices reflect the current list.
                rc4InputPage.setAnalogRC4Data(ctrlData, wizardSelectControllerExPage.getAvailableAnalogPotInputs());
                e.Step = getNextPageOffset(rc4InputPage, e.CurrentPage);
            }
            else if (rc4InputPage.Equals(sender))
            {
                // From this page onward the data is read through getAnalogRC4Data rather than
                // through the RC4Data property.
                AnalogRC4Data ctrlData = rc4InputPage.getAnalogRC4Data();
                rc4SelectorCalibrationPage.setAnalogRC4Data(ctrlData, true);
                // On the first pass a new controller is added to the list, and its mode is
                // switched so that any later pass takes the refresh branch instead of adding a
                // duplicate.
                if (ctrlData.editMode == eExternalControllerEditMode.NewController)
                {
                    wizardSelectControllerExPage.addController(ctrlData);
                    ctrlData.editMode = eExternalControllerEditMode.ExistingController;
                }
                else
                {
                    wizardSelectControllerExPage.refreshControllerList();
                }
                // The analog connections are mapped on the host only while it is connected. This
                // runs after the add or refresh, so the controller data handed to
                // mapAnalogControlConnections is the list that already reflects this step.
                if (hostControl.IsConnected())
                {
                    HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
                }
                // After the input step, the selector calibration page comes next.
                e.Step = getNextPageOffset(rc4SelectorCalibrationPage, e.CurrentPage);
            }
            else if (rc4SelectorCalibrationPage.Equals(sender))
            {
                // The selector calibration page passes the same data on to pot calibration, with
                // false as the second argument where the selector page got true.
                AnalogRC4Data ctrlData = rc4SelectorCalibrationPage.getAnalogRC4Data();
                rc4PotCalibrationPage.setAnalogRC4Data(ctrlData, false);
                // The mapping is pushed again after selector calibration, so a connected host
                // picks up the calibration edits before pot calibration starts.
                if (hostControl.IsConnected())
                {
                    HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
                }
                e.Step = getNextPageOffset(rc4PotCalibrationPage, e.CurrentPage);
            }
            else if (rc4PotCalibrationPage.Equals(sender))
            {
                // The data is read back from the last RC-4 page so its calibration edits are what
                // gets mapped.
                AnalogRC4Data ctrlData = rc4PotCalibrationPage.getAnalogRC4Data();
                // As in the earlier steps, the host mapping is rebuilt only when a connection
                // exists.
                if (hostControl.IsConnected())
                {
                    HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
                }
                // Pot calibration is the last RC-4 page. The step leads back to the selection
                // page, where another controller can be picked.
                e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
            }
        }
        /// <summary>
        /// Open-collector path: settings page, then parameters, outputs and logic, and then back to
        /// the selection page. The controller is added to or refreshed in the list only at the
        /// logic step.
        /// </summary>
        void NextOCPage(object sender, ref UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
        {
            // The selection page decides whether the open-collector path starts from new data or
            // from the existing entry.
            if (wizardSelectControllerExPage.Equals(sender))
            {
                //Just selected what to do, so here's the next page wisely.
                if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.NewController)
                {
                    // Unlike the RC-4 path, a new open-collector object is created without
                    // reference to the selected controller.
                    AnalogOpenCollectorData ocData = AnalogOpenCollectorData.createNewOpenCollector();
                    wizardOCSettingsPage.OCData = ocData;
                }
                else if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.ExistingController)
                {
                    //Get the controller, cast it as an OC
                    Controller ctrlr = wizardSelectControllerExPage.getSelectedController();
                    // The cast throws InvalidCastException if the selected controller is not an
                    // AnalogOpenCollectorData. The listed object itself is edited through every
                    // later page.
                    AnalogOpenCollectorData ocData = (AnalogOpenCollectorData)ctrlr;
                    // Open-collector data uses an EditMode property, where the RC-4 data uses an
                    // editMode field. The add-or-refresh check at the logic step reads this value.
                    ocData.EditMode = eExternalControllerEditMode.ExistingController;
                    wizardOCSettingsPage.OCData = ocData;
                }
                // From the selection page the wizard steps to the settings page, which now holds
                // either the new or the existing data.
                e.Step = getNextPageOffset(wizardOCSettingsPage, e.CurrentPage);
            }
            else if (wizardOCSettingsPage.Equals(sender))
            {
                // The object is passed on as is. Settings and parameter edits accumulate on one
                // instance.
                AnalogOpenCollectorData ctrlData = wizardOCSettingsPage.OCData;
                wizardOCParamPage.OCData = ctrlData;
                e.Step = getNextPageOffset(wizardOCParamPage, e.CurrentPage);
            }
            else if (wizardOCParamPage.Equals(sender))
            {
                // The value from getAvailableOCOutputs is handed to the output page together with
                // the parameter page's data.
                eOCOutput usedOCOutputs = wizardSelectControllerExPage.getAvailableOCOutputs();
                wizardOCOutputPage.setOCData(wizardOCParamPage.OCData, usedOCOutputs);
                e.Step = getNextPageOffset(wizardOCOutputPage, e.CurrentPage);
            }
            else if (wizardOCOutputPage.Equals(sender))
            {
                // The logic page receives ctrlNet and the connection state as a bool read at this
                // moment, so a later connect or disconnect is not seen by the page until it is set
                // again.
                wizardOCLogicPage.setOCData(wizardOCOutputPage.getOCData(), ctrlNet, hostControl.IsConnected());
                e.Step = getNextPageOffset(wizardOCLogicPage, e.CurrentPage);
            }
            else if (wizardOCLogicPage.Equals(sender))
            {
                // The logic page is the last open-collector step, so the add-or-refresh and host
                // mapping happen only here.
                AnalogOpenCollectorData ctrlData = wizardOCLogicPage.getOCData();
                // New data is added once and then marked existing, so coming back through the
                // wizard refreshes the list rather than adding it again.
                if (ctrlData.EditMode == eExternalControllerEditMode.NewController)
                {
                    wizardSelectControllerExPage.addController(ctrlData);
                    ctrlData.EditMode = eExternalControllerEditMode.ExistingController;
                }
                else
                {
                    wizardSelectControllerExPage.refreshControllerList();
                }
                // Connections are remapped only with a live host, using the list after the add or
                // refresh above.
                if (hostControl.IsConnected())
                {
                    HostControl.mapAnalogControlConnections(hostControl, ctrlNet, wizardSelectControllerExPage.getControllerData());
                }
                // The path ends by stepping back to the selection page.
                e.Step = getNextPageOffset(wizardSelectControllerExPage, e.CurrentPage);
            }
        }
        /// <summary>
        /// ARC-K1e path: the main page, then either the volume page directly (no expansions) or the
        /// config page, then per-expansion pages, preferences and programming. Steps are computed
        /// as target Index minus current Index. For example, from index 2 to a page at index 5 the
        /// step is 3.
        /// </summary>
        void NextARCK1Page(object sender, ref UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
        {
            // This cast runs before any branch is tested, so selectedARCController must be an
            // ARCK1Menu for every Next event this handler receives, or InvalidCastException is
            // thrown.
            Belvirix.Mars.CommonLib.ARCK1Menu arcK1Menu = (Belvirix.Mars.CommonLib.ARCK1Menu)selectedARCController;
            // On leaving the selection page, every K1 page is given the expansion count and the
            // site data it needs before the user reaches it.
            if (wizardSelectControllerExPage.Equals(sender))
            {
                // The step is set first, and the loop below only fills in pages, so the target is
                // always the K1 main page.
                e.Step = k1MainPage.Index - e.CurrentPage.Index;
                k1MainPage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                k1MainPage.SetPageType(eARCType.ARCK1e, "ARC-K1e");
                k1MainPage.ARCName = arcK1Menu.ARCName;
                k1MainPage.Address = arcK1Menu.ARCAddress;

                k1VolumePage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                k1VolumePage.setZoneData(siteFile.zoneData);
                k1VolumePage.MenuData = arcK1Menu.Configuration;

                k1eConfigPage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;

                // The config page is reset every time. Only an existing controller then gets its
                // current menu type restored, so a new controller starts from the reset state.
                k1eConfigPage.ResetControls();
                if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.ExistingController)
                {
                    k1eConfigPage.SetSelectedMenu(arcK1Menu.MenuItem.MenuType);
                }

                k1MutePage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                // Resetting each page's active gang index here makes the per-expansion iteration
                // start from the beginning on each new entry into the K1 path.
                k1MutePage.ResetModularArcActiveGangIndex();
                k1MutePage.setZoneData(siteFile.zoneData);

                k1SourceSelectPage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                k1SourceSelectPage.ResetModularArcActiveGangIndex();
                k1SourceSelectPage.setConfigData(siteFile.configData);
                k1SourceSelectPage.setZoneData(siteFile.zoneData);

                k1PresetPage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                k1PresetPage.ResetModularArcActiveGangIndex();
                k1PresetPage.setPresetData(siteFile.presets);

                k1PageStationPage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                k1PageStationPage.ResetModularArcActiveGangIndex();
                k1PageStationPage.setConfigData(siteFile.configData);

                k1SelectSetPage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                k1SelectSetPage.ResetModularArcActiveGangIndex();
                k1SelectSetPage.setZoneData(siteFile.zoneData);

                k1PreferencesPage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                k1PreferencesPage.SetPageType(eARCType.ARCK1e, "ARC-K1e");
                k1PreferencesPage.MenuData = arcK1Menu.Preferences;

                k1ProgramPage.ArcEx4eCount = arcK1Menu.ArcEx4eCount;
                k1ProgramPage.SetPageType(eARCType.ARCK1e, "ARC-K1e");
                k1ProgramPage.setControlNet(ctrlNet);
                k1ProgramPage.setHostControl(hostControl);
                k1ProgramPage.setPresetData(siteFile.presets);

                // The wizard's edit mode is carried over into the ARC edit mode enum:
                // NewController maps to NewController, and any other mode maps to
                // ExistingController.
                if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.NewController)
                {
                    arcK1Menu.EditMode = eARCEditMode.NewController;
                }
                else
                {
                    arcK1Menu.EditMode = eARCEditMode.ExistingController;
                }
            }
            else if (k1MainPage.Equals(sender))
            {
                // Name and address typed on the main page are written back onto the shared menu
                // object.
                arcK1Menu.ARCName = k1MainPage.ARCName;
                arcK1Menu.ARCAddress = k1MainPage.Address;

                // With an ArcEx4eCount of zero the config page is skipped and the volume page
                // follows directly. Any nonzero count goes through the config page to pick a menu
                // type.
                if (arcK1Menu.ArcEx4eCount == 0)
                {
                    e.Step = k1VolumePage.Index - e.CurrentPage.Index;
                }
                else
                {
                    e.Step = k1eConfigPage.Index - e.CurrentPage.Index;
                }
            }
            else if (k1eConfigPage.Equals(sender))
            {
                // Each case makes sure MenuItem is the subclass for the chosen menu type. A new
                // item sized by ArcEx4eCount is created only when the current item is a different
                // type, so picking the same type again keeps the earlier data, while switching
                // types replaces it.
                switch (k1eConfigPage.GetSelectedMenu())
                {
                    case ModARCMenuType.Volume:
                        //Here the ARCMenuItemData type gets determined.
                        if (!(arcK1Menu.MenuItem is ArcK1eMuteVolume))
                        {
                            arcK1Menu.MenuItem = ArcK1eMuteVolume.CreateClass(arcK1Menu.ArcEx4eCount);
                        }
                        // The volume page is given this item's K1ConfigData, so its edits land in
                        // the item chosen above.
                        k1VolumePage.MenuData = ((ArcK1eMuteVolume)arcK1Menu.MenuItem).K1ConfigData;
                        k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Mute";
                        e.Step = k1VolumePage.Index - e.CurrentPage.Index;
                        break;
                    case ModARCMenuType.SourceSelectVolume:
                        //Here the ARCMenuItemData type gets determined.
                        if (!(arcK1Menu.MenuItem is ArcK1eSourceSelectVolume))
                        {
                            arcK1Menu.MenuItem = ArcK1eSourceSelectVolume.CreateClass(arcK1Menu.ArcEx4eCount);
                        }
                        k1VolumePage.MenuData = ((ArcK1eSourceSelectVolume)arcK1Menu.MenuItem).K1ConfigData;
                        k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Source Select";
                        e.Step = k1VolumePage.Index - e.CurrentPage.Index;
                        break;
                    case ModARCMenuType.PresetVolume:
                        //Here the ARCMenuItemData type gets determined.
                        if (!(arcK1Menu.MenuItem is ArcK1ePresetVolume))
                        {
                            arcK1Menu.MenuItem = ArcK1ePresetVolume.CreateClass(arcK1Menu.ArcEx4eCount);
                        }
                        k1VolumePage.MenuData = ((ArcK1ePresetVolume)arcK1Menu.MenuItem).K1ConfigData;
                        k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Preset";
                        e.Step = k1VolumePage.Index - e.CurrentPage.Index;
                        break;
                    case ModARCMenuType.PageStationVolume:
                        //Here the ARCMenuItemData type gets determined.
                        if (!(arcK1Menu.MenuItem is ArcK1ePageStationVolume))
                        {
                            arcK1Menu.MenuItem = ArcK1ePageStationVolume.CreateClass(arcK1Menu.ArcEx4eCount);
                        }
                        k1VolumePage.MenuData = ((ArcK1ePageStationVolume)arcK1Menu.MenuItem).K1ConfigData;
                        k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Page Station";
                        e.Step = k1VolumePage.Index - e.CurrentPage.Index;
                        break;
                    // Select-set differs from the other cases: it skips the volume page and goes
                    // straight to the select set page. The item's index is reset and its first
                    // entry loaded.
                    case ModARCMenuType.SelectSetVolume:
                        if (!(arcK1Menu.MenuItem is ArcK1eSelectSetVolume))
                        {
                            arcK1Menu.MenuItem = ArcK1eSelectSetVolume.CreateClass(arcK1Menu.ArcEx4eCount);
                        }
                        k1SelectSetPage.ArcType = eARCType.ARCK1e;
                        // The gang index comes from GetNextActiveGangIndex on the menu before the
                        // first entry is loaded. The later select-set steps do the same before
                        // each entry.
                        k1SelectSetPage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                        ((ArcK1eSelectSetVolume)arcK1Menu.MenuItem).ResetArcEx4eDataArrayIndex();
                        k1SelectSetPage.MenuData = ((ArcK1eSelectSetVolume)arcK1Menu.MenuItem).GetCurrentEx4eSelectSetData();
                        e.Step = k1SelectSetPage.Index - e.CurrentPage.Index;
                        break;
                    // An unlisted menu type leaves e.Step unchanged.
                    default:
                        break;
                }
                // AddSelectedARCController runs after every case of the switch, including the
                // default.
                AddSelectedARCController();
            }
            else if (k1VolumePage.Equals(sender))
            {
                // With no expansions, the volume page's data itself becomes the menu item (cast to
                // ARCMenuItemData) and the configuration, and the wizard moves to preferences.
                if (arcK1Menu.ArcEx4eCount == 0)
                {
                    //Store what is currently in the page.
                    arcK1Menu.MenuItem = (ARCMenuItemData)k1VolumePage.MenuData;
                    arcK1Menu.Configuration = k1VolumePage.MenuData;
                    k1PreferencesPage.setTooltipData(arcK1Menu);
                    e.Step = k1PreferencesPage.Index - e.CurrentPage.Index;
                    AddSelectedARCController();
                }
                else
                {
                    // With expansions, the volume data is saved to Configuration and to the item's
                    // K1ConfigData. The item's type then picks the per-expansion page, whose
                    // iteration is reset to its first entry. A select-set item reaches its own
                    // page from the config page, so no branch here matches it.
                    arcK1Menu.Configuration = k1VolumePage.MenuData;
                    if (arcK1Menu.MenuItem is ArcK1eMuteVolume)
                    {
                        ((ArcK1eMuteVolume)arcK1Menu.MenuItem).K1ConfigData = k1VolumePage.MenuData;
                        k1MutePage.ArcType = eARCType.ARCK1e;
                        k1MutePage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                        ((ArcK1eMuteVolume)arcK1Menu.MenuItem).ResetArcEx4eDataArrayIndex();
                        k1MutePage.MenuData = ((ArcK1eMuteVolume)arcK1Menu.MenuItem).GetCurrentEx4eMuteData();
                        // Each type branch ends by stepping to its own per-expansion page.
                        e.Step = k1MutePage.Index - e.CurrentPage.Index;
                    }
                    else if (arcK1Menu.MenuItem is ArcK1eSourceSelectVolume)
                    {
                        ((ArcK1eSourceSelectVolume)arcK1Menu.MenuItem).K1ConfigData = k1VolumePage.MenuData;
                        k1SourceSelectPage.ArcType = eARCType.ARCK1e;
                        k1SourceSelectPage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                        ((ArcK1eSourceSelectVolume)arcK1Menu.MenuItem).ResetArcEx4eDataArrayIndex();
                        k1SourceSelectPage.MenuData = ((ArcK1eSourceSelectVolume)arcK1Menu.MenuItem).GetCurrentEx4eSourceSelectData();
                        e.Step = k1SourceSelectPage.Index - e.CurrentPage.Index;
                    }
                    else if (arcK1Menu.MenuItem is ArcK1ePresetVolume)
                    {
                        ((ArcK1ePresetVolume)arcK1Menu.MenuItem).K1ConfigData = k1VolumePage.MenuData;
                        k1PresetPage.ArcType = eARCType.ARCK1e;
                        k1PresetPage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                        ((ArcK1ePresetVolume)arcK1Menu.MenuItem).ResetArcEx4eDataArrayIndex();
                        k1PresetPage.MenuData = ((ArcK1ePresetVolume)arcK1Menu.MenuItem).GetCurrentEx4ePresetData();
                        e.Step = k1PresetPage.Index - e.CurrentPage.Index;
                    }
                    else if (arcK1Menu.MenuItem is ArcK1ePageStationVolume)
                    {
                        ((ArcK1ePageStationVolume)arcK1Menu.MenuItem).K1ConfigData = k1VolumePage.MenuData;
                        k1PageStationPage.ArcType = eARCType.ARCK1e;
                        k1PageStationPage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                        ((ArcK1ePageStationVolume)arcK1Menu.MenuItem).ResetArcEx4eDataArrayIndex();
                        k1PageStationPage.MenuData = ((ArcK1ePageStationVolume)arcK1Menu.MenuItem).GetCurrentEx4ePageStationData();
                        e.Step = k1PageStationPage.Index - e.CurrentPage.Index;
                    }
                }
            }
            else if (k1MutePage.Equals(sender))
            {
                //Store what is currently in the page.
                ((ArcK1eMuteVolume)arcK1Menu.MenuItem).StoreCurrentEx4eMuteData(k1MutePage.MenuData);

                // Each per-expansion page saves its data at the current index, then MoveNext
                // advances. A true result reloads the same page with the next entry, and false
                // leads on to preferences.
                bool moveToNextPage = ((ArcK1eMuteVolume)arcK1Menu.MenuItem).MoveNextEx4eMuteData();
                if (moveToNextPage)
                {
                    k1MutePage.ArcType = eARCType.ARCK1e;
                    k1MutePage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                    k1MutePage.MenuData = ((ArcK1eMuteVolume)arcK1Menu.MenuItem).GetCurrentEx4eMuteData();
                    // The target is the page that raised the event, so the step is 0, for example
                    // 7 - 7. The wizard stays put and shows the next entry.
                    e.Step = k1MutePage.Index - e.CurrentPage.Index;
                }
                else
                {
                    // When the entries run out, the tooltip data is refreshed from the full menu
                    // before preferences is shown.
                    k1PreferencesPage.setTooltipData(arcK1Menu);
                    e.Step = k1PreferencesPage.Index - e.CurrentPage.Index;
                    AddSelectedARCController();
                }
            }
            else if (k1SourceSelectPage.Equals(sender))
            {
                //Preserve the volume page mix to assignment.
                Zone volumeMixList = k1SourceSelectPage.MenuData.Parameter;
                    
                //Store what is currently in the page.
                ((ArcK1eSourceSelectVolume)arcK1Menu.MenuItem).StoreCurrentEx4eSourceSelectData(k1SourceSelectPage.MenuData);

                // The Zone captured from the page's Parameter before storing is copied onto the
                // next entry at the assignment below. Each later entry therefore opens with the
                // Zone the user just left, not with the one it stored.
                bool moveToNextPage = ((ArcK1eSourceSelectVolume)arcK1Menu.MenuItem).MoveNextEx4eSourceSelectData();
                if (moveToNextPage)
                {
                    k1SourceSelectPage.ArcType = eARCType.ARCK1e;
                    k1SourceSelectPage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                    ARCSW4Select k1SourceSelectData = ((ArcK1eSourceSelectVolume)arcK1Menu.MenuItem).GetCurrentEx4eSourceSelectData();
                    k1SourceSelectData.Parameter = volumeMixList;
                    k1SourceSelectPage.MenuData = k1SourceSelectData;
                    e.Step = k1SourceSelectPage.Index - e.CurrentPage.Index;
                }
                else
                {
                    k1PreferencesPage.setTooltipData(arcK1Menu);
                    e.Step = k1PreferencesPage.Index - e.CurrentPage.Index;
                    AddSelectedARCController();
                }
            }
            else if (k1PresetPage.Equals(sender))
            {
                // The radio-button and off-preset flags are read before storing and applied to the
                // next entry, so each following entry opens with the settings the user just left.
                bool enableRadioMode = k1PresetPage.MenuData.EnableRadioButtonMode;
                bool enableOffPresets = k1PresetPage.MenuData.EnableOffPresets;

                //Store what is currently in the page.
                ((ArcK1ePresetVolume)arcK1Menu.MenuItem).StoreCurrentEx4ePresetData(k1PresetPage.MenuData);

                // The preset loop follows the same store, advance and reload pattern as the mute
                // page, with the two flags carried over.
                bool moveToNextPage = ((ArcK1ePresetVolume)arcK1Menu.MenuItem).MoveNextEx4ePresetData();
                if (moveToNextPage)
                {
                    k1PresetPage.ArcType = eARCType.ARCK1e;
                    k1PresetPage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                    ARCSW4Preset k1PresetData = ((ArcK1ePresetVolume)arcK1Menu.MenuItem).GetCurrentEx4ePresetData();
                    k1PresetData.EnableRadioButtonMode = enableRadioMode;
                    k1PresetData.EnableOffPresets = enableOffPresets;
                    k1PresetPage.MenuData = k1PresetData;
                    e.Step = k1PresetPage.Index - e.CurrentPage.Index;
                }
                else
                {
                    k1PreferencesPage.setTooltipData(arcK1Menu);
                    e.Step = k1PreferencesPage.Index - e.CurrentPage.Index;
                    AddSelectedARCController();
                }
            }
            else if (k1PageStationPage.Equals(sender))
            {
                //Store what is currently in the page.
                ((ArcK1ePageStationVolume)arcK1Menu.MenuItem).StoreCurrentEx4ePageStationData(k1PageStationPage.MenuData);

                // The page-station loop has the same store and advance pattern. No values are
                // carried over between its entries.
                bool moveToNextPage = ((ArcK1ePageStationVolume)arcK1Menu.MenuItem).MoveNextEx4ePageStationData();
                if (moveToNextPage)
                {
                    k1PageStationPage.ArcType = eARCType.ARCK1e;
                    k1PageStationPage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                    k1PageStationPage.MenuData = ((ArcK1ePageStationVolume)arcK1Menu.MenuItem).GetCurrentEx4ePageStationData();
                    e.Step = k1PageStationPage.Index - e.CurrentPage.Index;
                }
                else
                {
                    k1PreferencesPage.setTooltipData(arcK1Menu);
                    e.Step = k1PreferencesPage.Index - e.CurrentPage.Index;
                    AddSelectedARCController();
                }
            }
            else if (k1SelectSetPage.Equals(sender))
            {
                //Store what is currently in the page.
                ((ArcK1eSelectSetVolume)arcK1Menu.MenuItem).StoreCurrentEx4eSelectSetData(k1SelectSetPage.MenuData);

                // The select-set loop is entered from the config page rather than the volume page,
                // and it ends at preferences like the others.
                bool moveToNextPage = ((ArcK1eSelectSetVolume)arcK1Menu.MenuItem).MoveNextEx4eSelectSetData();
                if (moveToNextPage)
                {
                    k1SelectSetPage.ArcType = eARCType.ARCK1e;
                    k1SelectSetPage.ModularArcActiveGangIndex = arcK1Menu.GetNextActiveGangIndex();
                    k1SelectSetPage.MenuData = ((ArcK1eSelectSetVolume)arcK1Menu.MenuItem).GetCurrentEx4eSelectSetData();
                    e.Step = k1SelectSetPage.Index - e.CurrentPage.Index;
                }
                else
                {
                    k1PreferencesPage.setTooltipData(arcK1Menu);
                    e.Step = k1PreferencesPage.Index - e.CurrentPage.Index;
                    AddSelectedARCController();
                }
            }
            else if (k1PreferencesPage.Equals(sender))
            {
                ((ARCK1Menu)selectedARCController).Preferences = k1PreferencesPage.MenuData;

                //Store the arcK1Menu to the final page so that when the controller is programmed, 
                //the current selected ARC data will get properly stored.
                k1ProgramPage.arcData = (ARCK1Menu)selectedARCController;
                // The programming page gets the same ARCK1Menu instance. Its later programming
                // step therefore sees every edit made along the path, including the preferences
                // set just above.
                e.Step = k1ProgramPage.Index - e.CurrentPage.Index;
            }
            else if (k1ProgramPage.Equals(sender))
            {
                // The step is minus the programming page's Index. Starting from that page, the
                // current index plus the step is 0; from index 12, for example, a step of -12
                // lands on the page at index 0.
                e.Step = (-k1ProgramPage.Index);
            }
        }
    }
}
