namespace Belvirix.Mars.MainApp
{
  partial class MainForm
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// The fields are declared in MainForm.cs. The toolbar and menu pictures of the lost
    /// MainForm.resx are not recovered: the buttons show text, and the online and mute buttons
    /// take their pictures from Properties/Resources at run time.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.menuStrip = new System.Windows.Forms.MenuStrip();
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.menuFileOpenSite = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.menuFileSaveAsSite = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSepSaveAs = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSepExit = new System.Windows.Forms.ToolStripSeparator();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsConnectionWizard = new System.Windows.Forms.ToolStripMenuItem();
      this.menuControllerWizard = new System.Windows.Forms.ToolStripMenuItem();
      this.menuRoomConfigurationWizard = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsConfigurationWizard = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.menuToolsStorePreset = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsRecallPreset = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsManagePresets = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsSchedulePresets = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsPowerOnDefaults = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparatorPresets = new System.Windows.Forms.ToolStripSeparator();
      this.menuToolsFirFilterManager = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparatorFirFilters = new System.Windows.Forms.ToolStripSeparator();
      this.menuToolsMuteAll = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsUpgradeFirmware = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsSecuritySettings = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsRS232Settings = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsMixerSep = new System.Windows.Forms.ToolStripSeparator();
      this.menuToolsMixerType = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsMixerGating = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsMixerGainSharing = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsMixMatrix = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsMixMatrixConnectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsMixMatrixDisconnectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsMixMatrixSep = new System.Windows.Forms.ToolStripSeparator();
      this.menuToolsSubmixAssign = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsSubmixAssignDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsSubmixAssignConnectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsSubmixAssignDisconnectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsSubmixAssignTwoWay = new System.Windows.Forms.ToolStripMenuItem();
      this.menuToolsSubmixAssignThreeWay = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip = new System.Windows.Forms.ToolStrip();
      this.toolStripNewButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripFileOpenButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSaveButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripConfigurationWizardButton = new System.Windows.Forms.ToolStripButton();
      this.toolsRoomConfigurationWizard = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripConnectButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripControllerButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripOnlineButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripOnlineDropDown = new System.Windows.Forms.ToolStripDropDownButton();
      this.toolStripOnlineSepClear = new System.Windows.Forms.ToolStripSeparator();
      this.clearConnectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMuteAllButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripHelpButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripLastPreset = new System.Windows.Forms.ToolStripLabel();
      this.toolStripSepMode = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripModeLabel = new System.Windows.Forms.ToolStripLabel();
      this.toolStripSepUser = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripUserLabel = new System.Windows.Forms.ToolStripLabel();
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.controlPanel = new AxCONTROLPANELACTIVEXLib.AxControlPanelActiveX();
      this.connectionTimer = new System.Windows.Forms.Timer(this.components);
      this.presetTimer = new System.Windows.Forms.Timer(this.components);
      this.fileOpenDialog = new System.Windows.Forms.OpenFileDialog();
      this.fileSaveDialog = new System.Windows.Forms.SaveFileDialog();
      this.presetControlOne = new Belvirix.Mars.CommonLib.PresetControl();
      this.presetControlTwo = new Belvirix.Mars.CommonLib.PresetControl();
      this.menuStrip.SuspendLayout();
      this.toolStrip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.controlPanel)).BeginInit();
      this.SuspendLayout();
      //
      // menuStrip
      //
      this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.fileToolStripMenuItem,
        this.editToolStripMenuItem,
        this.toolsToolStripMenuItem,
        this.helpToolStripMenuItem});
      this.menuStrip.Location = new System.Drawing.Point(0, 0);
      this.menuStrip.Name = "menuStrip";
      this.menuStrip.Size = new System.Drawing.Size(1006, 24);
      this.menuStrip.TabIndex = 0;
      this.menuStrip.MouseEnter += new System.EventHandler(this.menuStrip_MouseEnter);
      this.menuStrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.menuStrip_KeyDown);
      //
      // fileToolStripMenuItem
      //
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.newToolStripMenuItem,
        this.menuFileOpenSite,
        this.toolStripSeparator2,
        this.saveToolStripMenuItem,
        this.menuFileSaveAsSite,
        this.toolStripSepSaveAs,
        this.toolStripSepExit,
        this.exitToolStripMenuItem});
      this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      this.fileToolStripMenuItem.Text = "&File";
      this.fileToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fileToolStripMenuItem_DropDownItemClicked);
      //
      // newToolStripMenuItem
      //
      this.newToolStripMenuItem.Name = "newToolStripMenuItem";
      this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
      this.newToolStripMenuItem.Text = "&New...";
      this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
      //
      // menuFileOpenSite
      //
      this.menuFileOpenSite.Name = "menuFileOpenSite";
      this.menuFileOpenSite.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
      this.menuFileOpenSite.Text = "&Open...";
      this.menuFileOpenSite.Click += new System.EventHandler(this.menuFileOpenSite_Click);
      //
      // toolStripSeparator2
      //
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      //
      // saveToolStripMenuItem
      //
      this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
      this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
      this.saveToolStripMenuItem.Text = "&Save";
      this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
      //
      // menuFileSaveAsSite
      //
      this.menuFileSaveAsSite.Name = "menuFileSaveAsSite";
      this.menuFileSaveAsSite.Text = "Save &As...";
      this.menuFileSaveAsSite.Click += new System.EventHandler(this.menuFileSaveAsSite_Click);
      //
      // toolStripSepSaveAs: heads the recent-file entries (loadMruMenus), hidden while there are none
      //
      this.toolStripSepSaveAs.Name = "toolStripSepSaveAs";
      this.toolStripSepSaveAs.Visible = false;
      //
      // toolStripSepExit: the recent-file entries go in just before it
      //
      this.toolStripSepExit.Name = "toolStripSepExit";
      //
      // exitToolStripMenuItem
      //
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.Text = "E&xit";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      //
      // editToolStripMenuItem: its items have no handlers in the program, so the menu is not shown
      //
      this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.undoToolStripMenuItem,
        this.redoToolStripMenuItem,
        this.toolStripSeparator5,
        this.cutToolStripMenuItem,
        this.copyToolStripMenuItem,
        this.pasteToolStripMenuItem,
        this.toolStripSeparator6,
        this.selectAllToolStripMenuItem});
      this.editToolStripMenuItem.Name = "editToolStripMenuItem";
      this.editToolStripMenuItem.Text = "&Edit";
      this.editToolStripMenuItem.Visible = false;
      this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
      this.undoToolStripMenuItem.Text = "&Undo";
      this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
      this.redoToolStripMenuItem.Text = "&Redo";
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
      this.cutToolStripMenuItem.Text = "Cu&t";
      this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
      this.copyToolStripMenuItem.Text = "&Copy";
      this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
      this.pasteToolStripMenuItem.Text = "&Paste";
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
      this.selectAllToolStripMenuItem.Text = "Select &All";
      //
      // toolsToolStripMenuItem
      //
      this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuToolsConnectionWizard,
        this.menuControllerWizard,
        this.menuRoomConfigurationWizard,
        this.menuToolsConfigurationWizard,
        this.toolStripSeparator1,
        this.menuToolsStorePreset,
        this.menuToolsRecallPreset,
        this.menuToolsManagePresets,
        this.menuToolsSchedulePresets,
        this.menuToolsPowerOnDefaults,
        this.toolStripSeparatorPresets,
        this.menuToolsFirFilterManager,
        this.toolStripSeparatorFirFilters,
        this.menuToolsMuteAll,
        this.menuToolsUpgradeFirmware,
        this.menuToolsSecuritySettings,
        this.menuToolsRS232Settings,
        this.menuToolsMixerSep,
        this.menuToolsMixerType,
        this.menuToolsMixMatrix,
        this.menuToolsSubmixAssign});
      this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
      this.toolsToolStripMenuItem.Text = "&Tools";
      this.toolsToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolsToolStripMenuItem_DropDownItemClicked);
      //
      // menuToolsConnectionWizard
      //
      this.menuToolsConnectionWizard.Name = "menuToolsConnectionWizard";
      this.menuToolsConnectionWizard.Text = "Co&nnection Wizard...";
      this.menuToolsConnectionWizard.Click += new System.EventHandler(this.menuToolsConnectionWizard_Click);
      //
      // menuControllerWizard
      //
      this.menuControllerWizard.Name = "menuControllerWizard";
      this.menuControllerWizard.Text = "&Controller Wizard...";
      this.menuControllerWizard.Click += new System.EventHandler(this.menuControllerWizard_Click);
      //
      // menuRoomConfigurationWizard
      //
      this.menuRoomConfigurationWizard.Name = "menuRoomConfigurationWizard";
      this.menuRoomConfigurationWizard.Text = "R&oom Combine Wizard...";
      this.menuRoomConfigurationWizard.Click += new System.EventHandler(this.menuRoomConfigurationWizard_Click);
      //
      // menuToolsConfigurationWizard
      //
      this.menuToolsConfigurationWizard.Name = "menuToolsConfigurationWizard";
      this.menuToolsConfigurationWizard.Text = "Con&figuration Wizard...";
      this.menuToolsConfigurationWizard.Click += new System.EventHandler(this.menuToolsConfigurationWizard_Click);
      //
      // toolStripSeparator1
      //
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      //
      // menuToolsStorePreset
      //
      this.menuToolsStorePreset.Name = "menuToolsStorePreset";
      this.menuToolsStorePreset.Text = "&Store Preset...";
      this.menuToolsStorePreset.Click += new System.EventHandler(this.menuToolsStorePreset_Click);
      //
      // menuToolsRecallPreset
      //
      this.menuToolsRecallPreset.Name = "menuToolsRecallPreset";
      this.menuToolsRecallPreset.Text = "&Recall Preset...";
      this.menuToolsRecallPreset.Click += new System.EventHandler(this.menuToolsRecallPreset_Click);
      //
      // menuToolsManagePresets
      //
      this.menuToolsManagePresets.Name = "menuToolsManagePresets";
      this.menuToolsManagePresets.Text = "&Manage Presets...";
      this.menuToolsManagePresets.Click += new System.EventHandler(this.menuToolsManagePresets_Click);
      //
      // menuToolsSchedulePresets
      //
      this.menuToolsSchedulePresets.Name = "menuToolsSchedulePresets";
      this.menuToolsSchedulePresets.Text = "Sc&hedule Presets...";
      this.menuToolsSchedulePresets.Click += new System.EventHandler(this.menuToolsSchedulePresets_Click);
      //
      // menuToolsPowerOnDefaults
      //
      this.menuToolsPowerOnDefaults.Name = "menuToolsPowerOnDefaults";
      this.menuToolsPowerOnDefaults.Text = "&Power-On Defaults...";
      this.menuToolsPowerOnDefaults.Click += new System.EventHandler(this.menuToolsPowerOnDefaults_Click);
      //
      // toolStripSeparatorPresets: setFirFilterMenus puts the filter manager right after it
      //
      this.toolStripSeparatorPresets.Name = "toolStripSeparatorPresets";
      //
      // menuToolsFirFilterManager
      //
      this.menuToolsFirFilterManager.Name = "menuToolsFirFilterManager";
      this.menuToolsFirFilterManager.Text = "F&IR Filter Manager...";
      this.menuToolsFirFilterManager.Click += new System.EventHandler(this.menuToolsFirFilterManager_Click);
      //
      // toolStripSeparatorFirFilters
      //
      this.toolStripSeparatorFirFilters.Name = "toolStripSeparatorFirFilters";
      //
      // menuToolsMuteAll: updateConnectionStatus tells the state by the first letter (M or U)
      //
      this.menuToolsMuteAll.Enabled = false;
      this.menuToolsMuteAll.Name = "menuToolsMuteAll";
      this.menuToolsMuteAll.Text = "Mu&te All Outputs";
      this.menuToolsMuteAll.Click += new System.EventHandler(this.menuToolsMuteAll_Click);
      //
      // menuToolsUpgradeFirmware
      //
      this.menuToolsUpgradeFirmware.Enabled = false;
      this.menuToolsUpgradeFirmware.Name = "menuToolsUpgradeFirmware";
      this.menuToolsUpgradeFirmware.Text = "&Upgrade Firmware...";
      this.menuToolsUpgradeFirmware.Click += new System.EventHandler(this.menuToolsUpgradeFirmware_Click);
      //
      // menuToolsSecuritySettings
      //
      this.menuToolsSecuritySettings.Enabled = false;
      this.menuToolsSecuritySettings.Name = "menuToolsSecuritySettings";
      this.menuToolsSecuritySettings.Text = "Securit&y Settings...";
      this.menuToolsSecuritySettings.Click += new System.EventHandler(this.menuToolsSecuritySettings_Click);
      //
      // menuToolsRS232Settings
      //
      this.menuToolsRS232Settings.Enabled = false;
      this.menuToolsRS232Settings.Name = "menuToolsRS232Settings";
      this.menuToolsRS232Settings.Text = "RS-&232 Settings...";
      this.menuToolsRS232Settings.Click += new System.EventHandler(this.menuToolsRS232Settings_Click);
      //
      // menuToolsMixerSep
      //
      this.menuToolsMixerSep.Name = "menuToolsMixerSep";
      //
      // menuToolsMixerType
      //
      this.menuToolsMixerType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuToolsMixerGating,
        this.menuToolsMixerGainSharing});
      this.menuToolsMixerType.Name = "menuToolsMixerType";
      this.menuToolsMixerType.Text = "Mi&xer Type";
      this.menuToolsMixerType.DropDownOpened += new System.EventHandler(this.menuToolsMixerType_DropDownOpened);
      this.menuToolsMixerType.Click += new System.EventHandler(this.menuToolsMixerType_Click);
      this.menuToolsMixerGating.Name = "menuToolsMixerGating";
      this.menuToolsMixerGating.Text = "&Gating";
      this.menuToolsMixerGating.Click += new System.EventHandler(this.mixerMenuItemClick);
      this.menuToolsMixerGainSharing.Name = "menuToolsMixerGainSharing";
      this.menuToolsMixerGainSharing.Text = "Gain &Sharing";
      this.menuToolsMixerGainSharing.Click += new System.EventHandler(this.mixerMenuItemClick);
      //
      // menuToolsMixMatrix
      //
      this.menuToolsMixMatrix.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuToolsMixMatrixConnectAll,
        this.menuToolsMixMatrixDisconnectAll,
        this.menuToolsMixMatrixSep});
      this.menuToolsMixMatrix.Name = "menuToolsMixMatrix";
      this.menuToolsMixMatrix.Text = "Mix M&atrix";
      this.menuToolsMixMatrixConnectAll.Name = "menuToolsMixMatrixConnectAll";
      this.menuToolsMixMatrixConnectAll.Text = "&Connect All";
      this.menuToolsMixMatrixConnectAll.Click += new System.EventHandler(this.menuToolsMixMatrixConnectAll_Click);
      this.menuToolsMixMatrixDisconnectAll.Name = "menuToolsMixMatrixDisconnectAll";
      this.menuToolsMixMatrixDisconnectAll.Text = "&Disconnect All";
      this.menuToolsMixMatrixDisconnectAll.Click += new System.EventHandler(this.menuToolsMixMatrixDisconnectAll_Click);
      this.menuToolsMixMatrixSep.Name = "menuToolsMixMatrixSep";
      //
      // menuToolsSubmixAssign
      //
      this.menuToolsSubmixAssign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuToolsSubmixAssignDefault,
        this.menuToolsSubmixAssignConnectAll,
        this.menuToolsSubmixAssignDisconnectAll,
        this.menuToolsSubmixAssignTwoWay,
        this.menuToolsSubmixAssignThreeWay});
      this.menuToolsSubmixAssign.Name = "menuToolsSubmixAssign";
      this.menuToolsSubmixAssign.Text = "Su&bmix Assign";
      this.menuToolsSubmixAssignDefault.Name = "menuToolsSubmixAssignDefault";
      this.menuToolsSubmixAssignDefault.Text = "&Default";
      this.menuToolsSubmixAssignDefault.Click += new System.EventHandler(this.menuToolsSubmixAssignDefault_Click);
      this.menuToolsSubmixAssignConnectAll.Name = "menuToolsSubmixAssignConnectAll";
      this.menuToolsSubmixAssignConnectAll.Text = "&Connect All";
      this.menuToolsSubmixAssignConnectAll.Click += new System.EventHandler(this.menuToolsSubmixAssignConnectAll_Click);
      this.menuToolsSubmixAssignDisconnectAll.Name = "menuToolsSubmixAssignDisconnectAll";
      this.menuToolsSubmixAssignDisconnectAll.Text = "D&isconnect All";
      this.menuToolsSubmixAssignDisconnectAll.Click += new System.EventHandler(this.menuToolsSubmixAssignDisconnectAll_Click);
      this.menuToolsSubmixAssignTwoWay.Name = "menuToolsSubmixAssignTwoWay";
      this.menuToolsSubmixAssignTwoWay.Text = "&Two Way";
      this.menuToolsSubmixAssignTwoWay.Click += new System.EventHandler(this.menuToolsSubmixAssignTwoWay_Click);
      this.menuToolsSubmixAssignThreeWay.Name = "menuToolsSubmixAssignThreeWay";
      this.menuToolsSubmixAssignThreeWay.Text = "T&hree Way";
      this.menuToolsSubmixAssignThreeWay.Click += new System.EventHandler(this.menuToolsSubmixAssignThreeWay_Click);
      //
      // helpToolStripMenuItem
      //
      this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.contentsToolStripMenuItem,
        this.toolStripSeparator7,
        this.aboutToolStripMenuItem});
      this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      this.helpToolStripMenuItem.Text = "&Help";
      this.helpToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.helpToolStripMenuItem_DropDownItemClicked);
      this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
      this.contentsToolStripMenuItem.Text = "&Contents";
      this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      this.aboutToolStripMenuItem.Text = "&About...";
      this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
      //
      // toolStrip
      //
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripNewButton,
        this.toolStripFileOpenButton,
        this.toolStripSaveButton,
        this.toolStripSeparator8,
        this.toolStripConfigurationWizardButton,
        this.toolsRoomConfigurationWizard,
        this.toolStripSeparator9,
        this.toolStripConnectButton,
        this.toolStripControllerButton,
        this.toolStripSeparator10,
        this.toolStripOnlineButton,
        this.toolStripOnlineDropDown,
        this.toolStripSeparator11,
        this.toolStripMuteAllButton,
        this.toolStripSeparator13,
        this.toolStripHelpButton,
        this.toolStripLastPreset,
        this.toolStripSepMode,
        this.toolStripModeLabel,
        this.toolStripSepUser,
        this.toolStripUserLabel});
      this.toolStrip.Location = new System.Drawing.Point(0, 24);
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.Size = new System.Drawing.Size(1006, 25);
      this.toolStrip.TabIndex = 1;
      this.toolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip_ItemClicked);
      this.toolStrip.MouseEnter += new System.EventHandler(this.toolStrip_MouseEnter);
      this.toolStrip.DoubleClick += new System.EventHandler(this.toolStrip_DoubleClick);
      //
      // toolStripNewButton
      //
      this.toolStripNewButton.Name = "toolStripNewButton";
      this.toolStripNewButton.Text = "New";
      this.toolStripNewButton.ToolTipText = "New Device File";
      this.toolStripNewButton.Click += new System.EventHandler(this.toolStripBackButton_Click);
      //
      // toolStripFileOpenButton
      //
      this.toolStripFileOpenButton.Name = "toolStripFileOpenButton";
      this.toolStripFileOpenButton.Text = "Open";
      this.toolStripFileOpenButton.ToolTipText = "Open Device File";
      this.toolStripFileOpenButton.Click += new System.EventHandler(this.toolStripFileOpenButton_Click);
      //
      // toolStripSaveButton
      //
      this.toolStripSaveButton.Name = "toolStripSaveButton";
      this.toolStripSaveButton.Text = "Save File to Disk";
      this.toolStripSaveButton.Click += new System.EventHandler(this.toolStripSaveButton_Click);
      //
      // toolStripSeparator8
      //
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      //
      // toolStripConfigurationWizardButton
      //
      this.toolStripConfigurationWizardButton.Name = "toolStripConfigurationWizardButton";
      this.toolStripConfigurationWizardButton.Text = "Configuration";
      this.toolStripConfigurationWizardButton.ToolTipText = "Configuration Wizard";
      this.toolStripConfigurationWizardButton.Click += new System.EventHandler(this.toolStripConfigurationWizardButton_Click);
      //
      // toolsRoomConfigurationWizard
      //
      this.toolsRoomConfigurationWizard.Name = "toolsRoomConfigurationWizard";
      this.toolsRoomConfigurationWizard.Text = "Room Combine";
      this.toolsRoomConfigurationWizard.ToolTipText = "Room Combine Wizard";
      this.toolsRoomConfigurationWizard.Click += new System.EventHandler(this.toolsRoomConfigurationWizard_Click);
      //
      // toolStripSeparator9
      //
      this.toolStripSeparator9.Name = "toolStripSeparator9";
      //
      // toolStripConnectButton
      //
      this.toolStripConnectButton.Name = "toolStripConnectButton";
      this.toolStripConnectButton.Text = "Connect";
      this.toolStripConnectButton.ToolTipText = "Connection Wizard";
      this.toolStripConnectButton.Click += new System.EventHandler(this.toolStripConnectButton_Click);
      //
      // toolStripControllerButton
      //
      this.toolStripControllerButton.Name = "toolStripControllerButton";
      this.toolStripControllerButton.Text = "Controllers";
      this.toolStripControllerButton.ToolTipText = "Controller Wizard";
      this.toolStripControllerButton.Click += new System.EventHandler(this.toolStripControllerButton_Click);
      //
      // toolStripSeparator10
      //
      this.toolStripSeparator10.Name = "toolStripSeparator10";
      //
      // toolStripOnlineButton: text, tool tip and picture come from setOnlineButton
      //
      this.toolStripOnlineButton.Name = "toolStripOnlineButton";
      this.toolStripOnlineButton.Text = "&Off-line";
      this.toolStripOnlineButton.Click += new System.EventHandler(this.toolStripOnlineButton_Click);
      //
      // toolStripOnlineDropDown: recent connections go in before toolStripOnlineSepClear
      //
      this.toolStripOnlineDropDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
      this.toolStripOnlineDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripOnlineSepClear,
        this.clearConnectionsToolStripMenuItem});
      this.toolStripOnlineDropDown.Name = "toolStripOnlineDropDown";
      this.toolStripOnlineDropDown.ToolTipText = "Recent Connections";
      this.toolStripOnlineDropDown.Click += new System.EventHandler(this.toolStripOnlineDropDown_Click);
      this.toolStripOnlineSepClear.Name = "toolStripOnlineSepClear";
      this.clearConnectionsToolStripMenuItem.Name = "clearConnectionsToolStripMenuItem";
      this.clearConnectionsToolStripMenuItem.Text = "&Clear Recent Connections";
      this.clearConnectionsToolStripMenuItem.Click += new System.EventHandler(this.clearConnectionsToolStripMenuItem_Click);
      //
      // toolStripSeparator11
      //
      this.toolStripSeparator11.Name = "toolStripSeparator11";
      //
      // toolStripMuteAllButton
      //
      this.toolStripMuteAllButton.Enabled = false;
      this.toolStripMuteAllButton.Name = "toolStripMuteAllButton";
      this.toolStripMuteAllButton.Text = "Mute Outputs";
      this.toolStripMuteAllButton.Click += new System.EventHandler(this.toolStripMuteAllButton_Click);
      //
      // toolStripSeparator13
      //
      this.toolStripSeparator13.Name = "toolStripSeparator13";
      //
      // toolStripHelpButton
      //
      this.toolStripHelpButton.Name = "toolStripHelpButton";
      this.toolStripHelpButton.Text = "Help";
      this.toolStripHelpButton.Click += new System.EventHandler(this.toolStripHelpButton_Click);
      //
      // toolStripLastPreset: "Preset: name" after a recall (setPresetText)
      //
      this.toolStripLastPreset.Name = "toolStripLastPreset";
      this.toolStripLastPreset.Text = "Preset:";
      this.toolStripLastPreset.Visible = false;
      //
      // toolStripSepMode, toolStripModeLabel
      //
      this.toolStripSepMode.Name = "toolStripSepMode";
      this.toolStripSepMode.Visible = false;
      this.toolStripModeLabel.Name = "toolStripModeLabel";
      this.toolStripModeLabel.Visible = false;
      //
      // toolStripSepUser, toolStripUserLabel: the security level, shown while online
      //
      this.toolStripSepUser.Name = "toolStripSepUser";
      this.toolStripSepUser.Visible = false;
      this.toolStripUserLabel.Name = "toolStripUserLabel";
      this.toolStripUserLabel.Text = "Security: Disabled";
      this.toolStripUserLabel.Visible = false;
      //
      // controlPanel: placed under the toolbar at the panel size when a file opens
      //
      this.controlPanel.Enabled = true;
      this.controlPanel.Location = new System.Drawing.Point(0, 49);
      this.controlPanel.Name = "controlPanel";
      this.controlPanel.Size = new System.Drawing.Size(1006, 684);
      this.controlPanel.TabIndex = 2;
      this.controlPanel.Visible = false;
      //
      // presetControlOne, presetControlTwo: the 2x preset strip (initPresetControlPanel)
      //
      this.presetControlOne.Location = new System.Drawing.Point(0, 49);
      this.presetControlOne.Name = "presetControlOne";
      this.presetControlOne.TabIndex = 3;
      this.presetControlOne.Visible = false;
      this.presetControlOne.RecallButtonClicked += new Belvirix.Mars.CommonLib.PresetControl.PresetButtonClickedDelegate(this.presetControlOne_RecallButtonClicked);
      this.presetControlOne.StoreButtonClicked += new Belvirix.Mars.CommonLib.PresetControl.PresetButtonClickedDelegate(this.presetControlOne_StoreButtonClicked);
      this.presetControlOne.ManageButtonClicked += new Belvirix.Mars.CommonLib.PresetControl.ManagePresetButtonClickedDelegate(this.presetControlOne_ManageButtonClicked);
      this.presetControlTwo.Location = new System.Drawing.Point(503, 49);
      this.presetControlTwo.Name = "presetControlTwo";
      this.presetControlTwo.TabIndex = 4;
      this.presetControlTwo.Visible = false;
      this.presetControlTwo.RecallButtonClicked += new Belvirix.Mars.CommonLib.PresetControl.PresetButtonClickedDelegate(this.presetControlTwo_RecallButtonClicked);
      this.presetControlTwo.StoreButtonClicked += new Belvirix.Mars.CommonLib.PresetControl.PresetButtonClickedDelegate(this.presetControlTwo_StoreButtonClicked);
      this.presetControlTwo.ManageButtonClicked += new Belvirix.Mars.CommonLib.PresetControl.ManagePresetButtonClickedDelegate(this.presetControlTwo_ManageButtonClicked);
      //
      // connectionTimer: enabled at the end of MainForm_Load
      //
      this.connectionTimer.Interval = 1000;
      this.connectionTimer.Tick += new System.EventHandler(this.connectionTimer_Tick);
      //
      // presetTimer
      //
      this.presetTimer.Interval = 1000;
      this.presetTimer.Tick += new System.EventHandler(this.presetTimer_Tick);
      //
      // fileOpenDialog, fileSaveDialog: extension and filter set by initResources
      //
      this.fileOpenDialog.Title = "Open Device File";
      this.fileSaveDialog.Title = "Save Device File";
      //
      // MainForm
      //
      this.AllowDrop = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(1006, 49);
      this.Controls.Add(this.presetControlTwo);
      this.Controls.Add(this.presetControlOne);
      this.Controls.Add(this.controlPanel);
      this.Controls.Add(this.toolStrip);
      this.Controls.Add(this.menuStrip);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.MainMenuStrip = this.menuStrip;
      this.MaximizeBox = false;
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
      this.Activated += new System.EventHandler(this.MainForm_Activated);
      this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
      this.DragOver += new System.Windows.Forms.DragEventHandler(this.MainForm_DragOver);
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
      this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
      this.DragLeave += new System.EventHandler(this.MainForm_DragLeave);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
      this.menuStrip.ResumeLayout(false);
      this.menuStrip.PerformLayout();
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.controlPanel)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
