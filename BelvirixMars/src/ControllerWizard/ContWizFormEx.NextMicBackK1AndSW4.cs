/*
 * Handles the wizard's page moves for modular ARC controllers: the forward (Next) flow for MIC and
 * XLR units, and the Back flows for K1 and SW4 units. Each handler finds which page raised the
 * event by comparing it with `sender`, then copies that page's edits into the menu object held in
 * the shared `selectedARCController` field. It then loads the next page's data and sets `e.Step`
 * as a difference of page indexes. Next moves use target minus current; Back moves use current
 * minus target. Label text on the MIC pages is rewritten so that MIC and XLR wording match the
 * unit being configured.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;

namespace Belvirix.Mars.ControllerWizard
{
	#region Class
	// ================================================================
	//  Class
	// ----------------------------------------------------------------
	/// <summary>
	/// Wizard that sets up controller configurations for modular ARCs.
	/// </summary>
	// ================================================================
	public partial class ContWizFormEx : System.Windows.Forms.Form
	{
        #region Private Functions

        /// <summary>
        /// Rewrites every occurrence of `toFind` in a page's description, its title and, through
        /// ReplaceControlsStr, its controls. Call it when one label identifier must be swapped for
        /// another across the whole page.
        /// </summary>
        private void ReplaceStrAll(UtilityLibrary.Wizards.WizardPageBase page, string toFind, string toReplace)
        {
            // An empty `toFind` is skipped because String.Replace throws ArgumentException on an
            // empty search value. A null description or title is left as null.
            if ((page.Description != null) && (toFind.Length > 0))
                page.Description = page.Description.Replace(toFind, toReplace);

            if ((page.Title != null) && (toFind.Length > 0))
                page.Title = page.Title.Replace(toFind, toReplace);

            // Runs whether or not the title and description were changed, so any empty-string
            // guard for control text has to live inside ReplaceControlsStr.
            ReplaceControlsStr(page, toFind, toReplace);

        }

        /// <summary>
        /// Next handler for the MIC/XLR flow. It copies the current page's data into the selected
        /// ARCMICMenu, prepares the page that follows, and sets `e.Step` to the target index minus
        /// the current index. A page that leaves `e.Step` untouched falls back to whatever step the
        /// wizard already placed in the event.
        /// </summary>
        private void NextARCMICPage(object sender, ref UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
        {
            // The cast throws InvalidCastException if the selected controller is not an
            // ARCMICMenu, so this handler must only be wired up for MIC-type controllers.
            ARCMICMenu mic = (ARCMICMenu)selectedARCController;
            eARCType arcType;

            // Entry from the controller-selection page sets up every MIC page in one pass. For
            // example, if the current index is 2 and micMainPage is at 10, the step is 8, which
            // skips the pages of the other controller types.
            if (wizardSelectControllerExPage.Equals(sender))
            {
                // first page after select device
                e.Step = micMainPage.Index - e.CurrentPage.Index;

                // get the type of ARC
                arcType = (eARCType)mic.cType;

                // set the welcome page accordingly
                micMainPage.SetPageType(arcType, Controller.getModularARCToString(arcType));

                    // controller info tab (arc name, list view)
                micMainPage.ARCName = mic.ARCName;
                micMainPage.Address = mic.ARCAddress;

                    // setup menu items tab
                micConfigPage.ResetControls();
                // The config page is cleared before its type is set, so menu choices left from an
                // earlier controller do not carry over. Its caption is the fixed text shown here,
                // whatever the ARC type.
                micConfigPage.SetPageType(eControllerType.arcMic, "ARC-XLR");

                // In edit mode the config page preselects the menu type the existing controller
                // already uses. In add mode the page keeps the choice that ResetControls left.
                if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Edit)
                {
                    micConfigPage.SetSelectedMenu(((ARCMICMenu)selectedARCController).MenuItem.MenuType);
                }

                // Change Labels in the first page to the appropriate MIC XLR labels
                String toFind, toReplace;

                // Whichever label is not the current type is swapped for the current type's label.
                // For an XLR unit the MIC label becomes the XLR label; for any other type the XLR
                // label becomes that type's label.
                if (arcType == eARCType.XLR) // replace legacy label identifiers with Mic XLR label identifiers
                {
                    toFind = Controller.getModularARCToString(eARCType.MIC);
                    toReplace = Controller.getModularARCToString(arcType);
                }
                else
                {
                    toFind = Controller.getModularARCToString(eARCType.XLR);
                    toReplace = Controller.getModularARCToString(arcType);
                }

                // The same find and replace pair is applied to each MIC page in the list, so
                // titles and controls on every page name the same ARC type.
                ReplaceStr(micMainPage, toFind, toReplace);
                ReplaceStr(micConfigPage, toFind, toReplace);
                ReplaceStr(micMutePage, toFind, toReplace);
                ReplaceStr(micMutePTTPage, toFind, toReplace);
                ReplaceStr(micSourceSelectPage, toFind, toReplace);
                ReplaceStr(micPresetPage, toFind, toReplace);
                ReplaceStr(micPresetPTTPage, toFind, toReplace);
                ReplaceStr(micPageStationPage, toFind, toReplace);
                ReplaceStr(micPageStationPTTPage, toFind, toReplace);
                ReplaceStr(micRoomCombinePage, toFind, toReplace);
                ReplaceStr(micRoomCombinePTTPage, toFind, toReplace);
                ReplaceStr(micPreferencePage, toFind, toReplace);
                ReplaceStr(micProgramPage, toFind, toReplace);

                    // selective mute
                micMutePage.setZoneData(buttonsZones);
                // Each menu page is told the ARC type and given the site's zone, config or preset
                // data. This happens before it is shown, because later branches only fill in
                // MenuData.
                micMutePage.ArcType = arcType;
                  // permanent mute (push to talk)
                micMutePTTPage.setConfigData(siteFile.configData);
                micMutePTTPage.ArcType = arcType;

                    // source select mute
                micSourceSelectPage.setConfigData(siteFile.configData);
                micSourceSelectPage.setZoneData(radioButtonZones);
                micSourceSelectPage.ArcType = arcType;
                
                    // 1 wire mute (source select push to talk)
                micSourceSelectPTTPage.setZoneData(buttonsZones);

                    // preset
                micPresetPage.setPresetData(siteFile.presets);
                micPresetPage.ArcType = arcType;
                 // preset perm mute
                micPresetPTTPage.setConfigData(siteFile.configData);
                micPresetPTTPage.ArcType = arcType;

                    //page station
                micPageStationPage.ArcType = arcType;
                micPageStationPage.setConfigData(siteFile.configData);
                    // page station perm mute
                micPageStationPTTPage.setConfigData(siteFile.configData);
                micPageStationPTTPage.ArcType = arcType;

                    // preferences
                micPreferencePage.SetPageType(arcType,Controller.getModularARCToString(arcType));
                // The preferences page starts from the controller's stored preferences, so in edit
                // mode the existing values appear.
                micPreferencePage.MenuData = mic.Preferences;
                // program new controller
                micProgramPage.SetPageType(arcType,Controller.getModularARCToString(arcType));
                // The program page gets the control network and host objects it needs to send the
                // finished configuration to the device.
                micProgramPage.setControlNet(ctrlNet);
                micProgramPage.setHostControl(hostControl);

                // Only Add leaves the controller in add mode; any other edit mode on the selection
                // page is recorded as EDIT.
                if (wizardSelectControllerExPage.EditMode == eExternalControllerEditMode.Add)
                {
                    ((ARCMICMenu)selectedARCController).EditMode = eARCEditMode.Add;
                }
                else
                {
                    ((ARCMICMenu)selectedARCController).EditMode = eARCEditMode.EDIT;
                }
            }
            else if (micMainPage.Equals(sender))
            {
                    // select arc name and ip address
                mic.ARCName = micMainPage.ARCName;
                // Name and address are written back to the controller here, before the config page
                // is shown.
                mic.ARCAddress = micMainPage.Address;
            }
            else if (micConfigPage.Equals(sender))
            {
                // 8 switch mute
                if (micConfigPage.GetSelectedMenu() == ModARCMenuType.Mute)
                {
                    // A new menu object is created only when the current one is of another type.
                    // Revisiting the same choice keeps earlier edits, but switching menu type
                    // discards the old menu's data.
                    if (!(mic.MenuItem is ARCMICMuteMute))
                        mic.MenuItem = (ARCMenuItemData)ARCMICMuteMute.CreateClass();

                    ARCMICMuteMute data1 = (ARCMICMuteMute)mic.MenuItem;
                    this.micMutePage.MenuData = data1.SW4MuteData;
                    this.micMutePage.MenuData2 = data1.MICMuteData;

                    // The jump skips straight to the chosen menu's page. The pages for the other
                    // menu types lie between config and preferences and are never visited in this
                    // run.
                    e.Step = micMutePage.Index - e.CurrentPage.Index;
                }
                // source select mute
                else if (micConfigPage.GetSelectedMenu() == ModARCMenuType.Select)
                {
                    if (!(mic.MenuItem is ARCMICSourceSelectMute))
                        mic.MenuItem = (ARCMenuItemData)ARCMICSourceSelectMute.CreateClass();

                    ARCMICSourceSelectMute data2 = (ARCMICSourceSelectMute)mic.MenuItem;
                    this.micSourceSelectPage.MenuData = data2.SW4SelectData;

                    e.Step = micSourceSelectPage.Index - e.CurrentPage.Index;
                }
                // preset
                else if (micConfigPage.GetSelectedMenu() == ModARCMenuType.Preset)
                {
                    if (!(mic.MenuItem is ARCMicPresetPreset))
                        mic.MenuItem = (ARCMenuItemData)ARCMicPresetPreset.CreateClass();

                    ARCMicPresetPreset data3 = (ARCMicPresetPreset)mic.MenuItem;
                    this.micPresetPage.MenuData = data3.SW4PresetData;
                    this.micPresetPage.MenuData2 = data3.MicPresetData;

                    e.Step = micPresetPage.Index - e.CurrentPage.Index;
                }
                // page station
                else if (micConfigPage.GetSelectedMenu() == ModARCMenuType.PageStation)
                {
                    if (!(mic.MenuItem is ARCMICPageStationPTT))
                        mic.MenuItem = (ARCMenuItemData)ARCMICPageStationPTT.CreateClass();

                    ARCMICPageStationPTT data4 = (ARCMICPageStationPTT)mic.MenuItem;
                    this.micPageStationPage.MenuData = data4.SW4PageStationData;

                    e.Step = micPageStationPage.Index - e.CurrentPage.Index;
                }

                // Runs after any choice, including one that matches none of the four menus; in
                // that case `e.Step` and MenuItem stay as they were.
                AddSelectedARCController();
            }
            // 8 Input Selective Mute
            else if (micMutePage.Equals(sender))
            {
                // Both halves of the mute menu come back from the page and are stored in the
                // existing ARCMICMuteMute object. The cast relies on the config page having
                // created that type.
                ARCSW4Mute sw4Mute1 = micMutePage.MenuData; // set asset names as the assets selected on the page
                ARCMicMute sw4Mute2 = micMutePage.MenuData2; // set asset names as the assets selected on the page
                ARCMICMuteMute data = (ARCMICMuteMute)mic.MenuItem;
                data.SW4MuteData = sw4Mute1;
                data.MICMuteData = sw4Mute2;
                mic.MenuItem = data;

                // The mute page goes straight to preferences, with no push-to-talk page in
                // between.
                e.Step = micPreferencePage.Index - e.CurrentPage.Index;

            }
            // 8 Input Push To Talk Mute
            else if (micMutePTTPage.Equals(sender))
            {
                // The cast requires MenuItem to be an ARCMICMutePTT. The config-page branch shown
                // never creates one, so this path depends on MenuItem already holding that type.
                ARCMICMutePTT data = (ARCMICMutePTT)mic.MenuItem;
                data.MICPushData = micMutePTTPage.MenuData;
                mic.MenuItem = data;

                e.Step = micPreferencePage.Index - e.CurrentPage.Index;

            }

            // 8 Input Source Select Mute
            else if (micSourceSelectPage.Equals(sender))
            {
                // The source select flow has two pages: this one stores the SW4 selection, and the
                // page after it edits the MIC mute part of the same object.
                ARCSW4Select sw4Select = micSourceSelectPage.MenuData; // set asset names as the assets selected on the page
                ARCMICSourceSelectMute data = (ARCMICSourceSelectMute)mic.MenuItem;
                data.SW4SelectData = sw4Select;
                mic.MenuItem = data;
                // The push-to-talk page is loaded from the stored object before the move, so it
                // shows the current mute settings.
                micSourceSelectPTTPage.MenuData = data.MICMuteData;

                // The step lands on the source select push-to-talk page rather than on
                // preferences.
                e.Step = micSourceSelectPTTPage.Index - e.CurrentPage.Index;

            }
            // 8 Input Source Select 1 Wire Mute
            else if (micSourceSelectPTTPage.Equals(sender))
            {
                // Completes the source select object begun on the previous page, then moves on to
                // preferences.
                ARCMICSourceSelectMute data = (ARCMICSourceSelectMute)mic.MenuItem;
                data.MICMuteData = micSourceSelectPTTPage.MenuData;
                mic.MenuItem = data;

                e.Step = micPreferencePage.Index - e.CurrentPage.Index;

            }

            // 8 Input Preset
            else if (micPresetPage.Equals(sender))
            {
                // Both the SW4 and MIC preset halves are read from one page and stored together
                // before moving to preferences.
                ARCSW4Preset sw4Preset = micPresetPage.MenuData; // set asset names as the assets selected on the page
                ARCMicPreset sw4Preset2 = micPresetPage.MenuData2; // set asset names as the assets selected on the page
                ARCMicPresetPreset data = (ARCMicPresetPreset)mic.MenuItem;
                data.SW4PresetData = sw4Preset;
                data.MicPresetData = sw4Preset2;
                mic.MenuItem = data;

                e.Step = micPreferencePage.Index - e.CurrentPage.Index;

            }
            // 8 Input Preset PTT
            else if (micPresetPTTPage.Equals(sender))
            {
                // The cast requires MenuItem to be an ARCMICPresetPTT. If the config page chose
                // Preset, MenuItem is an ARCMicPresetPreset instead, and this cast would throw.
                ARCMICPresetPTT data = (ARCMICPresetPTT)mic.MenuItem;
                data.MICPushData = micPresetPTTPage.MenuData;
                mic.MenuItem = data;

                e.Step = micPreferencePage.Index - e.CurrentPage.Index;

            }

            // 8 Input Page Station
            else if (micPageStationPage.Equals(sender))
            {
                // Page station is a two-page flow: this page stores the SW4 part, then passes the
                // push-to-talk part to the next page.
                ARCSW4PageStation sw4PageStation = micPageStationPage.MenuData; // set asset names as the assets selected on the page
                ARCMICPageStationPTT data = (ARCMICPageStationPTT)mic.MenuItem;
                data.SW4PageStationData = sw4PageStation;
                mic.MenuItem = data;

                micPageStationPTTPage.MenuData = data.MICPushData;
                e.Step = micPageStationPTTPage.Index - e.CurrentPage.Index;

            }
            // 8 Input Page Station PTT
            else if (micPageStationPTTPage.Equals(sender))
            {
                // Stores the push-to-talk data in the same ARCMICPageStationPTT object that the
                // previous page filled.
                ARCMICPageStationPTT data = (ARCMICPageStationPTT)mic.MenuItem;
                data.MICPushData = micPageStationPTTPage.MenuData;
                mic.MenuItem = data;

                e.Step = micPreferencePage.Index - e.CurrentPage.Index;

            }

            // 8 Input  Combine Room
            else if (micRoomCombinePage.Equals(sender))
            {
                // Room combine reuses the ARCMICMutePTT menu type. The room combine selection goes
                // into its SW4MuteData, and the push-to-talk data goes to the following page.
                ARCSW4Mute sw4RoomCombine = micRoomCombinePage.MenuData; // set asset names as the assets selected on the page
                ARCMICMutePTT data = (ARCMICMutePTT)mic.MenuItem;
                data.SW4MuteData = sw4RoomCombine;
                mic.MenuItem = data;

                // The push-to-talk page is loaded from the stored object before the step to it.
                micRoomCombinePTTPage.MenuData = data.MICPushData;
                e.Step = micRoomCombinePTTPage.Index - e.CurrentPage.Index;

            }
            // 8 Input  Room Combine PTT
            else if (micRoomCombinePTTPage.Equals(sender))
            {
                // Completes the room combine object and moves on to preferences.
                ARCMICMutePTT data = (ARCMICMutePTT)mic.MenuItem;
                data.MICPushData = micRoomCombinePTTPage.MenuData;
                mic.MenuItem = data;

                e.Step = micPreferencePage.Index - e.CurrentPage.Index;

            }
            // 8 Input  Preferences
            else if (this.micPreferencePage.Equals(sender))
            {
                // The preferences page sets no step. The program page receives the finished
                // controller object, including the menu chosen earlier.
                mic.Preferences = micPreferencePage.MenuData;
                micProgramPage.arcData = (ARCMICMenu)selectedARCController;
            }
            else if (micProgramPage.Equals(sender))
			{
                // The step is measured from the program page's own index, so the move ends at
                // index 0. For example, from index 22 the step is -22.
                e.Step = -micProgramPage.Index;
			}
        }

        /// <summary>
        /// Back handler for K1 controllers. Each step is the current index minus the target index,
        /// a positive count of pages to go back. For example, from index 15 to 11 the step is 4.
        /// The per-menu pages can move back through several Ex4e entries before leaving the page.
        /// </summary>
        private void BackARCK1Page( object sender, ref UtilityLibrary.Wizards.WizardForm.EventNextArgs e )
        {
            // The cast throws InvalidCastException if the selected controller is not an ARCK1Menu.
            ARCK1Menu k1 = (ARCK1Menu)selectedARCController;

            // k1ProgramPage Back
            if ( k1ProgramPage.Equals( sender ) )
            {
                // From the program page, Back always returns to preferences.
                e.Step = e.CurrentPage.Index - k1PreferencesPage.Index;
            }
            // k1PreferencesPage Back
            if ( this.k1PreferencesPage.Equals( sender ) )
            {
                // With no Ex4e entries, there are no per-menu pages to revisit, so Back goes to
                // the volume page.
                if ( k1.ArcEx4eCount == 0 )
                {
                    e.Step = e.CurrentPage.Index - k1VolumePage.Index;

                }
                else // there are 4e XLR in this configuration
                {
                    // adjust the index to the current page
                    if ( k1.MenuItem is ArcK1eMuteVolume )
                    {
                        // The mute page is reloaded with the data at the menu's current Ex4e
                        // position before it is shown again. If MenuItem matches none of the five
                        // types, no step is set.
                        k1MutePage.MenuData = ( (ArcK1eMuteVolume)k1.MenuItem ).GetCurrentEx4eMuteData();
                        e.Step = e.CurrentPage.Index - k1MutePage.Index;
                    }
                    else if ( k1.MenuItem is ArcK1eSourceSelectVolume )
                    {
                        k1SourceSelectPage.MenuData = ( (ArcK1eSourceSelectVolume)k1.MenuItem ).GetCurrentEx4eSourceSelectData();
                        e.Step = e.CurrentPage.Index - k1SourceSelectPage.Index;
                    }
                    else if ( k1.MenuItem is ArcK1ePresetVolume )
                    {
                        k1PresetPage.MenuData = ( (ArcK1ePresetVolume)k1.MenuItem ).GetCurrentEx4ePresetData();
                        e.Step = e.CurrentPage.Index - k1PresetPage.Index;
                    }
                    else if ( k1.MenuItem is ArcK1ePageStationVolume )
                    {
                        k1PageStationPage.MenuData = ( (ArcK1ePageStationVolume)k1.MenuItem ).GetCurrentEx4ePageStationData();
                        e.Step = e.CurrentPage.Index - k1PageStationPage.Index;
                    }
                    else if ( k1.MenuItem is ArcK1eSelectSetVolume )
                    {
                        k1SelectSetPage.MenuData = ( (ArcK1eSelectSetVolume)k1.MenuItem ).GetCurrentEx4eSelectSetData();
                        e.Step = e.CurrentPage.Index - k1SelectSetPage.Index;
                    }
                }
            }
            // k1MutePage Back
            else if ( this.k1MutePage.Equals( sender ) )
            {
                // adjust the index to the current page
                ((ArcK1eMuteVolume)k1.MenuItem).StoreCurrentEx4eMuteData(k1MutePage.MenuData);

                // see if there are more volume items to create
                bool retVal = ((ArcK1eMuteVolume)k1.MenuItem).MovePreviousEx4eMuteData();
                // The active gang index is moved back on every Back, whether or not an earlier
                // Ex4e entry exists.
                k1MutePage.ModularArcActiveGangIndex = k1.GetPreviousActiveGangIndex();
                // The edits are stored at the current position before the move back, so they are
                // not lost. When there is an earlier entry, the step is 0: the same page stays
                // open and shows the previous entry's data.
                if (retVal)
                {
                    k1MutePage.MenuData = ((ArcK1eMuteVolume)k1.MenuItem).GetCurrentEx4eMuteData();
                    e.Step = e.CurrentPage.Index - k1MutePage.Index;
                }
                else
                {
                    // When there is no earlier entry, Back leaves the per-menu pages and returns
                    // to the volume page.
                    e.Step = e.CurrentPage.Index - k1VolumePage.Index;
                }
            }
            // k1SourceSelectPage Back
            else if ( this.k1SourceSelectPage.Equals( sender ) )
            {
                // adjust the index to the current page
                ( (ArcK1eSourceSelectVolume)k1.MenuItem ).StoreCurrentEx4eSourceSelectData( k1SourceSelectPage.MenuData );

                // see if there are more volume items to create
                bool retVal = ( (ArcK1eSourceSelectVolume)k1.MenuItem ).MovePreviousEx4eSourceSelectData();
                k1SourceSelectPage.ModularArcActiveGangIndex = k1.GetPreviousActiveGangIndex();
                if ( retVal )
                {
                    k1SourceSelectPage.MenuData = ( (ArcK1eSourceSelectVolume)k1.MenuItem ).GetCurrentEx4eSourceSelectData();
                    e.Step = e.CurrentPage.Index - k1SourceSelectPage.Index;
                }
                else
                {
                    e.Step = e.CurrentPage.Index - k1VolumePage.Index;
                }
            }
            // ArcK1ePresetVolume Preset Back
            else if ( this.k1PresetPage.Equals( sender ) )
            {
                // adjust the index to the current page
                ( (ArcK1ePresetVolume)k1.MenuItem ).StoreCurrentEx4ePresetData( k1PresetPage.MenuData );

                // see if there are more volume items to create
                bool retVal = ( (ArcK1ePresetVolume)k1.MenuItem ).MovePreviousEx4ePresetData();
                k1PresetPage.ModularArcActiveGangIndex = k1.GetPreviousActiveGangIndex();
                if ( retVal )
                {
                    k1PresetPage.MenuData = ( (ArcK1ePresetVolume)k1.MenuItem ).GetCurrentEx4ePresetData();
                    e.Step = e.CurrentPage.Index - k1PresetPage.Index;
                }
                else
                {
                    e.Step = e.CurrentPage.Index - k1VolumePage.Index;
                }
            }
            // ArcK1ePageStation page back
            else if ( this.k1PageStationPage.Equals( sender ) )
            {
                // adjust the index to the current page
                ( (ArcK1ePageStationVolume)k1.MenuItem ).StoreCurrentEx4ePageStationData( k1PageStationPage.MenuData );

                // see if there are more volume items to create
                bool retVal = ( (ArcK1ePageStationVolume)k1.MenuItem ).MovePreviousEx4ePageStationData();
                k1PageStationPage.ModularArcActiveGangIndex = k1.GetPreviousActiveGangIndex();
                if ( retVal )
                {
                    k1PageStationPage.MenuData = ( (ArcK1ePageStationVolume)k1.MenuItem ).GetCurrentEx4ePageStationData();
                    e.Step = e.CurrentPage.Index - k1PageStationPage.Index;
                }
                else
                {
                    e.Step = e.CurrentPage.Index - k1VolumePage.Index;
                }
            }
            // ArcK1eSelectSet page back
            else if ( this.k1SelectSetPage.Equals( sender ) )
            {
                // adjust the index to the current page
                ( (ArcK1eSelectSetVolume)k1.MenuItem ).StoreCurrentEx4eSelectSetData( k1SelectSetPage.MenuData );

                // see if there are more volume items to create
                bool retVal = ( (ArcK1eSelectSetVolume)k1.MenuItem ).MovePreviousEx4eSelectSetData();
                k1SelectSetPage.ModularArcActiveGangIndex = k1.GetPreviousActiveGangIndex();
                if ( retVal )
                {
                    k1SelectSetPage.MenuData = ( (ArcK1eSelectSetVolume)k1.MenuItem ).GetCurrentEx4eSelectSetData();
                    e.Step = e.CurrentPage.Index - k1SelectSetPage.Index;
                }
                else
                {
                    // Unlike the other K1 menu pages, select set leaves to the Ex4e config page
                    // instead of the volume page.
                    e.Step = e.CurrentPage.Index - k1eConfigPage.Index;
                }
            }
            // k1VolumePage Back
            else if ( this.k1VolumePage.Equals( sender ) )
            {
                // The volume page comes straight after the main page when there are no Ex4e
                // entries, and after the Ex4e config page otherwise.
                if ( k1.ArcEx4eCount == 0 )
                {
                    e.Step = e.CurrentPage.Index - k1MainPage.Index;
                }
                else
                {
                    e.Step = e.CurrentPage.Index - k1eConfigPage.Index;
                }

            }
            else if ( this.k1eConfigPage.Equals( sender ) )
            {
                // The Ex4e config page always returns to the K1 main page.
                e.Step = e.CurrentPage.Index - k1MainPage.Index;
            }
            // k1MainPage Back
            else if (this.k1MainPage.Equals(sender))
            {
                // adjust the index to the current page
                e.Step = e.CurrentPage.Index - wizardSelectControllerExPage.Index;
            }
        }


        /// <summary>
        /// Back handler for SW4 controllers, with the same current-minus-target steps as the K1
        /// handler. Here the per-menu pages fall back to the SW4 config page, and preferences
        /// checks no Ex4e count.
        /// </summary>
        private void BackARCSW4Page(object sender, ref UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
        {
            // The cast throws InvalidCastException if the selected controller is not an
            // ARCSW4Menu.
            ARCSW4Menu sw4 = (ARCSW4Menu)selectedARCController;

            // sw4ProgramPage Back
            if (sw4ProgramPage.Equals(sender))
            {
                e.Step = e.CurrentPage.Index - sw4PreferencePage.Index;
            }
            // sw4PreferencePage Back
            else if (this.sw4PreferencePage.Equals(sender))
            {

                // adjust the index to the current page
                if ( sw4.MenuItem is ArcSW4eMuteVolume )
                {
                    // Preferences chooses the page to return to from the type of MenuItem and
                    // reloads that page with the current Ex4e entry. If none of the four types
                    // matches, no step is set.
                    sw4MutePage.MenuData = ( (ArcSW4eMuteVolume)sw4.MenuItem ).GetCurrentEx4eMuteData();
                    e.Step = e.CurrentPage.Index - sw4MutePage.Index;
                }
                else if ( sw4.MenuItem is ArcSW4eSourceSelectVolume )
                {
                    sw4SelectPage.MenuData = ( (ArcSW4eSourceSelectVolume)sw4.MenuItem ).GetCurrentEx4eSourceSelectData();
                    e.Step = e.CurrentPage.Index - sw4SelectPage.Index;
                }
                else if ( sw4.MenuItem is ArcSW4ePresetVolume )
                {
                    sw4PresetPage.MenuData = ( (ArcSW4ePresetVolume)sw4.MenuItem ).GetCurrentEx4ePresetData();
                    e.Step = e.CurrentPage.Index - sw4PresetPage.Index;
                }
                else if ( sw4.MenuItem is ArcSW4ePageStationVolume )
                {
                    sw4PageStationPage.MenuData = ( (ArcSW4ePageStationVolume)sw4.MenuItem ).GetCurrentEx4ePageStationData();
                    e.Step = e.CurrentPage.Index - sw4PageStationPage.Index;
                }
            }
            // sw4MutePage Back
            else if ( this.sw4MutePage.Equals( sender ) )
            {
                // adjust the index to the current page
                ( (ArcSW4eMuteVolume)sw4.MenuItem ).StoreCurrentEx4eMuteData( sw4MutePage.MenuData );

                // see if there are more volume items to create
                bool retVal = ( (ArcSW4eMuteVolume)sw4.MenuItem ).MovePreviousEx4eMuteData();
                // The gang index moves back before the check, in the same way as on the K1 pages.
                sw4MutePage.ModularArcActiveGangIndex = sw4.GetPreviousActiveGangIndex();
                if ( retVal )
                {
                    // With an earlier entry, the step is 0, so the page shows that entry;
                    // otherwise Back returns to the SW4 config page.
                    sw4MutePage.MenuData = ( (ArcSW4eMuteVolume)sw4.MenuItem ).GetCurrentEx4eMuteData();
                    e.Step = e.CurrentPage.Index - sw4MutePage.Index;
                }
                else
                {
                    e.Step = e.CurrentPage.Index - sw4ConfigPage.Index;
                }
            }
            // sw4SelectPage Back
            else if ( this.sw4SelectPage.Equals( sender ) )
            {
                // adjust the index to the current page
                ( (ArcSW4eSourceSelectVolume)sw4.MenuItem ).StoreCurrentEx4eSourceSelectData( sw4SelectPage.MenuData );

                // see if there are more volume items to create
                bool retVal = ( (ArcSW4eSourceSelectVolume)sw4.MenuItem ).MovePreviousEx4eSourceSelectData();
                sw4SelectPage.ModularArcActiveGangIndex = sw4.GetPreviousActiveGangIndex();
                if ( retVal )
                {
                    sw4SelectPage.MenuData = ( (ArcSW4eSourceSelectVolume)sw4.MenuItem ).GetCurrentEx4eSourceSelectData();
                    e.Step = e.CurrentPage.Index - sw4SelectPage.Index;
                }
                else
                {
                    e.Step = e.CurrentPage.Index - sw4ConfigPage.Index;
                }
            }
            // sw4Preset Back
            else if ( this.sw4PresetPage.Equals( sender ) )
            {
                // adjust the index to the current page
                ( (ArcSW4ePresetVolume)sw4.MenuItem ).StoreCurrentEx4ePresetData( sw4PresetPage.MenuData );

                // see if there are more volume items to create
                bool retVal = ( (ArcSW4ePresetVolume)sw4.MenuItem ).MovePreviousEx4ePresetData();
                sw4PresetPage.ModularArcActiveGangIndex = sw4.GetPreviousActiveGangIndex();
                if ( retVal )
                {
                    sw4PresetPage.MenuData = ( (ArcSW4ePresetVolume)sw4.MenuItem ).GetCurrentEx4ePresetData();
                    e.Step = e.CurrentPage.Index - sw4PresetPage.Index;
                }
                else
                {
                    e.Step = e.CurrentPage.Index - sw4ConfigPage.Index;
                }
            }
            // SW4 Page Station page back
            else if ( this.sw4PageStationPage.Equals( sender ) )
            {
                // adjust the index to the current page
                ( (ArcSW4ePageStationVolume)sw4.MenuItem ).StoreCurrentEx4ePageStationData( sw4PageStationPage.MenuData );

                // see if there are more volume items to create
                bool retVal = ( (ArcSW4ePageStationVolume)sw4.MenuItem ).MovePreviousEx4ePageStationData();
                sw4PageStationPage.ModularArcActiveGangIndex = sw4.GetPreviousActiveGangIndex();
                if ( retVal )
                {
                    sw4PageStationPage.MenuData = ( (ArcSW4ePageStationVolume)sw4.MenuItem ).GetCurrentEx4ePageStationData();
                    e.Step = e.CurrentPage.Index - sw4PageStationPage.Index;
                }
                else
                {
                    e.Step = e.CurrentPage.Index - sw4ConfigPage.Index;
                }
            }
            // SW4 configPage back
            else if ( this.sw4ConfigPage.Equals( sender ) )
            {
                // The config page returns to the SW4 main page, and the main page returns to
                // controller selection.
                e.Step = e.CurrentPage.Index - sw4MainPage.Index;
            }
            // sw4 Main Page back
            else if ( this.sw4MainPage.Equals( sender ) )
            {
                // adjust the index to the current page
                e.Step = e.CurrentPage.Index - wizardSelectControllerExPage.Index;
            }
        }
        #endregion
	}
    #endregion
}
