namespace Belvirix.Mars.ControllerWizard
{
    public partial class ContWizForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContWizForm));
            this.wizardControl = new UtilityLibrary.Wizards.WizardForm();
            this.wizardSelectControllerExPage = new Belvirix.Mars.ControllerWizard.SelectControllerExPage();
            this.wizardPageSelectController = new Belvirix.Mars.ControllerWizard.SelectControllerPage();
            this.wizardPageSelect485Number = new Belvirix.Mars.ControllerWizard.Select485ControllerNumberPage();
            this.wizardPageSelectModArc485Number = new Belvirix.Mars.ControllerWizard.SelectModArc485ControllerNumberPage();
            this.wizardPageSelectK1Knobs = new Belvirix.Mars.ControllerWizard.SelectK1KnobsPage();
            this.wizardMicSettingsPage = new Belvirix.Mars.ControllerWizard.SelectMicSettingsPage();
            this.wizardMicZonePage = new Belvirix.Mars.ControllerWizard.SelectMicZonePage();
            this.wizardTestControlPage = new Belvirix.Mars.ControllerWizard.TestYourControlPage();
            this.wizardDownloadControlPage = new Belvirix.Mars.ControllerWizard.DownloadYourControlPage();
            this.wizardSW4ButtonModePage = new Belvirix.Mars.ControllerWizard.SelectSW4ButtonModePage();
            this.wizardSWKButtonModePage = new Belvirix.Mars.ControllerWizard.SelectSWKButtonModePage();
            this.wizardSWKEightEncoderPage = new Belvirix.Mars.ControllerWizard.SelectSWKEightEncodersPage();
            this.wizardSW4ZonesPage = new Belvirix.Mars.ControllerWizard.SelectSW4ZonesPage();
            this.wizardSW4SliderPage = new Belvirix.Mars.ControllerWizard.SelectSW4SliderPage();
            this.wizardARC2MenuSettingsPage = new Belvirix.Mars.ControllerWizard.SelectARC2MenuSettings();
            this.wizardARC2MainPage = new Belvirix.Mars.ControllerWizard.SelectARC2MainPage();
            this.wizardPageAddEditController = new Belvirix.Mars.ControllerWizard.SelectAddEditPage();
            this.wizardSelectARC2MenuTypePage = new Belvirix.Mars.ControllerWizard.SelectARC2MenuTypePage();
            this.wizardSelectARC2VolumeTypePage = new Belvirix.Mars.ControllerWizard.SelectARC2VolumeTypePage();
            this.wizardSelectARC2ContinuousVolumePage = new Belvirix.Mars.ControllerWizard.SelectARC2ContinuousVolumeOptionsPage();
            this.wizardSelectARC2EnumeratedVolumePage = new Belvirix.Mars.ControllerWizard.SelectARC2EnumeratedVolumeOptionsPage();
            this.wizardSelectARC2MuteOptionsPage = new Belvirix.Mars.ControllerWizard.SelectARC2MuteOptionsPage();
            this.wizardSelectARC2OCOptionsPage = new Belvirix.Mars.ControllerWizard.SelectARC2MuteOptionsPage();
            this.wizardSelectARC2RoomCombineOptionsPage = new Belvirix.Mars.ControllerWizard.SelectARC2MuteOptionsPage();
            this.wizardSelectARC2NoiseGenOptionsPage = new Belvirix.Mars.ControllerWizard.SelectARC2MuteOptionsPage();
            this.wizardSelectARC2SelectOptionsPage = new Belvirix.Mars.ControllerWizard.SelectARC2SelectOptionsPage();
            this.wizardSelectARC2PresetOptionsPage = new Belvirix.Mars.ControllerWizard.SelectARC2PresetOptionsPage();
            this.wizardSelectARC2PreferencesPage = new Belvirix.Mars.ControllerWizard.SelectARC2PreferencesPage();
            this.wizardSelectARC2DownloadPage = new Belvirix.Mars.ControllerWizard.SelectARC2DownloadPage();
            this.wizardSelectSWMutePage = new Belvirix.Mars.ControllerWizard.SelectSWMutePage();
            this.wizardSelectK1EncoderSettingsPage = new Belvirix.Mars.ControllerWizard.SelectK1EncoderSettingsPage();
            this.wizardFinishPage = new Belvirix.Mars.ControllerWizard.FinishPage();
            this.wizardSelectPotSettings = new Belvirix.Mars.ControllerWizard.SelectAnalogPotSettingsPage();
            this.wizardSelectSwitchSettings = new Belvirix.Mars.ControllerWizard.SelectAnalogSwitchSettings();
            this.wizardEmergencyMainPage = new Belvirix.Mars.ControllerWizard.SelectEmergencyMainPage();
            this.wizardEmergencyMuteTestPage = new Belvirix.Mars.ControllerWizard.SelectEmergencyMuteTestPage();
            this.wizardEmergencyOutputVolumesPage = new Belvirix.Mars.ControllerWizard.SelectEmergencyOutputVolumesPage();
            this.wizardSwitchAddressPage = new Belvirix.Mars.ControllerWizard.SelectAnalogSwitchInput();
            this.wizardAnalogPotCalibrationPage = new Belvirix.Mars.ControllerWizard.SelectAnalogPotLimitsPage();
            this.wizardAnalogSwitchLogicPage = new Belvirix.Mars.ControllerWizard.SelectAnalogSwitchLogic();
            this.wizardEmergencyOutputLogicPage = new Belvirix.Mars.ControllerWizard.SelectEmergencyOutputLogicPage();
            this.wizardAnalogSwitchControlMutePage = new Belvirix.Mars.ControllerWizard.SelectARCMicOneParamPage();
            this.switchRoomCombinePage = new Belvirix.Mars.ControllerWizard.SelectARCMicOneParamPage();
            this.wizardAnalogSwitchControlPresetPage = new Belvirix.Mars.ControllerWizard.SelectAnalogSwitchControlPreset();
            this.wizardSelectAnalogPotInput = new Belvirix.Mars.ControllerWizard.SelectAnalogPotInput();
            this.wizardOCSettingsPage = new Belvirix.Mars.ControllerWizard.SelectAnalogOCSettings();
            this.wizardOCParamPage = new Belvirix.Mars.ControllerWizard.SelectAnalogOCControlParam();
            this.wizardOCOutputPage = new Belvirix.Mars.ControllerWizard.SelectAnalogOCInput();
            this.wizardOCLogicPage = new Belvirix.Mars.ControllerWizard.SelectAnalogOCLogic();
            this.k1MainPage = new Belvirix.Mars.ModularARCs.SelectARCMainPage();
            this.k1eConfigPage = new Belvirix.Mars.ModularARCs.SelectARCK1eConfigurePage();
            this.k1VolumePage = new Belvirix.Mars.ModularARCs.SelectK1VolumesPage();
            this.k1MutePage = new Belvirix.Mars.ModularARCs.SelectARCMicMutePage();
            this.k1SourceSelectPage = new Belvirix.Mars.ModularARCs.SelectSW4SelectPage();
            this.k1PresetPage = new Belvirix.Mars.ModularARCs.SelectSW4PresetPage();
            this.k1PageStationPage = new Belvirix.Mars.ModularARCs.SelectSW4PageStationPage();
            this.k1SelectSetPage = new Belvirix.Mars.ModularARCs.SelectSWKSelectSetPage();
            this.k1PreferencesPage = new Belvirix.Mars.ModularARCs.SelectARCPreferencesPage();
            this.k1ProgramPage = new Belvirix.Mars.ModularARCs.SelectARCProgramPage();
            this.sw4MainPage = new Belvirix.Mars.ModularARCs.SelectARCMainPage();
            this.sw4MutePage = new Belvirix.Mars.ModularARCs.SelectARCMicMutePage();
            this.sw4SelectPage = new Belvirix.Mars.ModularARCs.SelectSW4SelectPage();
            this.sw4PresetPage = new Belvirix.Mars.ModularARCs.SelectSW4PresetPage();
            this.sw4PageStationPage = new Belvirix.Mars.ModularARCs.SelectSW4PageStationPage();
            this.sw4RoomCombinePage = new Belvirix.Mars.ModularARCs.SelectARCMicMutePage();
            this.sw4PreferencePage = new Belvirix.Mars.ModularARCs.SelectARCPreferencesPage();
            this.sw4ProgramPage = new Belvirix.Mars.ModularARCs.SelectARCProgramPage();
            this.swkMainPage = new Belvirix.Mars.ModularARCs.SelectARCMainPage();
            this.swkMutePage = new Belvirix.Mars.ModularARCs.SelectARCMicMutePage();
            this.swkMuteVolumePage = new Belvirix.Mars.ModularARCs.SelectK1VolumesPage();
            this.swkSourceSelectPage = new Belvirix.Mars.ModularARCs.SelectSW4SelectPage();
            this.swkSourceSelectVolumePage = new Belvirix.Mars.ModularARCs.SelectK1VolumesPage();
            this.swkSelectSetPage = new Belvirix.Mars.ModularARCs.SelectSWKSelectSetPage();
            this.swkPresetPage = new Belvirix.Mars.ModularARCs.SelectSW4PresetPage();
            this.swkPresetVolumePage = new Belvirix.Mars.ModularARCs.SelectK1VolumesPage();
            this.swkPageStationPage = new Belvirix.Mars.ModularARCs.SelectSW4PageStationPage();
            this.swkPageStationVolumePage = new Belvirix.Mars.ModularARCs.SelectK1VolumesPage();
            this.swkRoomCombinePage = new Belvirix.Mars.ModularARCs.SelectARCMicMutePage();
            this.swkRoomCombineVolumePage = new Belvirix.Mars.ModularARCs.SelectK1VolumesPage();
            this.swkPreferencePage = new Belvirix.Mars.ModularARCs.SelectARCPreferencesPage();
            this.swkProgramPage = new Belvirix.Mars.ModularARCs.SelectARCProgramPage();
            this.micMainPage = new Belvirix.Mars.ModularARCs.SelectARCMainPage();
            this.micMutePage = new Belvirix.Mars.ModularARCs.SelectARCMicMutePage();
            this.micMutePTTPage = new Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage();
            this.micSourceSelectPage = new Belvirix.Mars.ModularARCs.SelectSW4SelectPage();
            this.micSourceSelectPTTPage = new Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage();
            this.micPresetPage = new Belvirix.Mars.ModularARCs.SelectSW4PresetPage();
            this.micPresetPTTPage = new Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage();
            this.micPageStationPage = new Belvirix.Mars.ModularARCs.SelectSW4PageStationPage();
            this.micPageStationPTTPage = new Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage();
            this.micRoomCombinePage = new Belvirix.Mars.ModularARCs.SelectARCMicMutePage();
            this.micRoomCombinePTTPage = new Belvirix.Mars.ModularARCs.SelectARCMicPushToTalkPage();
            this.micPreferencePage = new Belvirix.Mars.ModularARCs.SelectARCPreferencesPage();
            this.micProgramPage = new Belvirix.Mars.ModularARCs.SelectARCProgramPage();
            this.sw4ConfigPage = new Belvirix.Mars.ModularARCs.SelectSW4ConfigurePage();
            this.swkConfigPage = new Belvirix.Mars.ModularARCs.SelectSWKConfigurePage();
            this.micConfigPage = new Belvirix.Mars.ModularARCs.SelectARCMicConfigurePage();
            this.rc4MainPage = new Belvirix.Mars.ControllerWizard.SelectAnalogRC4Settings();
            this.rc4SourceSelectPage = new Belvirix.Mars.ControllerWizard.SelectAnalogRC4ControlSourceSelect();
            this.rc4PresetPage = new Belvirix.Mars.ControllerWizard.SelectAnalogRC4ControlPreset();
            this.rc4VolumePage = new Belvirix.Mars.ControllerWizard.SelectAnalogRC4Volume();
            this.rc4InputPage = new Belvirix.Mars.ControllerWizard.SelectAnalogRC4Input();
            this.rc4SelectorCalibrationPage = new Belvirix.Mars.ControllerWizard.SelectAnalogPotLimitsPage();
            this.rc4PotCalibrationPage = new Belvirix.Mars.ControllerWizard.SelectAnalogPotLimitsPage();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.BackButtonEnabled = false;
            this.wizardControl.BackText = "< &Back";
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.LargeNavigationButtons = false;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NextButtonEnabled = true;
            this.wizardControl.NextText = "&Next >";
            this.wizardControl.PageIndex = 0;
            this.wizardControl.Pages.AddRange(new UtilityLibrary.Wizards.WizardPageBase[] {
            this.wizardSelectControllerExPage,
            this.wizardPageSelectController,
            this.wizardPageSelect485Number,
            this.wizardPageSelectModArc485Number,
            this.wizardPageSelectK1Knobs,
            this.wizardMicSettingsPage,
            this.wizardMicZonePage,
            this.wizardTestControlPage,
            this.wizardDownloadControlPage,
            this.wizardSW4ButtonModePage,
            this.wizardSWKButtonModePage,
            this.wizardSWKEightEncoderPage,
            this.wizardSW4ZonesPage,
            this.wizardSW4SliderPage,
            this.wizardARC2MenuSettingsPage,
            this.wizardARC2MainPage,
            this.wizardPageAddEditController,
            this.wizardSelectARC2MenuTypePage,
            this.wizardSelectARC2VolumeTypePage,
            this.wizardSelectARC2ContinuousVolumePage,
            this.wizardSelectARC2EnumeratedVolumePage,
            this.wizardSelectARC2MuteOptionsPage,
            this.wizardSelectARC2OCOptionsPage,
            this.wizardSelectARC2RoomCombineOptionsPage,
            this.wizardSelectARC2NoiseGenOptionsPage,
            this.wizardSelectARC2SelectOptionsPage,
            this.wizardSelectARC2PresetOptionsPage,
            this.wizardSelectARC2PreferencesPage,
            this.wizardSelectARC2DownloadPage,
            this.wizardSelectSWMutePage,
            this.wizardSelectK1EncoderSettingsPage,
            this.wizardSelectPotSettings,
            this.wizardSelectSwitchSettings,
            this.wizardEmergencyMainPage,
            this.wizardEmergencyMuteTestPage,
            this.wizardEmergencyOutputVolumesPage,
            this.wizardSwitchAddressPage,
            this.wizardAnalogPotCalibrationPage,
            this.wizardAnalogSwitchLogicPage,
            this.wizardEmergencyOutputLogicPage,
            this.wizardAnalogSwitchControlMutePage,
            this.switchRoomCombinePage,
            this.wizardAnalogSwitchControlPresetPage,
            this.wizardSelectAnalogPotInput,
            this.wizardOCSettingsPage,
            this.wizardOCParamPage,
            this.wizardOCOutputPage,
            this.wizardOCLogicPage,
            this.k1MainPage,
            this.k1eConfigPage,
            this.k1VolumePage,
            this.k1MutePage,
            this.k1SourceSelectPage,
            this.k1PresetPage,
            this.k1PageStationPage,
            this.k1SelectSetPage,
            this.k1PreferencesPage,
            this.k1ProgramPage,
            this.sw4MainPage,
            this.sw4ConfigPage,
            this.sw4MutePage,
            this.sw4SelectPage,
            this.sw4PresetPage,
            this.sw4PageStationPage,
            this.sw4RoomCombinePage,
            this.sw4PreferencePage,
            this.sw4ProgramPage,
            this.swkMainPage,
            this.swkConfigPage,
            this.swkMutePage,
            this.swkMuteVolumePage,
            this.swkSourceSelectPage,
            this.swkSourceSelectVolumePage,
            this.swkSelectSetPage,
            this.swkPresetPage,
            this.swkPresetVolumePage,
            this.swkPageStationPage,
            this.swkRoomCombinePage,
            this.swkRoomCombineVolumePage,
            this.swkPageStationVolumePage,
            this.swkPreferencePage,
            this.swkProgramPage,
            this.micMainPage,
            this.micConfigPage,
            this.micMutePage,
            this.micMutePTTPage,
            this.micSourceSelectPage,
            this.micSourceSelectPTTPage,
            this.micPresetPage,
            this.micPresetPTTPage,
            this.micPageStationPage,
            this.micPageStationPTTPage,
            this.micRoomCombinePage,
            this.micRoomCombinePTTPage,
            this.micPreferencePage,
            this.micProgramPage,
            this.rc4MainPage,
            this.rc4SourceSelectPage,
            this.rc4PresetPage,
            this.rc4VolumePage,
            this.rc4InputPage,
            this.rc4SelectorCalibrationPage,
            this.rc4PotCalibrationPage,
            this.wizardFinishPage});
            this.wizardControl.ShowCancelConfirm = false;
            this.wizardControl.Size = new System.Drawing.Size(908, 587);
            this.wizardControl.TabIndex = 0;
            this.wizardControl.Back += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Back);
            this.wizardControl.Cancel += new UtilityLibrary.Wizards.WizardForm.WizardCancelEventHandler(this.wizardControl_Cancel);
            this.wizardControl.PageShown += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_PageShown);
            this.wizardControl.Next += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Next);
            // 
            // wizardSelectControllerExPage
            // 
            this.wizardSelectControllerExPage.Description = "Add a new External Controller from the list at the top, or edit an attached / prede" +
    "fined External Controller from the list at the bottom.";
            this.wizardSelectControllerExPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectControllerExPage.Name = "wizardSelectControllerExPage";
            this.wizardSelectControllerExPage.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectControllerExPage.TabIndex = 0;
            this.wizardSelectControllerExPage.Title = "External Controller Wizard - Main";
            this.wizardSelectControllerExPage.WizardPageParent = this.wizardControl;
            this.wizardSelectControllerExPage.ButtonClicked += new Belvirix.Mars.ControllerWizard.SelectControllerExPage.ButtonClickDelagate(this.wizardSelectControllerExPage_ButtonClicked);
            // 
            // wizardPageSelectController
            // 
            this.wizardPageSelectController.Description = "Select what controller you would like to configure.";
            this.wizardPageSelectController.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPageSelectController.HeaderImage")));
            this.wizardPageSelectController.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardPageSelectController.Name = "wizardPageSelectController";
            this.wizardPageSelectController.Size = new System.Drawing.Size(892, 476);
            this.wizardPageSelectController.TabIndex = 0;
            this.wizardPageSelectController.Title = "Select Controller";
            this.wizardPageSelectController.WizardPageParent = this.wizardControl;
            // 
            // wizardPageSelect485Number
            // 
            this.wizardPageSelect485Number.controllerNumber = 1;
            this.wizardPageSelect485Number.Description = "Select an RS-485 controller number and set the ARC dip switches to match";
            this.wizardPageSelect485Number.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPageSelect485Number.HeaderImage")));
            this.wizardPageSelect485Number.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardPageSelect485Number.Name = "wizardPageSelect485Number";
            this.wizardPageSelect485Number.Size = new System.Drawing.Size(892, 476);
            this.wizardPageSelect485Number.TabIndex = 0;
            this.wizardPageSelect485Number.Title = "RS-485 Controller Number";
            this.wizardPageSelect485Number.WizardPageParent = this.wizardControl;
            // 
            // wizardPageSelectModArc485Number
            // 
            this.wizardPageSelectModArc485Number.Description = "Select an RS-485 controller number and set the ARC dip switches to match";
            this.wizardPageSelectModArc485Number.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPageSelectModArc485Number.HeaderImage")));
            this.wizardPageSelectModArc485Number.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardPageSelectModArc485Number.Name = "wizardPageSelectModArc485Number";
            this.wizardPageSelectModArc485Number.Size = new System.Drawing.Size(892, 476);
            this.wizardPageSelectModArc485Number.TabIndex = 0;
            this.wizardPageSelectModArc485Number.Title = "RS-485 Controller Number";
            this.wizardPageSelectModArc485Number.WizardPageParent = this.wizardControl;
            // 
            // wizardPageSelectK1Knobs
            // 
            this.wizardPageSelectK1Knobs.Description = "Select which zone(s) you would like to control";
            this.wizardPageSelectK1Knobs.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardPageSelectK1Knobs.HeaderImage")));
            this.wizardPageSelectK1Knobs.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardPageSelectK1Knobs.Name = "wizardPageSelectK1Knobs";
            this.wizardPageSelectK1Knobs.Size = new System.Drawing.Size(892, 476);
            this.wizardPageSelectK1Knobs.TabIndex = 0;
            this.wizardPageSelectK1Knobs.Title = "ARC-K1e Zone Selection";
            this.wizardPageSelectK1Knobs.WizardPageParent = this.wizardControl;
            // 
            // wizardMicSettingsPage
            // 
            this.wizardMicSettingsPage.Description = "Select Microphone Settings";
            this.wizardMicSettingsPage.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardMicSettingsPage.HeaderImage")));
            this.wizardMicSettingsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardMicSettingsPage.Name = "wizardMicSettingsPage";
            this.wizardMicSettingsPage.Size = new System.Drawing.Size(892, 476);
            this.wizardMicSettingsPage.TabIndex = 0;
            this.wizardMicSettingsPage.Title = "ARC-MIC/XLR Settings";
            this.wizardMicSettingsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardMicZonePage
            // 
            this.wizardMicZonePage.Description = "Select Microphone Zone Paging Behavior";
            this.wizardMicZonePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardMicZonePage.Name = "wizardMicZonePage";
            this.wizardMicZonePage.Size = new System.Drawing.Size(892, 476);
            this.wizardMicZonePage.TabIndex = 0;
            this.wizardMicZonePage.Title = "ARC-SW4e Settings";
            this.wizardMicZonePage.WizardPageParent = this.wizardControl;
            // 
            // wizardTestControlPage
            // 
            this.wizardTestControlPage.Description = "Do you want to test the control?";
            this.wizardTestControlPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardTestControlPage.Name = "wizardTestControlPage";
            this.wizardTestControlPage.Size = new System.Drawing.Size(892, 476);
            this.wizardTestControlPage.TabIndex = 0;
            this.wizardTestControlPage.Title = "ARC Emulator";
            this.wizardTestControlPage.WizardPageParent = this.wizardControl;
            // 
            // wizardDownloadControlPage
            // 
            this.wizardDownloadControlPage.Description = "Do you want to download the control settings?";
            this.wizardDownloadControlPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardDownloadControlPage.Name = "wizardDownloadControlPage";
            this.wizardDownloadControlPage.Size = new System.Drawing.Size(892, 476);
            this.wizardDownloadControlPage.TabIndex = 0;
            this.wizardDownloadControlPage.Title = "Download";
            this.wizardDownloadControlPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSW4ButtonModePage
            // 
            this.wizardSW4ButtonModePage.Description = "How do you want to use the four buttons?";
            this.wizardSW4ButtonModePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSW4ButtonModePage.MenuType = Belvirix.Mars.ControllerWizard.eSW4ButtonMode.Volume;
            this.wizardSW4ButtonModePage.Name = "wizardSW4ButtonModePage";
            this.wizardSW4ButtonModePage.Size = new System.Drawing.Size(892, 476);
            this.wizardSW4ButtonModePage.TabIndex = 0;
            this.wizardSW4ButtonModePage.Title = "ARC-SW4e Mode";
            this.wizardSW4ButtonModePage.WizardPageParent = this.wizardControl;
            // 
            // wizardSWKButtonModePage
            // 
            this.wizardSWKButtonModePage.Description = "How do you want to use the four buttons?";
            this.wizardSWKButtonModePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSWKButtonModePage.MenuType = Belvirix.Mars.ControllerWizard.SWKMenuType.EightEncoder;
            this.wizardSWKButtonModePage.Name = "wizardSWKButtonModePage";
            this.wizardSWKButtonModePage.Size = new System.Drawing.Size(892, 476);
            this.wizardSWKButtonModePage.TabIndex = 0;
            this.wizardSWKButtonModePage.Title = "ARC-SWK Mode";
            this.wizardSWKButtonModePage.WizardPageParent = this.wizardControl;
            // 
            // wizardSWKEightEncoderPage
            // 
            this.wizardSWKEightEncoderPage.Description = "Select which eight zone volumes you would like to control.";
            this.wizardSWKEightEncoderPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSWKEightEncoderPage.Name = "wizardSWKEightEncoderPage";
            this.wizardSWKEightEncoderPage.Size = new System.Drawing.Size(892, 476);
            this.wizardSWKEightEncoderPage.TabIndex = 0;
            this.wizardSWKEightEncoderPage.Title = "ARC-SWK Eight Encoders";
            this.wizardSWKEightEncoderPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSW4ZonesPage
            // 
            this.wizardSW4ZonesPage.Description = "Assign a zone to each button.";
            this.wizardSW4ZonesPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSW4ZonesPage.Name = "wizardSW4ZonesPage";
            this.wizardSW4ZonesPage.Size = new System.Drawing.Size(892, 476);
            this.wizardSW4ZonesPage.TabIndex = 0;
            this.wizardSW4ZonesPage.Title = "ARC-SW4e Zone Select";
            this.wizardSW4ZonesPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSW4SliderPage
            // 
            this.wizardSW4SliderPage.Description = "Assign a zone and four preset dB values.";
            this.wizardSW4SliderPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSW4SliderPage.Name = "wizardSW4SliderPage";
            this.wizardSW4SliderPage.Size = new System.Drawing.Size(892, 476);
            this.wizardSW4SliderPage.TabIndex = 0;
            this.wizardSW4SliderPage.Title = "ARC-SW4e Slider Settings";
            this.wizardSW4SliderPage.WizardPageParent = this.wizardControl;
            // 
            // wizardARC2MenuSettingsPage
            // 
            this.wizardARC2MenuSettingsPage.Description = "Add/Remove menu items.";
            this.wizardARC2MenuSettingsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardARC2MenuSettingsPage.Name = "wizardARC2MenuSettingsPage";
            this.wizardARC2MenuSettingsPage.Size = new System.Drawing.Size(892, 476);
            this.wizardARC2MenuSettingsPage.TabIndex = 0;
            this.wizardARC2MenuSettingsPage.Title = "ARC2 Menu Settings";
            this.wizardARC2MenuSettingsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardARC2MainPage
            // 
            this.wizardARC2MainPage.controllerNumber = 1;
            this.wizardARC2MainPage.Description = "Enter a memorable name for the ARC-2 and set its RS-485 device address.  Then, add" +
    ", edit or delete menus or skip to the main preferences. (Maximum of 24 menus.)";
            this.wizardARC2MainPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardARC2MainPage.Name = "wizardARC2MainPage";
            this.wizardARC2MainPage.Size = new System.Drawing.Size(892, 476);
            this.wizardARC2MainPage.TabIndex = 0;
            this.wizardARC2MainPage.Title = "External Controller Wizard – Edit ARC-2";
            this.wizardARC2MainPage.WizardPageParent = this.wizardControl;
            this.wizardARC2MainPage.Load += new System.EventHandler(this.wizardARC2MainPage_Load);
            this.wizardARC2MainPage.ButtonClicked += new Belvirix.Mars.ControllerWizard.SelectARC2MainPage.ARC2ButtonClickedDelagate(this.wizardARC2MainPage_ButtonClicked);
            // 
            // wizardPageAddEditController
            // 
            this.wizardPageAddEditController.Description = null;
            this.wizardPageAddEditController.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardPageAddEditController.Name = "wizardPageAddEditController";
            this.wizardPageAddEditController.Size = new System.Drawing.Size(908, 540);
            this.wizardPageAddEditController.TabIndex = 0;
            this.wizardPageAddEditController.Title = null;
            this.wizardPageAddEditController.WelcomePage = true;
            this.wizardPageAddEditController.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2MenuTypePage
            // 
            this.wizardSelectARC2MenuTypePage.Description = "Select a menu type to add.";
            this.wizardSelectARC2MenuTypePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2MenuTypePage.MenuType = Belvirix.Mars.CommonLib.ARCMenuType.VolumeMenu;
            this.wizardSelectARC2MenuTypePage.Name = "wizardSelectARC2MenuTypePage";
            this.wizardSelectARC2MenuTypePage.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectARC2MenuTypePage.TabIndex = 0;
            this.wizardSelectARC2MenuTypePage.Title = "External Controller Wizard – Add New ARC-2 Menu";
            this.wizardSelectARC2MenuTypePage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2VolumeTypePage
            // 
            this.wizardSelectARC2VolumeTypePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2VolumeTypePage.Name = "wizardSelectARC2VolumeTypePage";
            this.wizardSelectARC2VolumeTypePage.Size = new System.Drawing.Size(893, 427);
            this.wizardSelectARC2VolumeTypePage.TabIndex = 0;
            this.wizardSelectARC2VolumeTypePage.Title = "External Controller Wizard - Edit ARC-2 Volume Type";
            this.wizardSelectARC2VolumeTypePage.VolumeType = Belvirix.Mars.CommonLib.eARC2VolumeType.Continuous;
            this.wizardSelectARC2VolumeTypePage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2ContinuousVolumePage
            // 
            this.wizardSelectARC2ContinuousVolumePage.ControlParameter = null;
            this.wizardSelectARC2ContinuousVolumePage.Description = "The parameters below are available for editing on this Continuous Volume Menu.";
            this.wizardSelectARC2ContinuousVolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2ContinuousVolumePage.MenuName = "";
            this.wizardSelectARC2ContinuousVolumePage.Name = "wizardSelectARC2ContinuousVolumePage";
            this.wizardSelectARC2ContinuousVolumePage.Resolution = 1;
            this.wizardSelectARC2ContinuousVolumePage.Size = new System.Drawing.Size(893, 427);
            this.wizardSelectARC2ContinuousVolumePage.TabIndex = 0;
            this.wizardSelectARC2ContinuousVolumePage.Title = "External Controller Wizard – Edit ARC-2 Continuous Volume Menu";
            this.wizardSelectARC2ContinuousVolumePage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2EnumeratedVolumePage
            // 
            this.wizardSelectARC2EnumeratedVolumePage.ControlParameter = null;
            this.wizardSelectARC2EnumeratedVolumePage.Description = resources.GetString("wizardSelectARC2EnumeratedVolumePage.Description");
            this.wizardSelectARC2EnumeratedVolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2EnumeratedVolumePage.MenuName = "";
            this.wizardSelectARC2EnumeratedVolumePage.Name = "wizardSelectARC2EnumeratedVolumePage";
            this.wizardSelectARC2EnumeratedVolumePage.Size = new System.Drawing.Size(893, 427);
            this.wizardSelectARC2EnumeratedVolumePage.TabIndex = 0;
            this.wizardSelectARC2EnumeratedVolumePage.Title = "External Controller Wizard – Edit ARC-2 Enumerated Volume Menu";
            this.wizardSelectARC2EnumeratedVolumePage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2MuteOptionsPage
            // 
            this.wizardSelectARC2MuteOptionsPage.ControlParameter = null;
            this.wizardSelectARC2MuteOptionsPage.Description = "The parameters below are available for editing in this Mute Menu.";
            this.wizardSelectARC2MuteOptionsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2MuteOptionsPage.MenuName = "";
            this.wizardSelectARC2MuteOptionsPage.Name = "wizardSelectARC2MuteOptionsPage";
            this.wizardSelectARC2MuteOptionsPage.Size = new System.Drawing.Size(893, 427);
            this.wizardSelectARC2MuteOptionsPage.TabIndex = 0;
            this.wizardSelectARC2MuteOptionsPage.Title = "External Controller Wizard – Edit ARC-2 Mute Menu";
            this.wizardSelectARC2MuteOptionsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2OCOptionsPage
            // 
            this.wizardSelectARC2OCOptionsPage.ControlParameter = null;
            this.wizardSelectARC2OCOptionsPage.Description = "The parameters below are available for editing in this Open Collector Menu.";
            this.wizardSelectARC2OCOptionsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2OCOptionsPage.MenuName = "";
            this.wizardSelectARC2OCOptionsPage.Name = "wizardSelectARC2OCOptionsPage";
            this.wizardSelectARC2OCOptionsPage.Size = new System.Drawing.Size(893, 427);
            this.wizardSelectARC2OCOptionsPage.TabIndex = 0;
            this.wizardSelectARC2OCOptionsPage.Title = "External Controller Wizard – Edit ARC-2 Open Collector Menu";
            this.wizardSelectARC2OCOptionsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2NoiseGenOptionsPage
            // 
            this.wizardSelectARC2NoiseGenOptionsPage.ControlParameter = null;
            this.wizardSelectARC2NoiseGenOptionsPage.Description = "The parameters below are available for editing in this Noise Generator Menu.";
            this.wizardSelectARC2NoiseGenOptionsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2NoiseGenOptionsPage.MenuName = "";
            this.wizardSelectARC2NoiseGenOptionsPage.Name = "wizardSelectARC2NoiseGenOptionsPage";
            this.wizardSelectARC2NoiseGenOptionsPage.Size = new System.Drawing.Size(893, 427);
            this.wizardSelectARC2NoiseGenOptionsPage.TabIndex = 0;
            this.wizardSelectARC2NoiseGenOptionsPage.Title = "External Controller Wizard – Edit ARC-FP Noise Generator Menu";
            this.wizardSelectARC2NoiseGenOptionsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2SelectOptionsPage
            // 
            this.wizardSelectARC2SelectOptionsPage.ControlParameter = null;
            this.wizardSelectARC2SelectOptionsPage.Description = "The parameters below are available for editing on this Select Menu.  The select o" +
    "ptions may be reordered with the arrows on the left of the item list.";
            this.wizardSelectARC2SelectOptionsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2SelectOptionsPage.MenuName = "";
            this.wizardSelectARC2SelectOptionsPage.Name = "wizardSelectARC2SelectOptionsPage";
            this.wizardSelectARC2SelectOptionsPage.Size = new System.Drawing.Size(893, 427);
            this.wizardSelectARC2SelectOptionsPage.TabIndex = 0;
            this.wizardSelectARC2SelectOptionsPage.Title = "External Controller Wizard – Edit ARC-2 Select Menu";
            this.wizardSelectARC2SelectOptionsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2PresetOptionsPage
            // 
            this.wizardSelectARC2PresetOptionsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2PresetOptionsPage.MenuName = "";
            this.wizardSelectARC2PresetOptionsPage.Name = "wizardSelectARC2PresetOptionsPage";
            this.wizardSelectARC2PresetOptionsPage.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectARC2PresetOptionsPage.TabIndex = 0;
            this.wizardSelectARC2PresetOptionsPage.Title = "External Controller Wizard – Edit ARC-2 Preset Menu";
            this.wizardSelectARC2PresetOptionsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2PreferencesPage
            // 
            this.wizardSelectARC2PreferencesPage.Description = "The parameters below set various preferences for this ARC-2.";
            this.wizardSelectARC2PreferencesPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2PreferencesPage.Name = "wizardSelectARC2PreferencesPage";
            this.wizardSelectARC2PreferencesPage.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectARC2PreferencesPage.TabIndex = 0;
            this.wizardSelectARC2PreferencesPage.Title = "External Controller Wizard – Edit ARC-2 Preferences";
            this.wizardSelectARC2PreferencesPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectARC2DownloadPage
            // 
            this.wizardSelectARC2DownloadPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2DownloadPage.Name = "wizardSelectARC2DownloadPage";
            this.wizardSelectARC2DownloadPage.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectARC2DownloadPage.TabIndex = 0;
            this.wizardSelectARC2DownloadPage.Title = "External Controller Wizard – Program ARC-2";
            this.wizardSelectARC2DownloadPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectSWMutePage
            // 
            this.wizardSelectSWMutePage.Description = null;
            this.wizardSelectSWMutePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectSWMutePage.Name = "wizardSelectSWMutePage";
            this.wizardSelectSWMutePage.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectSWMutePage.TabIndex = 0;
            this.wizardSelectSWMutePage.Title = null;
            this.wizardSelectSWMutePage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectK1EncoderSettingsPage
            // 
            this.wizardSelectK1EncoderSettingsPage.Description = null;
            this.wizardSelectK1EncoderSettingsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectK1EncoderSettingsPage.Name = "wizardSelectK1EncoderSettingsPage";
            this.wizardSelectK1EncoderSettingsPage.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectK1EncoderSettingsPage.TabIndex = 0;
            this.wizardSelectK1EncoderSettingsPage.Title = null;
            this.wizardSelectK1EncoderSettingsPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.wizardSelectK1EncoderSettingsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectPotSettings
            // 
            this.wizardSelectPotSettings.Title = "External Controller Wizard – Potentiometer Settings";
            this.wizardSelectPotSettings.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectPotSettings.Name = "wizardSelectPotSettings";
            this.wizardSelectPotSettings.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectPotSettings.TabIndex = 0;
            this.wizardSelectPotSettings.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectSwitchSettings
            // 
            this.wizardSelectSwitchSettings.Title = "External Controller Wizard – Analog Switch Settings";
            this.wizardSelectSwitchSettings.Description = "Enter a memorable name for the Switch / Control Voltage and designate its function" +
    ".";
            this.wizardSelectSwitchSettings.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectSwitchSettings.Name = "wizardSelectSwitchSettings";
            this.wizardSelectSwitchSettings.Size = new System.Drawing.Size(892, 476);
            this.wizardSelectSwitchSettings.TabIndex = 0;
            this.wizardSelectSwitchSettings.WizardPageParent = this.wizardControl;
            // 
            // wizardEmergencyMainPage
            // 
            this.wizardEmergencyMainPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardEmergencyMainPage.Name = "wizardEmergencyMainPage";
            this.wizardEmergencyMainPage.WizardPageParent = this.wizardControl;
            this.wizardEmergencyMainPage.Title = "Emergency Configuration Wizard - Main Menu";
            this.wizardEmergencyMainPage.Description = "This page configures the device\'s emergency behavior and system integration.  Sele" +
    "ct the emergency behavior below.";
            this.wizardEmergencyMainPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            // 
            // wizardEmergencyMuteTestPage
            // 
            this.wizardEmergencyMuteTestPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardEmergencyMuteTestPage.Name = "wizardEmergencyMuteTestPage";
            this.wizardEmergencyMuteTestPage.WizardPageParent = this.wizardControl;
            this.wizardEmergencyMuteTestPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            // 
            // wizardEmergencyOutputVolumesPage
            // 
            this.wizardEmergencyOutputVolumesPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardEmergencyOutputVolumesPage.Name = "wizardEmergencyOutputVolumesPage";
            this.wizardEmergencyOutputVolumesPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSwitchAddressPage
            // 
            this.wizardSwitchAddressPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSwitchAddressPage.Name = "wizardSwitchAddressPage";
            this.wizardSwitchAddressPage.WizardPageParent = this.wizardControl;
            // 
            // wizardSelectAnalogPotInput
            // 
            this.wizardSelectAnalogPotInput.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectAnalogPotInput.Name = "wizardSelectAnalogPotInput";
            this.wizardSelectAnalogPotInput.WizardPageParent = this.wizardControl;
            // 
            // wizardAnalogPotCalibrationPage
            // 
            this.wizardAnalogPotCalibrationPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardAnalogPotCalibrationPage.Name = "wizardAnalogPotCalibrationPage";
            this.wizardAnalogPotCalibrationPage.WizardPageParent = this.wizardControl;
            this.wizardAnalogPotCalibrationPage.Title = "External Controller Wizard - Potentiometer Calibrate Low/High Limit";
            this.wizardAnalogPotCalibrationPage.Description = "To compensate for a pot that doesn\'t travel the entire range, turn the pot to its " +
    "minimum value (usually all the way counterclockwise). Click the Set Minimum Posi" +
    "tion button.  Next turn the pot to its maximum value (usually all the way clockw" +
    "ise).  Click the Set Maximum Position button.";
            this.wizardAnalogPotCalibrationPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            // 
            // wizardAnalogSwitchLogicPage
            // 
            this.wizardAnalogSwitchLogicPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardAnalogSwitchLogicPage.Name = "wizardAnalogSwitchLogicPage";
            this.wizardAnalogSwitchLogicPage.WizardPageParent = this.wizardControl;
            this.wizardAnalogSwitchLogicPage.Title = "External Controller Wizard - Select Switch / Control Voltage Input";
            this.wizardAnalogSwitchLogicPage.Description = "Set the External Control Input logic.";
            this.wizardAnalogSwitchLogicPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            // 
            // wizardEmergencyOutputLogicPage
            // 
            this.wizardEmergencyOutputLogicPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardEmergencyOutputLogicPage.Name = "wizardEmergencyOutputLogicPage";
            this.wizardEmergencyOutputLogicPage.WizardPageParent = this.wizardControl;
            // 
            // wizardAnalogSwitchControlMutePage
            // 
            this.wizardAnalogSwitchControlMutePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardAnalogSwitchControlMutePage.Name = "wizardAnalogSwitchControlMutePage";
            this.wizardAnalogSwitchControlMutePage.WizardPageParent = this.wizardControl;
            // 
            // wizardAnalogSwitchControlPresetPage
            // 
            this.wizardAnalogSwitchControlPresetPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardAnalogSwitchControlPresetPage.Name = "wizardAnalogSwitchControlPresetPage";
            this.wizardAnalogSwitchControlPresetPage.WizardPageParent = this.wizardControl;
            // 
            // wizardFinishPage
            // 
            this.wizardFinishPage.AutoSize = true;
            this.wizardFinishPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wizardFinishPage.BackColor = System.Drawing.Color.White;
            this.wizardFinishPage.Description = "You have successfully completed the steps needed to create the following control:" +
    "";
            this.wizardFinishPage.Description2 = "ARC-SWK";
            this.wizardFinishPage.FinishPage = true;
            this.wizardFinishPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.wizardFinishPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardFinishPage.Name = "wizardFinishPage";
            this.wizardFinishPage.Size = new System.Drawing.Size(908, 540);
            this.wizardFinishPage.TabIndex = 0;
            this.wizardFinishPage.Title = "Completing the External Control Wizard";
            this.wizardFinishPage.WelcomePage = true;
            this.wizardFinishPage.WizardPageParent = this.wizardControl;
            // 
            // k1MainPage
            // 
            this.k1MainPage.Address = ((byte)(0));
            this.k1MainPage.ARCName = "";
            this.k1MainPage.BackColor = System.Drawing.Color.Transparent;
            this.k1MainPage.Description = "Enter a memorable name for the ARC-K1e and set its RS-485 device address.  Then, c" +
    "lick \"Next\" to configure.";
            this.k1MainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1MainPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1MainPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1MainPage.Location = new System.Drawing.Point(0, 0);
            this.k1MainPage.Name = "k1MainPage";
            this.k1MainPage.Size = new System.Drawing.Size(908, 493);
            this.k1MainPage.TabIndex = 0;
            this.k1MainPage.Title = "External Controller Wizard - Edit ARC-K1e";
            this.k1MainPage.WizardPageParent = this.wizardControl;
            // 
            // k1eConfigPage
            // 
            this.k1eConfigPage.Description = "Select the operating mode of the ARC-K1e.";
            this.k1eConfigPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1eConfigPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1eConfigPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1eConfigPage.Location = new System.Drawing.Point(0, 0);
            this.k1eConfigPage.Name = "SelectARCK1eConfigurePage";
            this.k1eConfigPage.Size = new System.Drawing.Size(996, 605);
            this.k1eConfigPage.TabIndex = 0;
            this.k1eConfigPage.Title = "External Controller Wizard - Select ARC-K1e Behavior";
            this.k1eConfigPage.WizardPageParent = this.wizardControl;
            // 
            // k1VolumePage
            // 
            this.k1VolumePage.BackColor = System.Drawing.Color.Transparent;
            this.k1VolumePage.Description = "Select the parameters that the ARC-K1e will control. The ARC-K1e can control up t" +
    "o two volumes with knob A and B.";
            this.k1VolumePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1VolumePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1VolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1VolumePage.Location = new System.Drawing.Point(0, 0);
            this.k1VolumePage.Name = "k1ConfigPage";
            this.k1VolumePage.Size = new System.Drawing.Size(908, 493);
            this.k1VolumePage.TabIndex = 0;
            this.k1VolumePage.Title = "External Controller Wizard - Edit ARC-K1e Volume";
            this.k1VolumePage.WizardPageParent = this.wizardControl;
            // 
            // k1MutePage
            // 
            this.k1MutePage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Mute";
            this.k1MutePage.Description = "Select the Mute you wish to control with each of the four buttons.";
            this.k1MutePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1MutePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1MutePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1MutePage.Location = new System.Drawing.Point(0, 0);
            this.k1MutePage.Name = "SelectK1MutePage";
            this.k1MutePage.Size = new System.Drawing.Size(989, 605);
            this.k1MutePage.TabIndex = 0;
            this.k1MutePage.WizardPageParent = this.wizardControl;
            // 
            // k1SourceSelectPage
            // 
            this.k1SourceSelectPage.Description = "Select the {0} that the ARC-K1e\'s buttons will control.  The ARC-K1e can select" +
    " from up to sixteen {1}.";
            this.k1SourceSelectPage.Description = string.Format(this.k1SourceSelectPage.Description, "zone", "sources");
            this.k1SourceSelectPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1SourceSelectPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1SourceSelectPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1SourceSelectPage.Location = new System.Drawing.Point(0, 0);
            this.k1SourceSelectPage.Name = "SelectK1eSourceSelectVolumePage";
            this.k1SourceSelectPage.Size = new System.Drawing.Size(996, 628);
            this.k1SourceSelectPage.TabIndex = 0;
            this.k1SourceSelectPage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Source Select";
            this.k1SourceSelectPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_K1e;
            this.k1SourceSelectPage.WizardPageParent = this.wizardControl;
            // 
            // k1PresetPage
            // 
            this.k1PresetPage.Description = "Select the presets that the ARC-K1e will recall. The ARC-K1e\'s buttons can contro" +
    "l up to sixteen on/off presets and two volumes, with knob A and B.";
            this.k1PresetPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1PresetPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1PresetPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1PresetPage.Location = new System.Drawing.Point(0, 0);
            this.k1PresetPage.Name = "SelectK1ePresetPage";
            this.k1PresetPage.Size = new System.Drawing.Size(996, 628);
            this.k1PresetPage.TabIndex = 0;
            this.k1PresetPage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Preset";
            this.k1PresetPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_K1e;
            this.k1PresetPage.WizardPageParent = this.wizardControl;
            // 
            // k1PageStationPage
            // 
            this.k1PageStationPage.Description = "Choose the zones that the ARC-K1e will select for paging. The ARC-K1e\'s buttons" +
    " can control up to sixteen page groups and up to two volumes, with knob A and B.";
            this.k1PageStationPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1PageStationPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1PageStationPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1PageStationPage.Location = new System.Drawing.Point(0, 0);
            this.k1PageStationPage.Name = "SelectSWKPageStationPage";
            this.k1PageStationPage.Size = new System.Drawing.Size(996, 628);
            this.k1PageStationPage.TabIndex = 0;
            this.k1PageStationPage.Title = "External Controller Wizard - Edit ARC-K1e Volume + Page Station";
            this.k1PageStationPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_K1e;
            this.k1PageStationPage.WizardPageParent = this.wizardControl;
            // 
            // k1SelectSetPage
            // 
            this.k1SelectSetPage.Description = "Select the parameters that the ARC-K1e will control. The ARC-K1e can select from" +
    " up to thirty two sources with the buttons (within both banks A and B) and then " +
    "control their volumes with the knob.";
            this.k1SelectSetPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1SelectSetPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1SelectSetPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1SelectSetPage.Location = new System.Drawing.Point(0, 0);
            this.k1SelectSetPage.Name = "SelectK1eSelectSetPage";
            this.k1SelectSetPage.Size = new System.Drawing.Size(996, 628);
            this.k1SelectSetPage.TabIndex = 0;
            this.k1SelectSetPage.Title = "External Controller Wizard - Edit ARC-K1e Select + Set Volume";
            this.k1SelectSetPage.WizardPageParent = this.wizardControl;
            this.k1SelectSetPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_K1e;
            // 
            // k1PreferencesPage
            // 
            this.k1PreferencesPage.BackColor = System.Drawing.Color.Transparent;
            this.k1PreferencesPage.Description = "The parameters below set various preferences for this ARC-K1e.";
            this.k1PreferencesPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1PreferencesPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1PreferencesPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1PreferencesPage.Location = new System.Drawing.Point(0, 0);
            this.k1PreferencesPage.Name = "k1PreferencesPge";
            this.k1PreferencesPage.Size = new System.Drawing.Size(908, 493);
            this.k1PreferencesPage.TabIndex = 0;
            this.k1PreferencesPage.Title = "External Controller Wizard - Edit ARC-K1e Preferences";
            this.k1PreferencesPage.WizardPageParent = this.wizardControl;
            // 
            // k1ProgramPage
            // 
            this.k1ProgramPage.BackColor = System.Drawing.Color.Transparent;
            this.k1ProgramPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.k1ProgramPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.k1ProgramPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.k1ProgramPage.Location = new System.Drawing.Point(0, 0);
            this.k1ProgramPage.Name = "k1ProgramPage";
            this.k1ProgramPage.Size = new System.Drawing.Size(908, 493);
            this.k1ProgramPage.TabIndex = 0;
            this.k1ProgramPage.Title = "External Controller Wizard - Program ARC-K1e";
            this.k1ProgramPage.WizardPageParent = this.wizardControl;
            // 
            // sw4MainPage
            // 
            this.sw4MainPage.Address = ((byte)(0));
            this.sw4MainPage.ARCName = "";
            this.sw4MainPage.Description = "Enter a memorable name for the ARC-SW4e and set its RS-485 device address. Then, " +
    "click \"Next\" to configure.";
            this.sw4MainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4MainPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4MainPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4MainPage.Location = new System.Drawing.Point(0, 0);
            this.sw4MainPage.Name = "SelectSW4MainPage";
            this.sw4MainPage.Size = new System.Drawing.Size(1001, 605);
            this.sw4MainPage.TabIndex = 0;
            this.sw4MainPage.Title = "External Controller Wizard - Edit ARC-SW4e";
            this.sw4MainPage.WizardPageParent = this.wizardControl;
            // 
            // sw4ConfigPage
            // 
            this.sw4ConfigPage.Description = "Choose what the ARC-SW4e will control from the list below.";
            this.sw4ConfigPage.Title = "External Controller Wizard - Select ARC-SW4e Behavior";
            this.sw4ConfigPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4ConfigPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4ConfigPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4ConfigPage.Location = new System.Drawing.Point(0, 0);
            this.sw4ConfigPage.Name = "SelectSW4ConfigurePage";
            this.sw4ConfigPage.Size = new System.Drawing.Size(996, 605);
            this.sw4ConfigPage.TabIndex = 0;
            this.sw4ConfigPage.WizardPageParent = this.wizardControl;
            // 
            // sw4MutePage
            // 
            this.sw4MutePage.Title = "External Controller Wizard - Edit ARC-SW4e Mute";
            this.sw4MutePage.Description = "Select the Mute you wish to control with each of the four buttons.";
            this.sw4MutePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4MutePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4MutePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4MutePage.Location = new System.Drawing.Point(0, 0);
            this.sw4MutePage.Name = "SelectSW4MutePage";
            this.sw4MutePage.Size = new System.Drawing.Size(989, 605);
            this.sw4MutePage.TabIndex = 0;
            this.sw4MutePage.WizardPageParent = this.wizardControl;
            // 
            // sw4SelectPage
            // 
            this.sw4SelectPage.Description = "Select the {0} that the ARC-SW4e buttons will control.  The ARC-SW4e can select" +
    " from up to four {1}.";
            this.sw4SelectPage.Description = string.Format(this.sw4SelectPage.Description, "zone", "sources");
            this.sw4SelectPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4SelectPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4SelectPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4SelectPage.Location = new System.Drawing.Point(0, 0);
            this.sw4SelectPage.Name = "SelectSW4SelectPage";
            this.sw4SelectPage.Size = new System.Drawing.Size(989, 605);
            this.sw4SelectPage.TabIndex = 0;
            this.sw4SelectPage.Title = "External Controller Wizard - Edit ARC-SW4e Select";
            this.sw4SelectPage.WizardPageParent = this.wizardControl;
            // 
            // sw4PresetPage
            // 
            this.sw4PresetPage.Description = "Select the presets that the ARC-SW4e will recall. The ARC-SW4e can recall up to f" +
    "our on/off presets.";
            this.sw4PresetPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4PresetPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4PresetPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4PresetPage.Location = new System.Drawing.Point(0, 0);
            this.sw4PresetPage.Name = "SelectSW4PresetPage";
            this.sw4PresetPage.Size = new System.Drawing.Size(996, 628);
            this.sw4PresetPage.TabIndex = 0;
            this.sw4PresetPage.Title = "External Controller Wizard - Edit ARC-SW4e Preset";
            this.sw4PresetPage.WizardPageParent = this.wizardControl;
            this.sw4PresetPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SW4e;
            // 
            // sw4PageStationPage
            // 
            this.sw4PageStationPage.Description = "Choose the zones that the ARC-SW4e will select for paging. The ARC-SW4e can selec" +
    "t up to four page groups.";
            this.sw4PageStationPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4PageStationPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4PageStationPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4PageStationPage.Location = new System.Drawing.Point(0, 0);
            this.sw4PageStationPage.Name = "SelectSW4PageStationPage";
            this.sw4PageStationPage.Size = new System.Drawing.Size(990, 605);
            this.sw4PageStationPage.TabIndex = 0;
            this.sw4PageStationPage.Title = "External Controller Wizard - Edit ARC-SW4e Page Station";
            this.sw4PageStationPage.WizardPageParent = this.wizardControl;
            // 
            // sw4PreferencePage
            // 
            this.sw4PreferencePage.Description = "The parameters below set various preferences for this ARC-SW4e.";
            this.sw4PreferencePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4PreferencePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4PreferencePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4PreferencePage.Location = new System.Drawing.Point(0, 0);
            this.sw4PreferencePage.Name = "SelectSW4PreferencesPage";
            this.sw4PreferencePage.Size = new System.Drawing.Size(1001, 605);
            this.sw4PreferencePage.TabIndex = 0;
            this.sw4PreferencePage.Title = "External Controller Wizard - Edit ARC-SW4e Preferences";
            this.sw4PreferencePage.WizardPageParent = this.wizardControl;
            // 
            // sw4ProgramPage
            // 
            this.sw4ProgramPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4ProgramPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4ProgramPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4ProgramPage.Location = new System.Drawing.Point(0, 0);
            this.sw4ProgramPage.Name = "SelectSW4ProgramPage";
            this.sw4ProgramPage.Size = new System.Drawing.Size(971, 605);
            this.sw4ProgramPage.TabIndex = 0;
            this.sw4ProgramPage.Title = "External Controller Wizard - Program ARC-SW4e";
            this.sw4ProgramPage.WizardPageParent = this.wizardControl;
            // 
            // swkMainPage
            // 
            this.swkMainPage.Address = ((byte)(0));
            this.swkMainPage.ARCName = "";
            this.swkMainPage.BackColor = System.Drawing.Color.Transparent;
            this.swkMainPage.Description = "Enter a memorable name for the ARC-SWK and set its RS-485 device address. Then, c" +
    "lick \"Next\" to configure.";
            this.swkMainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkMainPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkMainPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkMainPage.Location = new System.Drawing.Point(0, 0);
            this.swkMainPage.Name = "SelectSWKMainPage";
            this.swkMainPage.Size = new System.Drawing.Size(971, 605);
            this.swkMainPage.TabIndex = 0;
            this.swkMainPage.Title = "External Controller Wizard - Edit ARC-SWK";
            this.swkMainPage.WizardPageParent = this.wizardControl;
            // 
            // swkConfigPage
            // 
            this.swkConfigPage.Description = "Select the operating mode of the ARC-SWK.";
            this.swkConfigPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkConfigPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkConfigPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkConfigPage.Location = new System.Drawing.Point(0, 0);
            this.swkConfigPage.Name = "SelectSWKConfigurePage";
            this.swkConfigPage.Size = new System.Drawing.Size(996, 605);
            this.swkConfigPage.TabIndex = 0;
            this.swkConfigPage.Title = "External Controller Wizard - Select ARC-SWK Behavior";
            this.swkConfigPage.WizardPageParent = this.wizardControl;
            // 
            // swkMutePage
            // 
            this.swkMutePage.Title = "External Controller Wizard - Edit ARC-SWK Mute + Volume";
            this.swkMutePage.Description = "Select the parameters that the ARC-SWK will control. The ARC-SWK\'s buttons can co" +
    "ntrol four mutes and up to two volumes with knob A and B.";
            this.swkMutePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkMutePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkMutePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkMutePage.Location = new System.Drawing.Point(0, 0);
            this.swkMutePage.Name = "SelectSWKMutePage";
            this.swkMutePage.Size = new System.Drawing.Size(989, 605);
            this.swkMutePage.TabIndex = 0;
            this.swkMutePage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkMutePage.WizardPageParent = this.wizardControl;
            // 
            // swkMuteVolumePage
            // 
            this.swkMuteVolumePage.Description = "Select the parameters that the ARC-SWK will control. The ARC-SWK\'s buttons can c" +
    "ontrol four mutes and up to two volumes, with knob A and B.";
            this.swkMuteVolumePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkMuteVolumePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkMuteVolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkMuteVolumePage.Location = new System.Drawing.Point(0, 0);
            this.swkMuteVolumePage.Name = "SelectSWKMuteVolumePage";
            this.swkMuteVolumePage.Size = new System.Drawing.Size(996, 628);
            this.swkMuteVolumePage.TabIndex = 0;
            this.swkMuteVolumePage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkMuteVolumePage.Title = "External Controller Wizard - Edit ARC-SWK Mute + Volume";
            this.swkMuteVolumePage.WizardPageParent = this.wizardControl;
            // 
            // swkSourceSelectPage
            // 
            this.swkSourceSelectPage.Description = "Select the {0} that the ARC-SWK\'s buttons will control.  The ARC-SWK can select" +
    " from up to four {1}.";
            this.swkSourceSelectPage.Description = string.Format(this.swkSourceSelectPage.Description, "zone", "sources");
            this.swkSourceSelectPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkSourceSelectPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkSourceSelectPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkSourceSelectPage.Location = new System.Drawing.Point(0, 0);
            this.swkSourceSelectPage.Name = "SelectSWKSourceSelectVolumePage";
            this.swkSourceSelectPage.Size = new System.Drawing.Size(996, 628);
            this.swkSourceSelectPage.TabIndex = 0;
            this.swkSourceSelectPage.Title = "External Controller Wizard - Edit ARC-SWK Source Select + Volume";
            this.swkSourceSelectPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkSourceSelectPage.WizardPageParent = this.wizardControl;
            // 
            // swkSourceSelectVolumePage
            // 
            this.swkSourceSelectVolumePage.Description = "Select the parameters that the ARC-SWK knob will control. The ARC-SWK can control" +
    " two volumes, with knob A and B. ";
            this.swkSourceSelectVolumePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkSourceSelectVolumePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkSourceSelectVolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkSourceSelectVolumePage.Location = new System.Drawing.Point(0, 0);
            this.swkSourceSelectVolumePage.Name = "swkSourceSelectVolumePage";
            this.swkSourceSelectVolumePage.Size = new System.Drawing.Size(996, 628);
            this.swkSourceSelectVolumePage.TabIndex = 0;
            this.swkSourceSelectVolumePage.Title = "External Controller Wizard - Edit ARC-SWK Source Select + Volume";
            this.swkSourceSelectVolumePage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkSourceSelectVolumePage.WizardPageParent = this.wizardControl;
            // 
            // swkSelectSetPage
            // 
            this.swkSelectSetPage.Description = "Select the parameters that the ARC-SWK will control. The ARC-SWK can select from" +
    " up to eight sources with the buttons (within both banks A and B) and then contr" +
    "ol their volumes with the knob.";
            this.swkSelectSetPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkSelectSetPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkSelectSetPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkSelectSetPage.Location = new System.Drawing.Point(0, 0);
            this.swkSelectSetPage.Name = "SelectSWKSelectSetPage";
            this.swkSelectSetPage.Size = new System.Drawing.Size(996, 628);
            this.swkSelectSetPage.TabIndex = 0;
            this.swkSelectSetPage.Title = "External Controller Wizard - Edit ARC-SWK Select + Set Volume";
            this.swkSelectSetPage.WizardPageParent = this.wizardControl;
            this.swkSelectSetPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            // 
            // swkPresetPage
            // 
            this.swkPresetPage.Description = "Select the presets that the ARC-SWK will recall. The ARC-SWK\'s buttons can contr" +
    "ol four on/off presets and two volumes, with knob A and B.";
            this.swkPresetPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkPresetPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkPresetPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkPresetPage.Location = new System.Drawing.Point(0, 0);
            this.swkPresetPage.Name = "SelectSWKPresetPage";
            this.swkPresetPage.Size = new System.Drawing.Size(996, 628);
            this.swkPresetPage.TabIndex = 0;
            this.swkPresetPage.Title = "External Controller Wizard - Edit ARC-SWK Preset + Volume";
            this.swkPresetPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkPresetPage.WizardPageParent = this.wizardControl;
            // 
            // swkPresetVolumePage
            // 
            this.swkPresetVolumePage.Description = "Select the presets that the ARC-SWK will recall. The ARC-SWK\'s buttons can contr" +
    "ol four on/off presets and two volumes, with knob A and B.";
            this.swkPresetVolumePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkPresetVolumePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkPresetVolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkPresetVolumePage.Location = new System.Drawing.Point(0, 0);
            this.swkPresetVolumePage.Name = "SelectSWKPresetVolumePage";
            this.swkPresetVolumePage.Size = new System.Drawing.Size(996, 628);
            this.swkPresetVolumePage.TabIndex = 0;
            this.swkPresetVolumePage.Title = "External Controller Wizard - Edit ARC-SWK Preset + Volume";
            this.swkPresetVolumePage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkPresetVolumePage.WizardPageParent = this.wizardControl;
            // 
            // swkPageStationPage
            // 
            this.swkPageStationPage.Description = "Choose the zones that the ARC-SWK will select for paging. The ARC-SWK\'s buttons " +
    "can control four page groups and up to two volumes, with knob A and B.";
            this.swkPageStationPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkPageStationPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkPageStationPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkPageStationPage.Location = new System.Drawing.Point(0, 0);
            this.swkPageStationPage.Name = "SelectSWKPageStationPage";
            this.swkPageStationPage.Size = new System.Drawing.Size(996, 628);
            this.swkPageStationPage.TabIndex = 0;
            this.swkPageStationPage.Title = "External Controller Wizard - Edit ARC-SWK Page Station + Volume";
            this.swkPageStationPage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkPageStationPage.WizardPageParent = this.wizardControl;
            // 
            // swkPageStationVolumePage
            // 
            this.swkPageStationVolumePage.Description = "Choose the zones that the ARC-SWK will select for paging. The ARC-SWK\'s buttons " +
    "can control four page groups and up to two volumes, with knob A and B.";
            this.swkPageStationVolumePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkPageStationVolumePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkPageStationVolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkPageStationVolumePage.Location = new System.Drawing.Point(0, 0);
            this.swkPageStationVolumePage.Name = "SelectSWKPageStationVolumePage";
            this.swkPageStationVolumePage.Size = new System.Drawing.Size(996, 628);
            this.swkPageStationVolumePage.TabIndex = 0;
            this.swkPageStationVolumePage.Title = "External Controller Wizard - Edit ARC-SWK Page Station + Volume";
            this.swkPageStationVolumePage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkPageStationVolumePage.WizardPageParent = this.wizardControl;
            // 
            // swkPreferencePage
            // 
            this.swkPreferencePage.Description = "The parameters below set various preferences for this ARC-SWK.";
            this.swkPreferencePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkPreferencePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkPreferencePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkPreferencePage.Location = new System.Drawing.Point(0, 0);
            this.swkPreferencePage.Name = "SelectSWKPreferencesPage";
            this.swkPreferencePage.Size = new System.Drawing.Size(1001, 605);
            this.swkPreferencePage.TabIndex = 0;
            this.swkPreferencePage.Title = "External Controller Wizard - Edit ARC-SWK Preferences";
            this.swkPreferencePage.WizardPageParent = this.wizardControl;
            // 
            // swkProgramPage
            // 
            this.swkProgramPage.Description = "Within this step, you can first simulate your ARC-SWK programming. If satisfied," +
    " you can download to it. Depending upon ARC-SWK or 760 revision, it may be neces" +
    "sary to upgrade the ARC-SWK\'s firmware.";
            this.swkProgramPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkProgramPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkProgramPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkProgramPage.Location = new System.Drawing.Point(0, 0);
            this.swkProgramPage.Name = "SelectSWKProgramPage";
            this.swkProgramPage.Size = new System.Drawing.Size(971, 605);
            this.swkProgramPage.TabIndex = 0;
            this.swkProgramPage.Title = "External Controller Wizard - Program ARC-SWK";
            this.swkProgramPage.WizardPageParent = this.wizardControl;
            // 
            // micMainPage
            // 
            this.micMainPage.Address = ((byte)(0));
            this.micMainPage.ARCName = "";
            this.micMainPage.BackColor = System.Drawing.Color.Transparent;
            this.micMainPage.Description = "Enter a memorable name for the ARC and set its RS-485 device address. Then, click" +
    " \"Next\" to configure.";
            this.micMainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micMainPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micMainPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micMainPage.Location = new System.Drawing.Point(0, 0);
            this.micMainPage.Name = "micMainPage";
            this.micMainPage.Size = new System.Drawing.Size(971, 605);
            this.micMainPage.TabIndex = 0;
            this.micMainPage.Title = "External Controller Wizard - Edit ARC-MIC";
            this.micMainPage.WizardPageParent = this.wizardControl;
            // 
            // micConfigPage
            // 
            this.micConfigPage.Description = "Select the operating mode of the ARC-MIC.";
            this.micConfigPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micConfigPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micConfigPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micConfigPage.Location = new System.Drawing.Point(0, 0);
            this.micConfigPage.Name = "SelectSWKConfigurePage";
            this.micConfigPage.Size = new System.Drawing.Size(996, 605);
            this.micConfigPage.TabIndex = 0;
            this.micConfigPage.Title = "External Controller Wizard - Select ARC-MIC Behavior";
            this.micConfigPage.WizardPageParent = this.wizardControl;
            // 
            // micMutePage
            // 
            this.micMutePage.Title = "External Controller Wizard - Edit ARC-MIC Mute + Push To Talk";
            this.micMutePage.Description = "Select the parameters that the ARC-MIC will control. The ARC-MIC can control up t" +
    "o four mutes plus push to talk.";
            this.micMutePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micMutePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micMutePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micMutePage.Location = new System.Drawing.Point(0, 0);
            this.micMutePage.Name = "SelectSWKMutePage";
            this.micMutePage.Size = new System.Drawing.Size(989, 605);
            this.micMutePage.TabIndex = 0;
            this.micMutePage.ArcType = Belvirix.Mars.CommonLib.eARCType.MIC;
            this.micMutePage.WizardPageParent = this.wizardControl;
            // 
            // micMutePTTPage
            // 
            this.micMutePTTPage.Description = "Select a Page Station.  The ARC-MIC\'s button will control that Page Station\'s pu" +
    "sh to talk funtionality.";
            this.micMutePTTPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micMutePTTPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micMutePTTPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micMutePTTPage.Location = new System.Drawing.Point(0, 0);
            this.micMutePTTPage.Name = "SelectARCMicPushToTalkPage";
            this.micMutePTTPage.Size = new System.Drawing.Size(989, 605);
            this.micMutePTTPage.TabIndex = 0;
            this.micMutePTTPage.Title = "External Controller Wizard - Edit ARC-MIC Mute + Push To Talk";
            this.micMutePTTPage.ArcType = Belvirix.Mars.CommonLib.eARCType.MIC;
            this.micMutePTTPage.WizardPageParent = this.wizardControl;
            // 
            // micSourceSelectPage
            // 
            this.micSourceSelectPage.Description = "Select the {0} that the ARC-MIC\'s buttons will control.  The ARC-MIC can select" +
    " from up to four {1}.";
            this.micSourceSelectPage.Description = string.Format(this.micSourceSelectPage.Description, "zone", "sources");
            this.micSourceSelectPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micSourceSelectPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micSourceSelectPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micSourceSelectPage.Name = "SelectSWKSourceSelectVolumePage";
            this.micSourceSelectPage.Title = "External Controller Wizard - Edit ARC-MIC Source Select + Push To Talk";
            this.micSourceSelectPage.ArcType = Belvirix.Mars.CommonLib.eARCType.MIC;
            this.micSourceSelectPage.WizardPageParent = this.wizardControl;
            // 
            // micSourceSelectPTTPage
            // 
            this.micSourceSelectPTTPage.Description = this.micMutePTTPage.Description;
            this.micSourceSelectPTTPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micSourceSelectPTTPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micSourceSelectPTTPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micSourceSelectPTTPage.Name = "micSourceSelectPTTPage";
            this.micSourceSelectPTTPage.Title = "External Controller Wizard - Edit ARC-MIC Source Select + Push To Talk";
            this.micSourceSelectPTTPage.WizardPageParent = this.wizardControl;
            // 
            // micPresetPage
            // 
            this.micPresetPage.Description = "Select the presets that the ARC-MIC will recall.  The ARC-MIC can select from u" +
    "p to four on/off presets.";
            this.micPresetPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micPresetPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micPresetPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micPresetPage.Name = "micPresetPage";
            this.micPresetPage.Title = "External Controller Wizard - Edit ARC-MIC Preset + Push To Talk";
            this.micPresetPage.ArcType = Belvirix.Mars.CommonLib.eARCType.MIC;
            this.micPresetPage.WizardPageParent = this.wizardControl;
            // 
            // micPresetPTTPage
            // 
            this.micPresetPTTPage.Description = this.micMutePTTPage.Description;
            this.micPresetPTTPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micPresetPTTPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micPresetPTTPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micPresetPTTPage.Name = " micPresetPTTPage";
            this.micPresetPTTPage.Title = "External Controller Wizard - Edit ARC-MIC Preset + Push To Talk";
            this.micPresetPTTPage.WizardPageParent = this.wizardControl;
            // 
            // micPageStationPage
            // 
            this.micPageStationPage.Description = "Choose the zones that the ARC-MIC will page into. The ARC-MIC can select up to f" +
    "our page groups plus push to talk.";
            this.micPageStationPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micPageStationPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micPageStationPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micPageStationPage.Name = " micPageStationPage";
            this.micPageStationPage.Title = "External Controller Wizard - Edit ARC-MIC Page Station + Push To Talk";
            this.micPageStationPage.WizardPageParent = this.wizardControl;
            // 
            // micPageStationPTTPage
            // 
            this.micPageStationPTTPage.Description = this.micMutePTTPage.Description;
            this.micPageStationPTTPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micPageStationPTTPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micPageStationPTTPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micPageStationPTTPage.Name = " micPageStationPTTPage";
            this.micPageStationPTTPage.Title = "External Controller Wizard - Edit ARC-MIC Page Station + Push To Talk";
            this.micPageStationPTTPage.WizardPageParent = this.wizardControl;
            // 
            // micPreferencePage
            // 
            this.micPreferencePage.Description = "The parameters below set various preferences  for this ARC-MIC.";
            this.micPreferencePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micPreferencePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micPreferencePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micPreferencePage.Location = new System.Drawing.Point(0, 0);
            this.micPreferencePage.Name = "micPreferencePage";
            this.micPreferencePage.Size = new System.Drawing.Size(1001, 605);
            this.micPreferencePage.TabIndex = 0;
            this.micPreferencePage.Title = "External Controller Wizard - Edit ARC-MIC Preferences";
            this.micPreferencePage.WizardPageParent = this.wizardControl;
            // 
            // micProgramPage
            // 
            this.micProgramPage.Description = "Within this step, you can first simulate your ARC-MIC programming. If satisfied," +
    " you can download to it. Depending upon ARC-MIC or 760 revision, it may be neces" +
    "sary to upgrade the ARC-MIC\'s firmware.";
            this.micProgramPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micProgramPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micProgramPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micProgramPage.Location = new System.Drawing.Point(0, 0);
            this.micProgramPage.Name = "micProgramPage";
            this.micProgramPage.Size = new System.Drawing.Size(971, 605);
            this.micProgramPage.TabIndex = 0;
            this.micProgramPage.Title = "External Controller Wizard - Program ARC-MIC";
            this.micProgramPage.WizardPageParent = this.wizardControl;
            // 
            // wizardOCSettingsPage
            // 
            this.wizardOCSettingsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardOCSettingsPage.Name = "wizardOCSettingsPage";
            this.wizardOCSettingsPage.Title = "External Controller Wizard - Edit Logic Ouput";
            this.wizardOCSettingsPage.Description = "Enter a memorable name for the Logic Output then click Next to configure. Note: L" +
"ogic Outputs may also be affected directly by External Controllers or Presets. F" +
"or more options, refer to the External Controller Wizard or Store Preset dialog " +
"respectively.";
            this.wizardOCSettingsPage.WizardPageParent = this.wizardControl;
            // 
            // wizardOCParamPage
            // 
            this.wizardOCParamPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardOCParamPage.Name = "wizardOCParamPage";
            this.wizardOCParamPage.WizardPageParent = this.wizardControl;
            // 
            // wizardOCOutputPage
            // 
            this.wizardOCOutputPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardOCOutputPage.Name = "wizardOCOutputPage";
            this.wizardOCOutputPage.WizardPageParent = this.wizardControl;
            // 
            // wizardOCLogicPage
            // 
            this.wizardOCLogicPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardOCLogicPage.Name = "wizardOCLogicPage";
            this.wizardOCLogicPage.WizardPageParent = this.wizardControl;
            // 
            // rc4MainPage
            // 
            this.rc4MainPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.rc4MainPage.Name = "rc4MainPage";
            this.rc4MainPage.WizardPageParent = this.wizardControl;
            // 
            // rc4SourceSelectPage
            // 
            this.rc4SourceSelectPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.rc4SourceSelectPage.Name = "rc4SourceSelectPage";
            this.rc4SourceSelectPage.WizardPageParent = this.wizardControl;
            // 
            // rc4PresetPage
            // 
            this.rc4PresetPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.rc4PresetPage.Name = "rc4PresetPage";
            this.rc4PresetPage.WizardPageParent = this.wizardControl;
            // 
            // rc4VolumePage
            // 
            this.rc4VolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.rc4VolumePage.Name = "rc4VolumePage";
            this.rc4VolumePage.WizardPageParent = this.wizardControl;
            this.rc4VolumePage.Title = "External Controller Wizard - Edit RC-4 Source Select + Volume";
            this.rc4VolumePage.Description = "The parameters below are available for editing on this Pot.";
            this.rc4VolumePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            // 
            // rc4InputPage
            // 
            this.rc4InputPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.rc4InputPage.Name = "rc4InputPage";
            this.rc4InputPage.WizardPageParent = this.wizardControl;
            // 
            // rc4SelectorCalibrationPage
            // 
            this.rc4SelectorCalibrationPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.rc4SelectorCalibrationPage.Name = "rc4SelectorCalibrationPage";
            this.rc4SelectorCalibrationPage.WizardPageParent = this.wizardControl;
            this.rc4SelectorCalibrationPage.Title = "External Controller Wizard - Selection Calibrate Low/High Limit";
            this.rc4SelectorCalibrationPage.Description = "To compensate for a selector tolerances and/or cabling resistance, first turn Sele" +
    "ction to position 1 then click the Set Minimum Position button. Next, turn Sele" +
    "ction to position 6 then click the Set Maximum Position button.";
            // 
            // rc4PotCalibrationPage
            // 
            this.rc4PotCalibrationPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.rc4PotCalibrationPage.Name = "rc4PotCalibrationPage";
            this.rc4PotCalibrationPage.WizardPageParent = this.wizardControl;
            this.rc4PotCalibrationPage.Title = "External Controller Wizard - Volume Calibrate Low/High Limit";
            this.rc4PotCalibrationPage.Description = "To compensate for a potentiometer tolerances and/or cabling resistance, first, tu" +
    "rn Volume to fully counterclockwise (minimum) then click the Set Minimum Positio" +
    "n button.  Next, turn Volume fully clockwise (maximum) then click the Set Maximu" +
    "m Position button.";
            // 
            // wizardSelectARC2RoomCombineOptionsPage
            // 
            this.wizardSelectARC2RoomCombineOptionsPage.ControlParameter = null;
            this.wizardSelectARC2RoomCombineOptionsPage.Description = "The parameters below are available for editing in this Room Combine Menu.";
            this.wizardSelectARC2RoomCombineOptionsPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.wizardSelectARC2RoomCombineOptionsPage.MenuName = "";
            this.wizardSelectARC2RoomCombineOptionsPage.Name = "wizardSelectARC2RoomCombineOptionsPage";
            this.wizardSelectARC2RoomCombineOptionsPage.Size = new System.Drawing.Size(893, 427);
            this.wizardSelectARC2RoomCombineOptionsPage.TabIndex = 0;
            this.wizardSelectARC2RoomCombineOptionsPage.Title = "External Controller Wizard – Edit ARC-2 Room Combine Menu";
            this.wizardSelectARC2RoomCombineOptionsPage.WizardPageParent = this.wizardControl;
            // 
            // sw4RoomCombinePage
            // 
            this.sw4RoomCombinePage.Title = "External Controller Wizard - Edit ARC-SW4e Room Combine";
            this.sw4RoomCombinePage.Description = "Select the Room Combines you wish to control with each of the four buttons.";
            this.sw4RoomCombinePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sw4RoomCombinePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.sw4RoomCombinePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.sw4RoomCombinePage.Location = new System.Drawing.Point(0, 0);
            this.sw4RoomCombinePage.Name = "sw4RoomCombinePage";
            this.sw4RoomCombinePage.Size = new System.Drawing.Size(989, 605);
            this.sw4RoomCombinePage.TabIndex = 0;
            this.sw4RoomCombinePage.WizardPageParent = this.wizardControl;
            // 
            // swkRoomCombinePage
            // 
            this.swkRoomCombinePage.Title = "External Controller Wizard - Edit ARC-SWK Room Combine + Volume";
            this.swkRoomCombinePage.Description = "Select the parameters that the ARC-SWK will control. The ARC-SWK\'s buttons can co" +
    "ntrol four room combines and up to two volumes with knob A and B.";
            this.swkRoomCombinePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkRoomCombinePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkRoomCombinePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkRoomCombinePage.Location = new System.Drawing.Point(0, 0);
            this.swkRoomCombinePage.Name = "swkRoomCombinePage";
            this.swkRoomCombinePage.Size = new System.Drawing.Size(989, 605);
            this.swkRoomCombinePage.TabIndex = 0;
            this.swkRoomCombinePage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkRoomCombinePage.WizardPageParent = this.wizardControl;
            // 
            // swkRoomCombineVolumePage
            // 
            this.swkRoomCombineVolumePage.Description = "Select the parameters that the ARC-SWK will control. The ARC-SWK\'s buttons can co" +
    "ntrol four room combines and up to two volumes, with knob A and B.";
            this.swkRoomCombineVolumePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swkRoomCombineVolumePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.swkRoomCombineVolumePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.swkRoomCombineVolumePage.Location = new System.Drawing.Point(0, 0);
            this.swkRoomCombineVolumePage.Name = "swkRoomCombineVolumePage";
            this.swkRoomCombineVolumePage.Size = new System.Drawing.Size(996, 628);
            this.swkRoomCombineVolumePage.TabIndex = 0;
            this.swkRoomCombineVolumePage.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SWK;
            this.swkRoomCombineVolumePage.Title = "External Controller Wizard - Edit ARC-SWK Room Combine + Volume";
            this.swkRoomCombineVolumePage.WizardPageParent = this.wizardControl;
            // 
            // micRoomCombinePage
            // 
            this.micRoomCombinePage.Title = "External Controller Wizard - Edit ARC-MIC Room Combine + Push To Talk";
            this.micRoomCombinePage.Description = "Select the parameters that the ARC-MIC will control. The ARC-MIC can control up " +
    "to four room combines plus push to talk.";
            this.micRoomCombinePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micRoomCombinePage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micRoomCombinePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micRoomCombinePage.Location = new System.Drawing.Point(0, 0);
            this.micRoomCombinePage.Name = "micRoomCombinePage";
            this.micRoomCombinePage.Size = new System.Drawing.Size(989, 605);
            this.micRoomCombinePage.TabIndex = 0;
            this.micRoomCombinePage.ArcType = Belvirix.Mars.CommonLib.eARCType.MIC;
            this.micRoomCombinePage.WizardPageParent = this.wizardControl;
            // 
            // micRoomCombinePTTPage
            // 
            this.micRoomCombinePTTPage.Description = "Select a Page Station.  The ARC-MIC\'s button will control that Page Station\'s pu" +
    "sh to talk funtionality.";
            this.micRoomCombinePTTPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.micRoomCombinePTTPage.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.micRoomCombinePTTPage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.micRoomCombinePTTPage.Location = new System.Drawing.Point(0, 0);
            this.micRoomCombinePTTPage.Name = "micRoomCombinePTTPage";
            this.micRoomCombinePTTPage.Size = new System.Drawing.Size(989, 605);
            this.micRoomCombinePTTPage.TabIndex = 0;
            this.micRoomCombinePTTPage.Title = "External Controller Wizard - Edit ARC-MIC Room Combine + Push To Talk";
            this.micRoomCombinePTTPage.ArcType = Belvirix.Mars.CommonLib.eARCType.MIC;
            this.micRoomCombinePTTPage.WizardPageParent = this.wizardControl;
            // 
            // switchRoomCombinePage
            // 
            this.switchRoomCombinePage.Title = "External Controller Wizard – Assing Room Combine";
            this.switchRoomCombinePage.Description = "Select the Room Combine to be controlled.";
            this.switchRoomCombinePage.Index = Belvirix.Mars.CommonLib.PageIndexHelper.GetPageIndex();
            this.switchRoomCombinePage.Name = "switchRoomCombinePage";
            this.switchRoomCombinePage.WizardPageParent = this.wizardControl;
            // 
            // ContWizForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(908, 587);
            this.ControlBox = false;
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContWizForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Belvirix External Controller Wizard";
            this.ResumeLayout(false);
        }
    }
}
