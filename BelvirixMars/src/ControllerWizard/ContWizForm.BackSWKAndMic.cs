/*
 * Works out how far the wizard steps back when Back is pressed on an SWK or MIC controller page,
 * and keeps the selected controller's menu data current as each page is left. Each Back handler
 * finds the page that raised the event and sets the event's Step to the index distance from the
 * current page to the page that should show next. Before that, volume, push-to-talk and preference
 * pages copy their edited data into selectedARCController. Data moves from the child page into the
 * controller's menu item, then back out to the parent page, so the parent shows the current
 * selection on return. SelectedModARCEditMode reads and writes the edit mode on whichever
 * controller class is selected, and AddSelectedARCController uses it to add a new controller once
 * and afterwards only refresh the list.
 */
namespace Belvirix.Mars.ControllerWizard
{
	using System;
	using System.Windows.Forms;
	using UtilityLibrary.Wizards;
	using Belvirix.Mars.CommonLib;
	using ModularARCs;

	public partial class ContWizForm : Form
	{
        /// <summary>
        /// Back handler for the SWK page chain. Sender is compared against each page in turn and
        /// only the first match acts. Step is CurrentPage.Index minus the target page's index: with
        /// the current page at 9 and swkConfigPage at 3, the wizard moves back 6 pages to the
        /// configuration page and skips the pages between.
        /// </summary>
        private void BackARCSWKPage(object sender, ref WizardForm.EventNextArgs e)
        {
            // Cast with no type check, so this handler needs the selected controller to be an
            // ARCSWKMenu; a controller of another class makes the cast throw.
            ARCSWKMenu	 srcDevice = (ARCSWKMenu)selectedARCController;

            // Using the full current index as the step lands on index 0, the first page of the
            // wizard.
            if (swkMainPage.Equals(sender))
                e.Step = e.CurrentPage.Index;
            else if (swkConfigPage.Equals(sender))
                e.Step = e.CurrentPage.Index - swkMainPage.Index;
            else if (swkMutePage.Equals(sender))
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
            else if (swkRoomCombinePage.Equals(sender))
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
            else if (swkSourceSelectPage.Equals(sender))
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
            else if (swkSourceSelectVolumePage.Equals(sender))
            {
                // The volume page's K1 data is saved into the controller's menu item before
                // leaving. The item's selection data is then handed to swkSourceSelectPage, and
                // the step targets that page rather than the config page.
                ARCSWKSourceSelectVolume tempItem = (ARCSWKSourceSelectVolume)srcDevice.MenuItem;
                ARCK1Configuration K1Data = swkSourceSelectVolumePage.MenuData;
                tempItem.K1ConfigData = K1Data;
               srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                // Refilling the parent page here means it shows the selection held by the
                // controller, not whatever it held before the volume page was opened.
                swkSourceSelectPage.MenuData = tempItem.SelectData;
                e.Step = e.CurrentPage.Index - swkSourceSelectPage.Index;
            }
            else if (swkSelectSetPage.Equals(sender))
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
            else if (swkPresetPage.Equals(sender))
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
            else if (swkPageStationPage.Equals(sender))
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
            else if (swkMuteVolumePage.Equals(sender))
            {
                // Same save-then-return order as the source select volume path: K1 data goes into
                // the mute-volume item, and its SW4MuteData refills swkMutePage, which is the page
                // shown next.
                ARCSWKMuteVolume tempItem = (ARCSWKMuteVolume)srcDevice.MenuItem;
                ARCK1Configuration K1Data = swkMuteVolumePage.MenuData;
                tempItem.K1ConfigData = K1Data;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                swkMutePage.MenuData = tempItem.SW4MuteData;
                e.Step = e.CurrentPage.Index - swkMutePage.Index;
            }
            else if (swkRoomCombineVolumePage.Equals(sender))
            {
                // Room combine volumes are held in an ARCSWKMuteVolume item, so its SW4MuteData is
                // what refills swkRoomCombinePage.
                ARCSWKMuteVolume tempItem = (ARCSWKMuteVolume)srcDevice.MenuItem;
                ARCK1Configuration K1Data = swkRoomCombineVolumePage.MenuData;
                tempItem.K1ConfigData = K1Data;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                swkRoomCombinePage.MenuData = tempItem.SW4MuteData;
                e.Step = e.CurrentPage.Index - swkRoomCombinePage.Index;
            }
            else if (swkPresetVolumePage.Equals(sender))
            {
                // The preset volume path saves the K1 data, then hands SW4PresetData back to
                // swkPresetPage before stepping back to it.
                ARCSWKPresetVolume tempItem = (ARCSWKPresetVolume)srcDevice.MenuItem;
                ARCK1Configuration K1Data = swkPresetVolumePage.MenuData;
                tempItem.K1ConfigData = K1Data;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                swkPresetPage.MenuData = tempItem.SW4PresetData;
                e.Step = e.CurrentPage.Index - swkPresetPage.Index;
            }
            else if (swkPageStationVolumePage.Equals(sender))
            {
                // The page station volume path saves the K1 data, then hands SW4PageStationData
                // back to swkPageStationPage before stepping back to it.
                ARCSWKPageStationVolume tempItem = (ARCSWKPageStationVolume)srcDevice.MenuItem;
                ARCK1Configuration K1Data = swkPageStationVolumePage.MenuData;
                tempItem.K1ConfigData = K1Data;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                swkPageStationPage.MenuData = tempItem.SW4PageStationData;
                e.Step = e.CurrentPage.Index - swkPageStationPage.Index;
            }
            else if (swkPreferencePage.Equals(sender))
            {
                // The preference page follows whichever volume or select-set page the chosen menu
                // led to, so the step back is taken from the menu selected on swkConfigPage. The
                // preferences are saved to the controller after the switch, whatever the menu
                // type.
                switch (swkConfigPage.GetSelectedMenu())
                {
                    case ModARCMenuType.MuteVolumes:
                        e.Step = e.CurrentPage.Index - swkMuteVolumePage.Index;
                        break;
                    case ModARCMenuType.SourceSelectVolumes:
                        e.Step = e.CurrentPage.Index - swkSourceSelectVolumePage.Index;
                        break;
                    case ModARCMenuType.SelectSet:
                        e.Step = e.CurrentPage.Index - swkSelectSetPage.Index;
                        break;
                    case ModARCMenuType.PresetVolumes:
                        e.Step = e.CurrentPage.Index - swkPresetVolumePage.Index;
                        break;
                    case ModARCMenuType.PageStationVolumes:
                        e.Step = e.CurrentPage.Index - swkPageStationVolumePage.Index;
                        break;
                    case ModARCMenuType.RoomCombineVolumes:
                        e.Step = e.CurrentPage.Index - swkRoomCombineVolumePage.Index;
                        break;
                    // For STT volume, STT delay and any menu type not listed, Step is not assigned
                    // and keeps the value the event arrived with.
                    case ModARCMenuType.STTVolume:
                        //No volumes on return from here
                        break;
                    case ModARCMenuType.STTDelay:
                        //No volumes on return from here
                        break;
                }

                ((ARCSWKMenu)selectedARCController).Preferences = swkPreferencePage.MenuData;
            }
        }

        /// <summary>
        /// MIC counterpart of the SWK handler, using the same step rule with push-to-talk pages in
        /// place of volume pages. Each PTT page stores its ARCMICPushToTalk data in the
        /// controller's menu item and refills its parent page before stepping back to it.
        /// </summary>
        private void BackARCMICPage(object sender, ref WizardForm.EventNextArgs e)
        {
            // Cast with no type check, so the selected controller must be an ARCMICMenu here.
            ARCMICMenu srcDevice = (ARCMICMenu)selectedARCController;

            // A step equal to the current index returns to the first wizard page.
            if (micMainPage.Equals(sender))
                e.Step = e.CurrentPage.Index;
            else if (micConfigPage.Equals(sender))
                e.Step = e.CurrentPage.Index - micMainPage.Index;
            else if (micMutePage.Equals(sender))
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
            else if (micMutePTTPage.Equals(sender))
            {
                // The mute PTT page writes its push data into the ARCMICMutePTT item, and the
                // item's SW4MuteData refills micMutePage.
                ARCMICMutePTT tempItem = (ARCMICMutePTT)srcDevice.MenuItem;
                ARCMICPushToTalk pushData = micMutePTTPage.MenuData;
                tempItem.MICPushData = pushData;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                micMutePage.MenuData = tempItem.SW4MuteData;
                e.Step = e.CurrentPage.Index - micMutePage.Index;
            }
            else if (micSourceSelectPage.Equals(sender))
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
            else if (micSourceSelectPTTPage.Equals(sender))
            {
                // The source select path returns SW4SelectData to micSourceSelectPage after saving
                // the push data.
                ARCMICSourceSelectPTT tempItem = (ARCMICSourceSelectPTT)srcDevice.MenuItem;
                ARCMICPushToTalk pushData = micSourceSelectPTTPage.MenuData;
                tempItem.MICPushData = pushData;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                micSourceSelectPage.MenuData = tempItem.SW4SelectData;
                e.Step = e.CurrentPage.Index - micSourceSelectPage.Index;
            }
            else if (micPresetPage.Equals(sender))
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
            else if (micPresetPTTPage.Equals(sender))
            {
                // The preset path returns SW4PresetData to micPresetPage after saving the push
                // data.
                ARCMICPresetPTT tempItem = (ARCMICPresetPTT)srcDevice.MenuItem;
                ARCMICPushToTalk pushData = micPresetPTTPage.MenuData;
                tempItem.MICPushData = pushData;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                micPresetPage.MenuData = tempItem.SW4PresetData;
                e.Step = e.CurrentPage.Index - micPresetPage.Index;
            }
            else if (micPageStationPage.Equals(sender))
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
            else if (micPageStationPTTPage.Equals(sender))
            {
                // The page station path returns SW4PageStationData to micPageStationPage after
                // saving the push data.
                ARCMICPageStationPTT tempItem = (ARCMICPageStationPTT)srcDevice.MenuItem;
                ARCMICPushToTalk pushData = micPageStationPTTPage.MenuData;
                tempItem.MICPushData = pushData;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                micPageStationPage.MenuData = tempItem.SW4PageStationData;
                e.Step = e.CurrentPage.Index - micPageStationPage.Index;
            }
            else if (micRoomCombinePage.Equals(sender))
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
            else if (micRoomCombinePTTPage.Equals(sender))
            {
                // Room combine push data is held in an ARCMICMutePTT item, so its SW4MuteData
                // refills micRoomCombinePage.
                ARCMICMutePTT tempItem = (ARCMICMutePTT)srcDevice.MenuItem;
                ARCMICPushToTalk pushData = micRoomCombinePTTPage.MenuData;
                tempItem.MICPushData = pushData;
                srcDevice.MenuItem = (ARCMenuItemData)tempItem;
                micRoomCombinePage.MenuData = tempItem.SW4MuteData;
                e.Step = e.CurrentPage.Index - micRoomCombinePage.Index;
            }
            else if (micPreferencePage.Equals(sender))
            {
                // There are no select-set or STT cases here; any other menu type leaves Step
                // unassigned. The MIC preferences are saved to the controller whichever case ran.
                switch (micConfigPage.GetSelectedMenu())
                {
                    case ModARCMenuType.MuteVolumes:
                        e.Step = e.CurrentPage.Index - micMutePTTPage.Index;
                        break;
                    case ModARCMenuType.SourceSelectVolumes:
                        e.Step = e.CurrentPage.Index - micSourceSelectPTTPage.Index;
                        break;
                    case ModARCMenuType.PresetVolumes:
                        e.Step = e.CurrentPage.Index - micPresetPTTPage.Index;
                        break;
                    case ModARCMenuType.PageStationVolumes:
                        e.Step = e.CurrentPage.Index - micPageStationPTTPage.Index;
                        break;
                    case ModARCMenuType.RoomCombineVolumes:
                        e.Step = e.CurrentPage.Index - micRoomCombinePTTPage.Index;
                        break;
                }
                ((ARCMICMenu)selectedARCController).Preferences = micPreferencePage.MenuData;
            }
        }
        /// <summary>
        /// Edit mode is read and written on each concrete controller class, so both accessors
        /// branch on cType to cast to the right class. Both MIC types, ALL and PLUS, share
        /// ARCMICMenu.
        /// </summary>
        private eARCEditMode SelectedModARCEditMode
        {
            get
            {
                // Returned when cType matches none of the four branches, so a controller of any
                // other type reads as NEW.
                eARCEditMode eMode = eARCEditMode.NEW;

                if (selectedARCController.cType == eControllerType.eControllerARCSW4)
                {
                    ARCSW4Menu tempCont = (ARCSW4Menu)selectedARCController;
                    eMode = tempCont.EditMode;
                }
                else if (selectedARCController.cType == eControllerType.eControllerARCK1)
                {
                    ARCK1Menu tempCont = (ARCK1Menu)selectedARCController;
                    eMode = tempCont.EditMode;
                }
                else if ((selectedARCController.cType == eControllerType.eControllerARCMICALL) || (selectedARCController.cType == eControllerType.eControllerARCMICPLUS))
                {
                    ARCMICMenu tempCont = (ARCMICMenu)selectedARCController;
                    eMode = tempCont.EditMode;
                }
                else if (selectedARCController.cType == eControllerType.eControllerARCSWK)
                {
                    ARCSWKMenu tempCont = (ARCSWKMenu)selectedARCController;
                    eMode = tempCont.EditMode;
                }
                return eMode;
            }
            set
            {
                // Setting the mode on a controller whose type matches no branch changes nothing.
                if (selectedARCController.cType == eControllerType.eControllerARCSW4)
                {
                    ARCSW4Menu tempCont = (ARCSW4Menu)selectedARCController;
                    tempCont.EditMode = value;
                }
                else if (selectedARCController.cType == eControllerType.eControllerARCK1)
                {
                    ARCK1Menu tempCont = (ARCK1Menu)selectedARCController;
                    tempCont.EditMode = value;
                }
                else if ((selectedARCController.cType == eControllerType.eControllerARCMICALL) || (selectedARCController.cType == eControllerType.eControllerARCMICPLUS))
                {
                    ARCMICMenu tempCont = (ARCMICMenu)selectedARCController;
                    tempCont.EditMode = value;
                }
                else if (selectedARCController.cType == eControllerType.eControllerARCSWK)
                {
                    ARCSWKMenu tempCont = (ARCSWKMenu)selectedARCController;
                    tempCont.EditMode = value;
                }
            }
        }

        /// <summary>
        /// A NEW controller is added to the selection page's list, then switched to EDIT so that
        /// later calls only refresh the list instead of adding a second copy. A controller already
        /// in EDIT mode just triggers the refresh.
        /// </summary>
        private void AddSelectedARCController()
        {
            switch (SelectedModARCEditMode)
            {
                case eARCEditMode.NEW:
                    wizardSelectControllerExPage.addController(selectedARCController);
                    // The mode is written back through SelectedModARCEditMode onto the controller
                    // object itself, so the EDIT state travels with the controller.
                    SelectedModARCEditMode = eARCEditMode.EDIT;
                    break;
                case eARCEditMode.EDIT:
                    wizardSelectControllerExPage.refreshControllerList();
                    break;
            }
        }
	}
}
