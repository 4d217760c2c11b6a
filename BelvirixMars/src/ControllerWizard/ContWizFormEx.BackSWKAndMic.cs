/*
 * Handles the Back button for the SWK and MIC branches of the controller wizard. Each handler
 * checks which page raised the event and sets e.Step to the index distance from the current page
 * to the page it should return to. Before leaving a volume or push-to-talk sub-page, it stores
 * that page's data on the controller's current menu item and reloads the parent page from that
 * item, so edits carry back with the move. The shared state is selectedARCController.
 * SelectedModARCEditMode reads and writes its edit mode, and AddSelectedARCController uses that
 * mode to list a new controller once and only refresh the list afterwards.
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
        #region ARC MIC/SWK Controller Navigation Events.

        /// <summary>
        /// Back mod arc SWK events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackARCSWKPage(object sender, ref WizardForm.EventNextArgs e)
        {
            // This is a direct cast, so if the selected controller is not an ARCSWKMenu it throws
            // InvalidCastException before any page is checked, even for pages that never use
            // cntrlr.
            ARCSWKMenu cntrlr = (ARCSWKMenu)((object)selectedARCController);

            #region ARC SWK
            // Each check compares the sender with one page and returns once Step is set, so at
            // most one branch runs; a sender that matches no page leaves e unchanged.
            if (swkMainPage.Equals(sender))
            {
                // Step is the current index minus the target index; subtracting nothing here
                // targets index 0, so a current index of 3 gives a Step of 3.
                e.Step = e.CurrentPage.Index;
                return;
            }
            if (swkConfigPage.Equals(sender))
            {
                // From the config page back to the main page: with main at index 1 and config at
                // index 2, Step is 1.
                e.Step = e.CurrentPage.Index - swkMainPage.Index;
                return;
            }
            if (swkMutePage.Equals(sender))
            {
                // The mute, room-combine, source-select, select-set, preset and page-station pages
                // all return to the config page, where the menu type is chosen.
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
                return;
            }
            if (swkRoomCombinePage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
                return;
            }
            if (swkSourceSelectPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
                return;
            }
            if (swkSourceSelectVolumePage.Equals(sender))
            {
                // cntrlr.MenuItem must already be an ARCSWKSourceSelectVolume; otherwise the as
                // cast gives null and the next assignment throws NullReferenceException.
                ARCSWKSourceSelectVolume tempMenuItem = cntrlr.MenuItem as ARCSWKSourceSelectVolume;
                ARCK1Configuration d = swkSourceSelectVolumePage.MenuData;
                // Copies the volume page's data into the menu item and reassigns the item to the
                // controller before moving back.
                tempMenuItem.K1ConfigData = d;
                cntrlr.MenuItem = tempMenuItem;
                // Reloads the source-select page from the item's select data so that it shows the
                // stored state when it becomes current again.
                swkSourceSelectPage.MenuData = tempMenuItem.SelectData;
                // The target is the source-select page rather than the config page, because the
                // volume page comes after it in this branch.
                e.Step = e.CurrentPage.Index - swkSourceSelectPage.Index;
                return;
            }
            if (swkSelectSetPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
                return;
            }
            if (swkPresetPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
                return;
            }
            if (swkPageStationPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - swkConfigPage.Index;
                return;
            }
            if (swkMuteVolumePage.Equals(sender))
            {
                // Follows the same store-then-reload order as source select, with the mute page
                // reloaded from the item's SW4MuteData.
                ARCSWKMuteVolume tempMenuItem = cntrlr.MenuItem as ARCSWKMuteVolume;
                ARCK1Configuration d = swkMuteVolumePage.MenuData;
                tempMenuItem.K1ConfigData = d;
                cntrlr.MenuItem = tempMenuItem;
                swkMutePage.MenuData = tempMenuItem.SW4MuteData;
                e.Step = e.CurrentPage.Index - swkMutePage.Index;
                return;
            }
            if (swkRoomCombineVolumePage.Equals(sender))
            {
                // Room combine uses the ARCSWKMuteVolume item type and its SW4MuteData, like the
                // mute branch, but reloads and returns to the room-combine page.
                ARCSWKMuteVolume tempMenuItem = cntrlr.MenuItem as ARCSWKMuteVolume;
                ARCK1Configuration d = swkRoomCombineVolumePage.MenuData;
                tempMenuItem.K1ConfigData = d;
                cntrlr.MenuItem = tempMenuItem;
                swkRoomCombinePage.MenuData = tempMenuItem.SW4MuteData;
                e.Step = e.CurrentPage.Index - swkRoomCombinePage.Index;
                return;
            }
            if (swkPresetVolumePage.Equals(sender))
            {
                ARCSWKPresetVolume tempMenuItem = cntrlr.MenuItem as ARCSWKPresetVolume;
                ARCK1Configuration d = swkPresetVolumePage.MenuData;
                tempMenuItem.K1ConfigData = d;
                cntrlr.MenuItem = tempMenuItem;
                swkPresetPage.MenuData = tempMenuItem.SW4PresetData;
                e.Step = e.CurrentPage.Index - swkPresetPage.Index;
                return;
            }
            if (swkPageStationVolumePage.Equals(sender))
            {
                ARCSWKPageStationVolume tempMenuItem = cntrlr.MenuItem as ARCSWKPageStationVolume;
                ARCK1Configuration d = swkPageStationVolumePage.MenuData;
                tempMenuItem.K1ConfigData = d;
                cntrlr.MenuItem = tempMenuItem;
                swkPageStationPage.MenuData = tempMenuItem.SW4PageStationData;
                e.Step = e.CurrentPage.Index - swkPageStationPage.Index;
                return;
            }
            if (swkPreferencePage.Equals(sender))
            {
                // The step back depends on the menu type chosen on the config page: the volume
                // page for most types, and the select-set page itself for Select_Set.
                switch (swkConfigPage.GetSelectedMenu())
                {
                    case ModARCMenuType.MUTE:
                        e.Step = e.CurrentPage.Index - swkMuteVolumePage.Index;
                        break;
                    case ModARCMenuType.SOURCE_SELECT:
                        e.Step = e.CurrentPage.Index - swkSourceSelectVolumePage.Index;
                        break;
                    case ModARCMenuType.Select_Set:
                        e.Step = e.CurrentPage.Index - swkSelectSetPage.Index;
                        break;
                    case ModARCMenuType.PRESET:
                        e.Step = e.CurrentPage.Index - swkPresetVolumePage.Index;
                        break;
                    case ModARCMenuType.PAGE_STATION:
                        e.Step = e.CurrentPage.Index - swkPageStationVolumePage.Index;
                        break;
                    case ModARCMenuType.RoomCombine:
                        e.Step = e.CurrentPage.Index - swkRoomCombineVolumePage.Index;
                        break;
                    // ROUTING, USER and any type not listed leave Step as it came in.
                    case ModARCMenuType.ROUTING:
                        break;
                    case ModARCMenuType.USER:
                        break;
                }
                // Runs for every menu type after the switch and saves the preference page's data
                // on the controller; there is no return here, but nothing follows.
                cntrlr.Preferences = swkPreferencePage.MenuData;
            }
            #endregion ARC SWK
        }

        /// <summary>
        /// Back mod arc MIC events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackARCMICPage(object sender, ref WizardForm.EventNextArgs e)
        {
            // The same direct-cast requirement as in the SWK handler applies, here for ARCMICMenu.
            ARCMICMenu cntrlr = (ARCMICMenu)((object)(selectedARCController));

            #region ARC MIC
            if (micMainPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index;
                return;
            }
            if (micConfigPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - micMainPage.Index;
                return;
            }

            #region mute
            if (micMutePage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
                return;
            }
            if (micMutePTTPage.Equals(sender))
            {
                // Requires the menu item to be an ARCMICMutePTT. The push-to-talk data is stored
                // on it before the mute page is reloaded from SW4MuteData.
                ARCMICMutePTT tempMenuItem = cntrlr.MenuItem as ARCMICMutePTT;
                ARCMICPushToTalk d = micMutePTTPage.MenuData;
                tempMenuItem.MICPushData = d;
                cntrlr.MenuItem = tempMenuItem;
                micMutePage.MenuData = tempMenuItem.SW4MuteData;
                e.Step = e.CurrentPage.Index - micMutePage.Index;
                return;
            }
            #endregion

            #region sourceSelect
            if (micSourceSelectPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
                return;
            }
            if (micSourceSelectPTTPage.Equals(sender))
            {
                // This sub-page holds ARCMicMute data, stored through an ARCMICSourceSelectMute
                // item, while the other branches use ARCMICPushToTalk.
                ARCMICSourceSelectMute tempMenuItem = cntrlr.MenuItem as ARCMICSourceSelectMute;
                ARCMicMute d = micSourceSelectPTTPage.MenuData;
                tempMenuItem.MICMuteData = d;
                cntrlr.MenuItem = tempMenuItem;
                micSourceSelectPage.MenuData = tempMenuItem.SW4SelectData;
                e.Step = e.CurrentPage.Index - micSourceSelectPage.Index;
                return;
            }
            #endregion

            #region preset
            if (micPresetPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
                return;
            }
            if (micPresetPTTPage.Equals(sender))
            {
                ARCMICPresetPTT tempMenuItem = cntrlr.MenuItem as ARCMICPresetPTT;
                ARCMICPushToTalk d = micPresetPTTPage.MenuData;
                tempMenuItem.MICPushData = d;
                cntrlr.MenuItem = tempMenuItem;
                micPresetPage.MenuData = tempMenuItem.SW4PresetData;
                e.Step = e.CurrentPage.Index - micPresetPage.Index;
                return;
            }
            #endregion
            #region page station
            if (micPageStationPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
                return;
            }
            if (micPageStationPTTPage.Equals(sender))
            {
                ARCMICPageStationPTT tempMenuItem = cntrlr.MenuItem as ARCMICPageStationPTT;
                ARCMICPushToTalk d = micPageStationPTTPage.MenuData;
                tempMenuItem.MICPushData = d;
                cntrlr.MenuItem = tempMenuItem;
                micPageStationPage.MenuData = tempMenuItem.SW4PageStationData;
                e.Step = e.CurrentPage.Index - micPageStationPage.Index;
                return;
            }
            #endregion
            #region room combine
            if (micRoomCombinePage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - micConfigPage.Index;
                return;
            }
            if (micRoomCombinePTTPage.Equals(sender))
            {
                // Room combine shares the ARCMICMutePTT item type and its SW4MuteData with the
                // mute branch.
                ARCMICMutePTT tempMenuItem = cntrlr.MenuItem as ARCMICMutePTT;
                ARCMICPushToTalk d = micRoomCombinePTTPage.MenuData;
                tempMenuItem.MICPushData = d;
                cntrlr.MenuItem = tempMenuItem;
                micRoomCombinePage.MenuData = tempMenuItem.SW4MuteData;
                e.Step = e.CurrentPage.Index - micRoomCombinePage.Index;
                return;
            }
            #endregion

            if (micPreferencePage.Equals(sender))
            {
                // For MUTE and PRESET, Back targets micMutePage and micPresetPage; for
                // SOURCE_SELECT, PAGE_STATION and RoomCombine it targets their PTT sub-pages;
                // other menu types leave Step unchanged.
                switch (micConfigPage.GetSelectedMenu())
                {
                    case ModARCMenuType.MUTE:
                        e.Step = e.CurrentPage.Index - micMutePage.Index;
                        break;
                    case ModARCMenuType.SOURCE_SELECT:
                        e.Step = e.CurrentPage.Index - micSourceSelectPTTPage.Index;
                        break;
                    case ModARCMenuType.PRESET:
                        e.Step = e.CurrentPage.Index - micPresetPage.Index;
                        break;
                    case ModARCMenuType.PAGE_STATION:
                        e.Step = e.CurrentPage.Index - micPageStationPTTPage.Index;
                        break;
                    case ModARCMenuType.RoomCombine:
                        e.Step = e.CurrentPage.Index - micRoomCombinePTTPage.Index;
                        break;
                }
                // Like the SWK handler, this saves preferences for every menu type after Step is
                // set.
                cntrlr.Preferences = micPreferencePage.MenuData;
            }
            #endregion ARC MIC
        }
        #endregion ARC MIC/SWK Prefernces Event. 

        /// <summary>
        /// Picks the menu class from selectedARCController.cType and reads or writes its EditMode;
        /// ARC_MIC and arcXLR both map to ARCMICMenu.
        /// </summary>
        private eARCEditMode SelectedModARCEditMode
        {
            get
            {
                // Controller types not listed below keep this default, so the getter reports ADD
                // for them.
                eARCEditMode mode = eARCEditMode.ADD;
                if (selectedARCController.cType == eControllerType.ARC_SW4)
                {
                    // The as cast gives null if the object's class does not match cType, and
                    // reading EditMode then throws.
                    ARCSW4Menu data = selectedARCController as ARCSW4Menu;
                    mode = data.EditMode;
                }
                else if (selectedARCController.cType == eControllerType.ARC_K1)
                {
                    ARCK1Menu data = selectedARCController as ARCK1Menu;
                    mode = data.EditMode;
                }
                else if ((selectedARCController.cType == eControllerType.ARC_MIC) || (selectedARCController.cType == eControllerType.arcXLR))
                {
                    ARCMICMenu data = selectedARCController as ARCMICMenu;
                    mode = data.EditMode;
                }
                else if (selectedARCController.cType == eControllerType.ARC_SWK)
                {
                    ARCSWKMenu data = selectedARCController as ARCSWKMenu;
                    mode = data.EditMode;
                }
                return mode;
            }
            set
            {
                // For controller types not listed, the setter changes nothing.
                if (selectedARCController.cType == eControllerType.ARC_SW4)
                {
                    ARCSW4Menu data = selectedARCController as ARCSW4Menu;
                    data.EditMode = value;
                }
                else if (selectedARCController.cType == eControllerType.ARC_K1)
                {
                    ARCK1Menu data = selectedARCController as ARCK1Menu;
                    data.EditMode = value;
                }
                else if ((selectedARCController.cType == eControllerType.ARC_MIC) || (selectedARCController.cType == eControllerType.arcXLR))
                {
                    ARCMICMenu data = selectedARCController as ARCMICMenu;
                    data.EditMode = value;
                }
                else if (selectedARCController.cType == eControllerType.ARC_SWK)
                {
                    ARCSWKMenu data = selectedARCController as ARCSWKMenu;
                    data.EditMode = value;
                }
            }
        }
        /// <summary>
        /// Adds a newly built controller to the selection page, then marks it EDIT so that later
        /// calls only refresh the list.
        /// </summary>
        private void AddSelectedARCController()
        {
            if (SelectedModARCEditMode == eARCEditMode.ADD)
            {
                wizardSelectControllerExPage.addController(selectedARCController);
                // Without this switch, a second call would add the same controller again. For
                // types the property does not cover, the setter has no effect, so every call still
                // adds.
                SelectedModARCEditMode = eARCEditMode.EDIT;
            }
            else if (SelectedModARCEditMode == eARCEditMode.EDIT)
            {
                // A controller already in the list is not added again; the list is only refreshed.
                wizardSelectControllerExPage.refreshControllerList();
            }
        }
    }
}
