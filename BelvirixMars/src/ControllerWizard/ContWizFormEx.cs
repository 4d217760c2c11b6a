/*
 * A Windows Forms dialog that hosts a wizard control full of controller-configuration pages and
 * feeds those pages data from a site file. Construct it, then call loadWizard, which stores the
 * communication objects and site file and builds four shared zone lists. loadWizard also derives
 * capability flags for the configuration pages, hands out presets and config data, opens on the
 * controller selection page and subscribes to linked-group changes. When linked groups change, the
 * handler rebuilds only the affected zone lists and pushes the groups to the host if it is
 * connected. cleanUp removes that subscription, and Dispose tears down every page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using UtilityLibrary;
using UtilityLibrary.Wizards;  
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ModularARCs;

namespace Belvirix.Mars.ControllerWizard
{   
    public partial class ContWizFormEx : System.Windows.Forms.Form
    {
        #region private fields

        /// <summary>
        /// The wizard control that owns every page below. The constructor and Dispose walk its
        /// Pages collection, and loadWizard uses StepTo to pick the first page shown.
        /// </summary>
        private UtilityLibrary.Wizards.WizardForm wizardControl;

        private SelectSW4ButtonModePage wizardSW4ButtonModePage;
        private SelectSWKButtonModePage wizardSWKButtonModePage;
        private SelectSWKEightEncodersPage wizardSWKEightEncoderPage; 
        private SelectSW4ZonesPage wizardSW4ZonesPage; 
        private SelectSW4SliderPage wizardSW4SliderPage;       
        private SelectARC2MenuSettings wizardARC2MenuSettingsPage;    
        private SelectControllerExPage wizardSelectControllerExPage;
        /// <summary>
        /// Despite the field name, this is a SelectModArcConfigurePage. The constructor sets its
        /// type to ARC2, and loadWizard gives it the extControl capability set.
        /// </summary>
        private SelectModArcConfigurePage wizardSelectARC2MenuTypePage;
        private SelectARC2VolumeTypePage wizardSelectARC2VolumeTypePage;
        private SelectARC2ContinuousVolumeOptionsPage wizardSelectARC2ContinuousVolumePage;
        private SelectARC2EnumeratedVolumeOptionsPage wizardSelectARC2EnumeratedVolumePage;
        private SelectARC2MuteOptionsPage wizardSelectARC2MuteOptionsPage;
        /// <summary>
        /// The open-collector, room-combine and noise-generator pages reuse the mute-options page
        /// type. loadWizard tells the open-collector and noise-generator pages which kind they are
        /// through eTogglePageType. The room-combine page gets the button zone list in
        /// loadZoneListBoxes.
        /// </summary>
        private SelectARC2MuteOptionsPage wizardSelectARC2OCOptionsPage;
        private SelectARC2MuteOptionsPage wizardSelectARC2RoomCombineOptionsPage;
        private SelectARC2MuteOptionsPage wizardSelectARC2NoiseGenOptionsPage;
        private SelectARC2SelectOptionsPage wizardSelectARC2SelectOptionsPage;
        private SelectARC2PresetOptionsPage wizardSelectARC2PresetOptionsPage;
        private SelectARC2PreferencesPage wizardSelectARC2PreferencesPage;
        private SelectARC2DownloadPage wizardSelectARC2DownloadPage;
        private SelectSWMutePage wizardSelectSWMutePage;
        private SelectK1EncoderSettingsPage wizardSelectK1EncoderSettingsPage;
        private SelectAnalogPotSettingsPage wizardSelectPotSettings;
        private SelectAnalogSwitchSettings wizardSelectSwitchSettings;
        
        private SelectARC2MainPage wizardARC2MainPage;
        private SelectEmergencyMainPage wizardEmergencyMainPage;
        private SelectEmergencyMuteTestPage wizardEmergencyMuteTestPage;
        private SelectEmergencyOutputVolumesPage wizardEmergencyOutputVolumesPage;
        private SelectAnalogSwitchInput   wizardSwitchAddressPage;
        private SelectAnalogPotLimitsPage wizardAnalogPotCalibrationPage;
        private SelectAnalogPotInput wizardSelectAnalogPotInput;
        private SelectAnalogSwitchLogic wizardAnalogSwitchLogicPage;
        private SelectEmergencyOutputLogicPage wizardEmergencyOutputLogicPage;
        private SelectARCMicOneParamPage wizardAnalogSwitchControlMutePage;
        private SelectARCMicOneParamPage switchRoomCombinePage;
        private SelectAnalogSwitchControlPreset wizardAnalogSwitchControlPresetPage;
        private SelectAnalogOCSettings wizardOCSettingsPage;
        private SelectAnalogOCControlParam wizardOCParamPage;
        private SelectAnalogOCInput wizardOCOutputPage;
        private SelectAnalogOCLogic wizardOCLogicPage;
        private SelectARCMainPage  k1MainPage;
        private SelectModArcConfigurePage k1eConfigPage;
        private SelectK1VolumesPage k1VolumePage;
        private SelectARCMicMutePage k1MutePage;
        private SelectSW4SelectPage k1SourceSelectPage;
        private SelectSW4PresetPage k1PresetPage;
        private SelectSW4PageStationPage k1PageStationPage;
        private SelectSWKSelectSetPage k1SelectSetPage;
        private SelectARCProgramPage k1ProgramPage;
        private SelectARCPreferencesPage k1PreferencesPage;
        private SelectARCMainPage sw4MainPage;
        private SelectModArcConfigurePage sw4ConfigPage;
        private SelectARCMicMutePage sw4MutePage;
        private SelectSW4SelectPage sw4SelectPage;
        private SelectSW4PresetPage sw4PresetPage;
        private SelectSW4PageStationPage sw4PageStationPage;
        private SelectARCMicMutePage sw4RoomCombinePage;
        private SelectARCPreferencesPage sw4PreferencePage;
        private SelectARCProgramPage sw4ProgramPage;
        private SelectARCMainPage swkMainPage;
        private SelectModArcConfigurePage swkConfigPage;
        private SelectARCMicMutePage swkMutePage;
        private SelectK1VolumesPage swkMuteVolumePage;
        private SelectSW4SelectPage swkSourceSelectPage;
        private SelectK1VolumesPage swkSourceSelectVolumePage;
        private SelectSWKSelectSetPage swkSelectSetPage;
        private SelectSW4PresetPage swkPresetPage;
        private SelectK1VolumesPage swkPresetVolumePage;
        private SelectSW4PageStationPage swkPageStationPage;
        private SelectK1VolumesPage swkPageStationVolumePage;
        private SelectARCMicMutePage swkRoomCombinePage;
        private SelectK1VolumesPage swkRoomCombineVolumePage;
        private SelectARCPreferencesPage swkPreferencePage;
        private SelectARCProgramPage swkProgramPage;
        private SelectARCMainPage micMainPage;
        private SelectModArcConfigurePage micConfigPage;
        private SelectARCMicMutePage micMutePage;
        private SelectARCMicPushToTalkPage micMutePTTPage;
        private SelectSW4SelectPage micSourceSelectPage;
        private SelectARCMicOneMutePage micSourceSelectPTTPage;
        private SelectSW4PresetPage micPresetPage;
        private SelectARCMicPushToTalkPage micPresetPTTPage;
        private SelectSW4PageStationPage micPageStationPage;
        private SelectARCMicPushToTalkPage micPageStationPTTPage;
        private SelectARCMicMutePage micRoomCombinePage;
        private SelectARCMicPushToTalkPage micRoomCombinePTTPage;
        private SelectARCPreferencesPage micPreferencePage;
        private SelectARCProgramPage micProgramPage;
        private SelectAnalogRC4Settings rc4MainPage;
        private SelectAnalogRC4ControlSourceSelect rc4SourceSelectPage;
        private SelectAnalogRC4ControlPreset rc4PresetPage;
        private SelectAnalogRC4Volume rc4VolumePage;
        private SelectAnalogRC4Input rc4InputPage;
        private SelectAnalogPotLimitsPage rc4SelectorCalibrationPage;
        private SelectAnalogPotLimitsPage rc4PotCalibrationPage;
        private FinishPage wizardFinishPage;
       
        /// <summary>
        /// ctrlNet, hostControl, siteFile and mbOnline are assigned only in loadWizard. They are
        /// null or false until then, so the linked-group handler, loadZoneListBoxes and cleanUp all
        /// depend on loadWizard having run first.
        /// </summary>
        private ControlNetCom ctrlNet;
        private HostControl hostControl;
        private SiteFile siteFile;
        private bool mbOnline;
        private WizardPageBase currentPage;
        
        private Controller selectedARCController;
        
        /// <summary>
        /// Each of these four lists is rebuilt by loadZoneListBoxes and passed by reference to
        /// several pages. A rebuild makes a new list and calls setZoneData again, so the pages move
        /// onto the new instance.
        /// </summary>
        private Zones volumeZones;
        private Zones buttonsZones;
        private Zones radioButtonZones;
        private Zones logicOutputZones;

        private System.ComponentModel.Container components;

        /// <summary>
        /// The delegate is kept so cleanUp can remove the exact instance that loadWizard added.
        /// </summary>
        private EventHandler linkedGroupEventHandler;



        #endregion
        #region event handlers

        #region linked controller manager handlers
        /// <summary>
        /// The sender must be a Zone; any other sender makes the cast throw InvalidCastException.
        /// Only the list types named by that zone's capability flags are rebuilt. The updated
        /// linked groups go to the host only while hostControl reports a connection, so offline
        /// edits stay in the site file.
        /// </summary>
        private void linkedControllers_OnLinkedGroupsChanged(Object sender, EventArgs e)
        {
            Zone selectedZone = (Zone)sender;
            AppExtContCaps appContInterface = selectedZone.getExtContCap();
            loadZoneListBoxes(appContInterface, siteFile.linkedControllers);
            if (hostControl.IsConnected())
            {
                hostControl.downloadLinkedControllers(siteFile.linkedControllers);
            }
        }

        /// <summary>
        /// Each capability bit set in appContexts rebuilds its own list; a bit counts as set when
        /// (appContexts &amp; flag) == flag. For example, CONTROLLER_VOLUME | CONTROLLER_BUTTONS
        /// rebuilds only the volume and button lists. The radio-button and logic-output fields then
        /// keep their previous instances, and the pages using them are not touched.
        /// </summary>
        private void loadZoneListBoxes(AppExtContCaps appContexts, LinkedControllerGroups linkedGroups)
        {
            if ((appContexts & AppExtContCaps.CONTROLLER_VOLUME) == AppExtContCaps.CONTROLLER_VOLUME)
            {
                // A fresh list comes from the factory of the site file's jupiterAppDesc, filtered
                // to volume-capable zones.
                volumeZones = this.siteFile.jupiterAppDesc.ContFactory.getExtControlZoneListByType(AppExtContCaps.CONTROLLER_VOLUME);
                // The linked groups of the same capability are inserted at index 1, after the
                // list's first entry rather than at the end.
                volumeZones.InsertAt(1, linkedGroups.getExtControlZoneListByType(AppExtContCaps.CONTROLLER_VOLUME));
                // The linked group manager is attached so the list carries the groups it was built
                // from.
                volumeZones.LinkedGroupManager = linkedGroups;
                // Every volume-related page, including the RC4 volume page and the SWK volume and
                // select-set pages, receives the same list instance.
                this.wizardSelectARC2ContinuousVolumePage.setZoneData(volumeZones);
                this.wizardSelectARC2EnumeratedVolumePage.setZoneData(volumeZones);
                this.k1VolumePage.setZoneData(volumeZones);
                this.wizardSelectPotSettings.setZoneData(volumeZones);
                this.swkMuteVolumePage.setZoneData(volumeZones);
                this.swkSourceSelectVolumePage.setZoneData(volumeZones);
                this.swkSelectSetPage.setZoneData(volumeZones);
                this.swkPresetVolumePage.setZoneData(volumeZones);
                this.swkPageStationVolumePage.setZoneData(volumeZones);
                this.rc4VolumePage.setZoneData(volumeZones);
            }

            // This branch follows the same steps as the volume branch, but builds the
            // button-capable list used by the mute, room-combine and push-to-talk pages.
            if ((appContexts & AppExtContCaps.CONTROLLER_BUTTONS) == AppExtContCaps.CONTROLLER_BUTTONS)
            {
                buttonsZones = this.siteFile.jupiterAppDesc.ContFactory.getExtControlZoneListByType(AppExtContCaps.CONTROLLER_BUTTONS);
                buttonsZones.InsertAt(1, linkedGroups.getExtControlZoneListByType(AppExtContCaps.CONTROLLER_BUTTONS));
                buttonsZones.LinkedGroupManager = linkedGroups;
                this.wizardSelectARC2MuteOptionsPage.setZoneData(buttonsZones);
                this.wizardSelectARC2RoomCombineOptionsPage.setZoneData(buttonsZones);
                this.wizardAnalogSwitchControlMutePage.setZoneData(buttonsZones);
                this.switchRoomCombinePage.setZoneData(buttonsZones);
                this.k1MutePage.setZoneData(buttonsZones);
                this.swkMutePage.setZoneData(buttonsZones);
                this.micMutePage.setZoneData(buttonsZones);
                this.sw4MutePage.setZoneData(buttonsZones);
                this.micSourceSelectPTTPage.setZoneData(buttonsZones);
            }

            // This branch builds the radio-button list, which the source-select pages of each
            // controller family share.
            if ((appContexts & AppExtContCaps.CONTROLLER_RADIO_BUTTONS) == AppExtContCaps.CONTROLLER_RADIO_BUTTONS)
            {
                radioButtonZones = this.siteFile.jupiterAppDesc.ContFactory.getExtControlZoneListByType(AppExtContCaps.CONTROLLER_RADIO_BUTTONS);
                radioButtonZones.InsertAt(1, linkedGroups.getExtControlZoneListByType(AppExtContCaps.CONTROLLER_RADIO_BUTTONS));
                radioButtonZones.LinkedGroupManager = linkedGroups;
                this.wizardSelectARC2SelectOptionsPage.setZoneData(radioButtonZones);
                this.k1SourceSelectPage.setZoneData(radioButtonZones);
                this.sw4SelectPage.setZoneData(radioButtonZones);
                this.swkSourceSelectPage.setZoneData(radioButtonZones);
                this.micSourceSelectPage.setZoneData(radioButtonZones);
                this.rc4SourceSelectPage.setZoneData(radioButtonZones);
            }

            // The logic-output list has a single consumer, the open-collector parameter page.
            if ((appContexts & AppExtContCaps.CONTROLLER_LOGICOUTPUT) == AppExtContCaps.CONTROLLER_LOGICOUTPUT)
            {
                logicOutputZones = this.siteFile.jupiterAppDesc.ContFactory.getExtControlZoneListByType(AppExtContCaps.CONTROLLER_LOGICOUTPUT);
                logicOutputZones.InsertAt(1, linkedGroups.getExtControlZoneListByType(AppExtContCaps.CONTROLLER_LOGICOUTPUT));
                logicOutputZones.LinkedGroupManager = linkedGroups;
                this.wizardOCParamPage.setZoneData(logicOutputZones);
            }
        }
        #endregion

        #endregion

        #region constructors
        /// <summary>
        /// InitializeComponent must run first, because it creates wizardControl and the page fields
        /// that the rest of the constructor uses.
        /// </summary>
        public ContWizFormEx()
        {
            InitializeComponent();

            DoubleBuffered = false;

            foreach(WizardPageBase page in wizardControl.Pages)
            {
                // On every page, ShowWatermark is set to false and then to true, so each page ends
                // with its watermark shown.
                page.ShowWatermark = false;
                page.ShowWatermark = true;
            }

            // The menu-type page is fixed to the ARC2 controller type with the display label
            // "ARC-2".
            this.wizardSelectARC2MenuTypePage.SetPageType(eControllerType.ARC2, "ARC-2");
        }
        #endregion

        #region public methods

        /// <summary>
        /// All four capability bits are passed, so every zone list exists before the Count checks
        /// below read them. siteFile must not be null, because its linkedControllers, presets,
        /// configData and zoneData are all read here.
        /// </summary>
        public void loadWizard(ControlNetCom ctrlNet, HostControl hostControl, SiteFile siteFile, bool onLine)
        {
            this.ctrlNet = ctrlNet;
            this.hostControl = hostControl;
            this.siteFile = siteFile;
            this.mbOnline = onLine;
            loadZoneListBoxes(AppExtContCaps.CONTROLLER_VOLUME | AppExtContCaps.CONTROLLER_RADIO_BUTTONS | AppExtContCaps.CONTROLLER_BUTTONS | AppExtContCaps.CONTROLLER_LOGICOUTPUT, siteFile.linkedControllers);

            // Every capability set starts at CONTROLLER_GENERAL and gains bits only for zone lists
            // that are not empty. The counts include any linked groups inserted at index 1.
            AppExtContCaps k1e = AppExtContCaps.CONTROLLER_GENERAL;
            AppExtContCaps sw4 = AppExtContCaps.CONTROLLER_GENERAL;
            AppExtContCaps swk = AppExtContCaps.CONTROLLER_GENERAL;
            AppExtContCaps mic = AppExtContCaps.CONTROLLER_GENERAL;
            AppExtContCaps extControl = AppExtContCaps.CONTROLLER_GENERAL;
            
            // For example, with 3 button zones, 0 radio-button zones and 2 volume zones, the
            // results are: k1e and swk = GENERAL | BUTTONS | SelectAndSet; sw4 and mic = GENERAL |
            // BUTTONS; extControl = GENERAL | BUTTONS | CONTROLLER_VOLUME.
            if (buttonsZones.Count > 0)
            {
                k1e |= AppExtContCaps.CONTROLLER_BUTTONS;
                sw4 |= AppExtContCaps.CONTROLLER_BUTTONS;
                swk |= AppExtContCaps.CONTROLLER_BUTTONS;
                mic |= AppExtContCaps.CONTROLLER_BUTTONS;
                extControl |= AppExtContCaps.CONTROLLER_BUTTONS;
            }

            if (radioButtonZones.Count > 0)
            {
                k1e |= AppExtContCaps.CONTROLLER_RADIO_BUTTONS;
                sw4 |= AppExtContCaps.CONTROLLER_RADIO_BUTTONS;
                swk |= AppExtContCaps.CONTROLLER_RADIO_BUTTONS;
                mic |= AppExtContCaps.CONTROLLER_RADIO_BUTTONS;
                extControl |= AppExtContCaps.CONTROLLER_RADIO_BUTTONS;
            }

            // Volume zones add SelectAndSet only for the K1E and SWK configuration pages, and
            // CONTROLLER_VOLUME only for the ARC2 menu page. SW4 and mic controllers gain nothing
            // from volume zones.
            if (volumeZones.Count > 0)
            {
                k1e |= AppExtContCaps.SelectAndSet;
                swk |= AppExtContCaps.SelectAndSet;
                extControl |= AppExtContCaps.CONTROLLER_VOLUME;
            }

            // Each configuration page receives the capability set computed above for its
            // controller family.
            k1eConfigPage.setControllerCaps(k1e);
            sw4ConfigPage.setControllerCaps(sw4);
            swkConfigPage.setControllerCaps(swk);
            micConfigPage.setControllerCaps(mic);
            wizardSelectARC2MenuTypePage.setControllerCaps(extControl);
            // The download page and the controller selection page both need the host link and the
            // control network.
            this.wizardSelectARC2DownloadPage.setHostControl(hostControl);
            this.wizardSelectARC2DownloadPage.setControlNet(ctrlNet);

            this.wizardSelectControllerExPage.setHostControl(hostControl);
            this.wizardSelectControllerExPage.setControlNet(ctrlNet);

            this.wizardARC2MainPage.setHostControl(hostControl);

            //  intialize settings for the mod arc
            this.wizardSelectControllerExPage.setControllerData(siteFile.externalControllers);
            // Open-collector and noise-generator toggles read the site's raw zone data rather than
            // the capability-filtered lists, and the page type selects which kind of toggle is
            // offered.
            this.wizardSelectARC2OCOptionsPage.setZoneData(siteFile.zoneData, eTogglePageType.openCollector);
            this.wizardSelectARC2NoiseGenOptionsPage.setZoneData(siteFile.zoneData, eTogglePageType.noiseGenerator);
            this.wizardSelectARC2PresetOptionsPage.setPresetData(siteFile.presets);

            // The pot and RC4 calibration pages get the host control, presumably so they can read
            // live values from the connected hardware.
            this.wizardSelectPotSettings.setHostControl(hostControl);
            this.wizardAnalogPotCalibrationPage.setHostControl(hostControl);
            this.rc4SelectorCalibrationPage.setHostControl(hostControl);
            this.rc4PotCalibrationPage.setHostControl(hostControl);
            this.rc4PresetPage.setPresetData(siteFile.presets);
            this.rc4SourceSelectPage.setConfigData(siteFile.configData);
            
            this.wizardAnalogSwitchControlPresetPage.setPresetData(siteFile.presets);

            this.wizardEmergencyOutputVolumesPage.setConfigData(siteFile.configData);
            // The connection state is sampled once, at load. If the host connects or disconnects
            // later, this code does not tell these two emergency pages.
            this.wizardEmergencyMuteTestPage.setControlNet(this.ctrlNet, hostControl.IsConnected());
            this.wizardEmergencyOutputVolumesPage.setControlNet(this.ctrlNet, hostControl.IsConnected());

            //  initialize the controller wizard sample
            this.sw4MutePage.setZoneData(buttonsZones);
            // The SW4 preset and page-station pages receive the site's presets and config data.
            this.sw4PresetPage.setPresetData(siteFile.presets);
            this.sw4PageStationPage.setConfigData(siteFile.configData);

            //  mod arc stuff
            this.sw4ProgramPage.setControlNet(this.ctrlNet);
            // Of the program pages, only the SW4 one receives the control network and host
            // control; the SWK and mic program pages get only presets.
            this.sw4ProgramPage.setHostControl(this.hostControl);
            this.sw4ProgramPage.setPresetData(siteFile.presets);
            this.swkProgramPage.setPresetData(siteFile.presets);
            this.micProgramPage.setPresetData(siteFile.presets);

            //  do this before displaying the wizard pages
            wizardSelectARC2DownloadPage.setPresetData(siteFile.presets);

            // The wizard opens on the controller selection page, after every page has its data.
            this.wizardControl.StepTo(wizardSelectControllerExPage.Index);
            
            // The subscription is made last, so loadZoneListBoxes cannot be triggered by a
            // linked-group change while loadWizard is still filling pages. Calling loadWizard
            // twice without cleanUp would subscribe a second delegate and lose the reference to
            // the first.
            this.linkedGroupEventHandler = new System.EventHandler(this.linkedControllers_OnLinkedGroupsChanged);
            this.siteFile.linkedControllers.OnLinkedGroupsChanged += this.linkedGroupEventHandler;            
        }

        /// <summary>
        /// Call this after loadWizard and before the form is discarded. Before loadWizard, siteFile
        /// is null and the unsubscribe throws. If it is never called, the site file's
        /// linked-controller manager keeps the handler, and the form, reachable.
        /// </summary>
        public void cleanUp()
        {
            this.siteFile.linkedControllers.OnLinkedGroupsChanged -= this.linkedGroupEventHandler;
        }


        /// <summary>
        /// Returns whatever the selection page now holds. That page was seeded from
        /// siteFile.externalControllers in loadWizard and edited through the wizard.
        /// </summary>
        public Controllers getControllerData()
        {
            return wizardSelectControllerExPage.getControllerData();
        }

        #endregion
        /// <summary>
        /// Each page is disposed explicitly, then the wizard control, then the designer components,
        /// with the base class last. This method does not unsubscribe the linked-group handler;
        /// that is left to cleanUp.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (WizardPageBase page in wizardControl.Pages)
                    page.Dispose();
                wizardControl.Dispose();

                // Clean up any resources being used.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
