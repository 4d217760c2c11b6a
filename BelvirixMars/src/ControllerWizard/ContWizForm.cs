/*
 * A Windows Forms wizard that hosts a large set of controller setup pages inside one wizard
 * control and gives them the site's shared data and communication objects. The form is built by
 * its constructor, but it is only usable after loadWizard runs. loadWizard stores the
 * ControlNetCom, HostControl, SiteFile and online flag, passes zone, preset and config data and
 * the comms objects to the pages that need them, and then opens the extended controller selection
 * page. getControllerData reads the finished controller list back from that same page. Dispose
 * releases each page in the wizard control, then the control itself, then the designer container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    public partial class ContWizForm : Form
    {
        /// <summary>
        /// Wizard host for all the pages below. The constructor and Dispose walk its Pages
        /// collection, and loadWizard uses its StepTo to choose the first page shown.
        /// </summary>
        private UtilityLibrary.Wizards.WizardForm wizardControl;
        private SelectControllerPage wizardPageSelectController;
        private SelectAddEditPage wizardPageAddEditController;
        private Select485ControllerNumberPage wizardPageSelect485Number;
        private SelectModArc485ControllerNumberPage wizardPageSelectModArc485Number;
        private SelectK1KnobsPage wizardPageSelectK1Knobs;
        private SelectMicSettingsPage wizardMicSettingsPage;
        private SelectMicZonePage wizardMicZonePage;
        private TestYourControlPage wizardTestControlPage;
        private DownloadYourControlPage wizardDownloadControlPage;
        private SelectSW4ButtonModePage wizardSW4ButtonModePage;
        private SelectSWKButtonModePage wizardSWKButtonModePage;
        private SelectSWKEightEncodersPage wizardSWKEightEncoderPage;
        private SelectSW4ZonesPage wizardSW4ZonesPage;
        private SelectSW4SliderPage wizardSW4SliderPage;
        private SelectARC2MenuSettings wizardARC2MenuSettingsPage;
        private SelectControllerExPage wizardSelectControllerExPage;
        private SelectARC2MenuTypePage wizardSelectARC2MenuTypePage;
        private SelectARC2VolumeTypePage wizardSelectARC2VolumeTypePage;
        private SelectARC2ContinuousVolumeOptionsPage wizardSelectARC2ContinuousVolumePage;
        private SelectARC2EnumeratedVolumeOptionsPage wizardSelectARC2EnumeratedVolumePage;
        private SelectARC2MuteOptionsPage wizardSelectARC2MuteOptionsPage;
        /// <summary>
        /// Declared with the mute options page class but set up in loadWizard as the OC toggle
        /// page. The same applies to the two fields after it, which are set up for room combine and
        /// noise generator.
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
        private SelectAnalogSwitchInput wizardSwitchAddressPage;
        private SelectAnalogPotLimitsPage wizardAnalogPotCalibrationPage;
        private SelectAnalogPotInput wizardSelectAnalogPotInput;
        private SelectAnalogSwitchLogic wizardAnalogSwitchLogicPage;
        private SelectEmergencyOutputLogicPage wizardEmergencyOutputLogicPage;
        /// <summary>
        /// Only this one of the two SelectARCMicOneParamPage fields receives zone data in
        /// loadWizard.
        /// </summary>
        private SelectARCMicOneParamPage wizardAnalogSwitchControlMutePage;
        private SelectARCMicOneParamPage switchRoomCombinePage;
        private SelectAnalogSwitchControlPreset wizardAnalogSwitchControlPresetPage;
        private SelectAnalogOCSettings wizardOCSettingsPage;
        private SelectAnalogOCControlParam wizardOCParamPage;
        private SelectAnalogOCInput wizardOCOutputPage;
        private SelectAnalogOCLogic wizardOCLogicPage;
        private Belvirix.Mars.ModularARCs.SelectARCMainPage k1MainPage;
        private Belvirix.Mars.ModularARCs.SelectARCK1eConfigurePage k1eConfigPage;
        private Belvirix.Mars.ModularARCs.SelectK1VolumesPage k1VolumePage;
        private Belvirix.Mars.ModularARCs.SelectARCMicMutePage k1MutePage;
        private Belvirix.Mars.ModularARCs.SelectSW4SelectPage k1SourceSelectPage;
        private Belvirix.Mars.ModularARCs.SelectSW4PresetPage k1PresetPage;
        private Belvirix.Mars.ModularARCs.SelectSW4PageStationPage k1PageStationPage;
        private Belvirix.Mars.ModularARCs.SelectSWKSelectSetPage k1SelectSetPage;
        private Belvirix.Mars.ModularARCs.SelectARCProgramPage k1ProgramPage;
        private Belvirix.Mars.ModularARCs.SelectARCPreferencesPage k1PreferencesPage;
        private Belvirix.Mars.ModularARCs.SelectARCMainPage sw4MainPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicMutePage sw4MutePage;
        private Belvirix.Mars.ModularARCs.SelectSW4SelectPage sw4SelectPage;
        private Belvirix.Mars.ModularARCs.SelectSW4PresetPage sw4PresetPage;
        private Belvirix.Mars.ModularARCs.SelectSW4PageStationPage sw4PageStationPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicMutePage sw4RoomCombinePage;
        private Belvirix.Mars.ModularARCs.SelectARCPreferencesPage sw4PreferencePage;
        private Belvirix.Mars.ModularARCs.SelectARCProgramPage sw4ProgramPage;
        private Belvirix.Mars.ModularARCs.SelectARCMainPage swkMainPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicMutePage swkMutePage;
        private Belvirix.Mars.ModularARCs.SelectK1VolumesPage swkMuteVolumePage;
        private Belvirix.Mars.ModularARCs.SelectSW4SelectPage swkSourceSelectPage;
        private Belvirix.Mars.ModularARCs.SelectK1VolumesPage swkSourceSelectVolumePage;
        private Belvirix.Mars.ModularARCs.SelectSWKSelectSetPage swkSelectSetPage;
        private Belvirix.Mars.ModularARCs.SelectSW4PresetPage swkPresetPage;
        private Belvirix.Mars.ModularARCs.SelectK1VolumesPage swkPresetVolumePage;
        private Belvirix.Mars.ModularARCs.SelectSW4PageStationPage swkPageStationPage;
        private Belvirix.Mars.ModularARCs.SelectK1VolumesPage swkPageStationVolumePage;
        private Belvirix.Mars.ModularARCs.SelectARCMicMutePage swkRoomCombinePage;
        private Belvirix.Mars.ModularARCs.SelectK1VolumesPage swkRoomCombineVolumePage;
        private Belvirix.Mars.ModularARCs.SelectARCPreferencesPage swkPreferencePage;
        private Belvirix.Mars.ModularARCs.SelectARCProgramPage swkProgramPage;
        private Belvirix.Mars.ModularARCs.SelectARCMainPage micMainPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicMutePage micMutePage;
        private Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage micMutePTTPage;
        private Belvirix.Mars.ModularARCs.SelectSW4SelectPage micSourceSelectPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage micSourceSelectPTTPage;
        private Belvirix.Mars.ModularARCs.SelectSW4PresetPage micPresetPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage micPresetPTTPage;
        private Belvirix.Mars.ModularARCs.SelectSW4PageStationPage micPageStationPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage micPageStationPTTPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicMutePage micRoomCombinePage;
        private Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage micRoomCombinePTTPage;
        private Belvirix.Mars.ModularARCs.SelectARCPreferencesPage micPreferencePage;
        private Belvirix.Mars.ModularARCs.SelectARCProgramPage micProgramPage;
        private Belvirix.Mars.ModularARCs.SelectSW4ConfigurePage sw4ConfigPage;
        private Belvirix.Mars.ModularARCs.SelectSWKConfigurePage swkConfigPage;
        private Belvirix.Mars.ModularARCs.SelectARCMicConfigurePage micConfigPage;
        private SelectAnalogRC4Settings rc4MainPage;
        private SelectAnalogRC4ControlSourceSelect rc4SourceSelectPage;
        private SelectAnalogRC4ControlPreset rc4PresetPage;
        private SelectAnalogRC4Volume rc4VolumePage;
        private SelectAnalogRC4Input rc4InputPage;
        /// <summary>
        /// The selector and pot calibration pages share one class, and loadWizard gives both of
        /// them the HostControl.
        /// </summary>
        private SelectAnalogPotLimitsPage rc4SelectorCalibrationPage;
        private SelectAnalogPotLimitsPage rc4PotCalibrationPage;
        private FinishPage wizardFinishPage;
        /// <summary>
        /// The next four fields are set only in loadWizard, so they stay at their default values
        /// until it is called.
        /// </summary>
        private ControlNetCom ctrlNet;
        private HostControl hostControl;
        private SiteFile siteFile;
        private Boolean mbOnline;
        private UtilityLibrary.Wizards.WizardPageBase currentPage;
        private Controller selectedARCController;
        /// <summary>
        /// Designer component container. It can be null, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.Container components;

        public ContWizForm()
        {
            // Must run before the loop below, because that loop walks wizardControl.Pages and the
            // pages have to exist by then.
            InitializeComponent();

            // The page graphic goes missing with double buffering on

            //also here (page graphic is drawn to wrong height on first time)
            DoubleBuffered = false;
            // Sets ShowWatermark off and then on for each page, so every page ends with its
            // watermark shown. The off-then-on pair goes with the page-graphic height problem
            // noted above.
            foreach (UtilityLibrary.Wizards.WizardPageBase page in wizardControl.Pages)
            {
                page.ShowWatermark = false;
                page.ShowWatermark = true;
            }
        }

        /// <summary>
        /// The caller must pass non-null hostControl and siteFile. hostControl.IsConnected() and
        /// siteFile's zoneData, presets, configData and externalControllers are used directly, so a
        /// null throws NullReferenceException. ctrlNet is only passed through to pages.
        /// </summary>
        public void loadWizard(ControlNetCom ctrlNet, HostControl hostControl, SiteFile siteFile, Boolean onLine)
        {
            this.ctrlNet = ctrlNet;
            this.hostControl = hostControl; // HostControl for ARC2 downloads and device discovery
            this.siteFile = siteFile;
            mbOnline = onLine;

            // The ARC2 download page gets the HostControl and ControlNetCom here, and it gets the
            // preset list further down.
            wizardSelectARC2DownloadPage.setHostControl(hostControl);
            wizardSelectARC2DownloadPage.setControlNet(ctrlNet);

            wizardSelectControllerExPage.setHostControl(hostControl); // without it, selecting an ARC-2 at an address an ARC-1 already uses crashes
            wizardSelectControllerExPage.setControlNet(ctrlNet);
            // Seeds the selection page with the site's external controller list. getControllerData
            // later reads its result back from this same page.
            wizardSelectControllerExPage.setControllerData(this.siteFile.externalControllers);


            // The continuous and enumerated volume pages take the same zoneData object from the
            // site file.
            wizardSelectARC2ContinuousVolumePage.setZoneData(siteFile.zoneData);
            wizardSelectARC2EnumeratedVolumePage.setZoneData(siteFile.zoneData);
            // The mute, OC, noise-gen and room-combine pages share one page class. The eTogglePageType
            // argument is the only thing that tells them apart, so it must match the page field.
            wizardSelectARC2MuteOptionsPage.setZoneData(siteFile.zoneData, eTogglePageType.relayMute);
            wizardSelectARC2OCOptionsPage.setZoneData(siteFile.zoneData, eTogglePageType.relayOC);
            wizardSelectARC2NoiseGenOptionsPage.setZoneData(siteFile.zoneData, eTogglePageType.relayNoiseGen);
            wizardSelectARC2RoomCombineOptionsPage.setZoneData(siteFile.zoneData, eTogglePageType.roomCombine);
            wizardSelectARC2SelectOptionsPage.setZoneData(siteFile.zoneData);
            wizardPageSelectK1Knobs.setZoneData(siteFile.zoneData);
            wizardMicSettingsPage.setZoneData(siteFile.zoneData);
            wizardSW4SliderPage.setZoneData(siteFile.zoneData);
            wizardSW4ZonesPage.setZoneData(siteFile.zoneData);
            // Preset pages get siteFile.presets, while the zone pages above get siteFile.zoneData.
            // Each setter is matched to the data its page edits.
            wizardSelectARC2PresetOptionsPage.setPresetData(siteFile.presets);


            // The analog pot settings page is given both zone data and the HostControl, while the
            // pot calibration page below is given only the HostControl.
            wizardSelectPotSettings.setZoneData(siteFile.zoneData);
            wizardSelectPotSettings.setHostControl(hostControl);
            wizardAnalogPotCalibrationPage.setHostControl(hostControl);
            wizardAnalogSwitchControlMutePage.setZoneData(siteFile.zoneData);
            wizardAnalogSwitchControlPresetPage.setPresetData(siteFile.presets);

            // The emergency output volumes page gets both the config data here and the comms
            // objects a few lines below.
            wizardEmergencyOutputVolumesPage.setConfigData(siteFile.configData);

            wizardOCParamPage.setZoneData(siteFile.zoneData);

            // hostControl.IsConnected() is read once for each of the two emergency pages at load
            // time. This form does not update those pages if the connection state changes
            // afterwards.
            wizardEmergencyMuteTestPage.setControlNet(ctrlNet, hostControl.IsConnected());
            wizardEmergencyOutputVolumesPage.setControlNet(ctrlNet, hostControl.IsConnected());

            // The SW4 source select page gets both config data and zone data, and the SW4 page
            // station page gets config data only.
            sw4SelectPage.setConfigData(siteFile.configData);
            sw4MutePage.setZoneData(siteFile.zoneData);
            sw4SelectPage.setZoneData(siteFile.zoneData);
            sw4PresetPage.setPresetData(siteFile.presets);
            sw4PageStationPage.setConfigData(siteFile.configData);

            
            // Of the three program pages, only the SW4 one gets ControlNetCom and HostControl
            // here. The SWK and mic program pages get only presets.
            sw4ProgramPage.setControlNet(ctrlNet);
            sw4ProgramPage.setHostControl(hostControl);
            sw4ProgramPage.setPresetData(siteFile.presets);

            swkProgramPage.setPresetData(siteFile.presets);
            micProgramPage.setPresetData(siteFile.presets);

            wizardSelectARC2DownloadPage.setPresetData(siteFile.presets);

            // The RC4 source select page needs both config and zone data, the preset page needs
            // presets, and the volume page needs zone data.
            rc4PresetPage.setPresetData(siteFile.presets);
            rc4SourceSelectPage.setConfigData(siteFile.configData);
            rc4SourceSelectPage.setZoneData(siteFile.zoneData);
            rc4VolumePage.setZoneData(siteFile.zoneData);
            // Both RC4 calibration pages share the SelectAnalogPotLimitsPage class, and each one
            // needs the HostControl.
            rc4PotCalibrationPage.setHostControl(hostControl);            
            rc4SelectorCalibrationPage.setHostControl(hostControl);

            // Runs last, so every page has its data before anything is shown. It steps by the
            // page's Index, which starts the wizard at the extended selection page whatever that
            // page's position in Pages.
            wizardControl.StepTo(wizardSelectControllerExPage.Index);
        }

        public void cleanUp()
        {

        }

        /// <summary>
        /// Returns what the extended selection page holds, and the form keeps no copy of its own.
        /// The result reflects the external controller list that loadWizard passed to that page,
        /// together with any changes made in the wizard.
        /// </summary>
        public Controllers getControllerData()
        {
            return wizardSelectControllerExPage.getControllerData();            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Pages and the wizard control are disposed only on the explicit disposing path. When
            // disposing is false, only the base class cleanup runs.
            if (disposing)
            {
                // Each page in Pages is disposed before wizardControl itself, so no page is left
                // behind when its host goes away.
                foreach (UtilityLibrary.Wizards.WizardPageBase page in wizardControl.Pages)
                {
                    page.Dispose();
                }
                wizardControl.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether disposing is true or false, so the Form base class always releases its
            // own resources.
            base.Dispose(disposing);
        }
    }
}
