/*
 * Main window of the Mars application: at startup it loads resources, installs and lists Jupiter
 * apps, reads user settings, places the window on screen, and either opens a start file or shows a
 * start menu. From there a site file is opened from disk, created from a chosen app, or downloaded
 * from a connected device. The form also keeps the most-recently-used file menu and the
 * recent-connection menu in step with the user settings. MainForm_Load sets up the shared state
 * (userSettings, appFolder, jupiterAppManager, connStatus, controlNet) that every later handler
 * uses, so nothing here may run before it. Custom window messages let the form open a file or
 * report a session timeout.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using AxCONTROLPANELACTIVEXLib;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ConfigurationWizard;
using Belvirix.Mars.ConnectionWizard;
using Belvirix.Mars.ControllerWizard;
using Belvirix.Mars.PresetWizard;
using Belvirix.Mars.RoomCombineWizard;

namespace Belvirix.Mars.MainApp
{
  public partial class MainForm : System.Windows.Forms.Form
  {
    #region Member Variables
    ///---------------------------------------------------------------
    /// Data
    ///---------------------------------------------------------------

    /// Construction data
    private string                m_StartFile        = "";

    /// Global application data
    private System.Reflection.Assembly  myAssembly = null;
    /// <summary>
    /// Built in the constructor from this form's assembly.
    /// </summary>
    private System.Resources.ResourceManager myManager = null;

    /// Networking data
    private ControlNetCom         controlNet         = null;
    private HostControl           hostControl        = null;

    /// File system data
    private AppFolders            appFolder          = null;

    /// Screen objects
    private SplashScreen          m_Splash           = null;

    /// Current document file data
    private SiteFile currSiteFile       = null;

    /// <summary>
    /// Created in MainForm_Load with the retry count from AppSettings; tracks whether the app is
    /// online and whether mode prompts and push mode are enabled.
    /// </summary>
    private ConnectionToken connStatus = null;

    private bool   mbMuteAll             = false;

    /// <summary>
    /// Starts at the wired control address from CT_Structs.
    /// </summary>
    private uint   currXMLAddress        = CT_Structs.wired_cc_address;

    private UserSettings  userSettings    = null;

    /// <summary>
    /// Menu items currently shown in the File menu for recent files; kept so the next rebuild can
    /// remove them first.
    /// </summary>
    private ToolStripMenuItem[]  mruMenus         = null;
    /// <summary>
    /// A single handler instance shared by every MRU item, created in MainForm_Load before any MRU
    /// item is built.
    /// </summary>
    private EventHandler  mruEventHandler = null;

    /// <summary>
    /// Items currently shown in the online drop-down for recent connections; kept so the next
    /// rebuild can remove them.
    /// </summary>
    private ToolStripMenuItem[]  recentConnectionMenus         = null;
    private EventHandler  recentConnectionEventHandler = null;

    private SecurityManager securityManager = null;

    private JupiterAppManager jupiterAppManager = null;
    private JupiterAppDesc currentAppDesc = null;
    private int selectJupiterAppType = 0;

    private ContWizFormEx contWizard = null;
    private bool mbInToolStrip_Click = false;

    /// Controls
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem menuFileOpenSite;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem menuFileSaveAsSite;
    private System.Windows.Forms.ToolStripSeparator toolStripSepSaveAs;
    private System.Windows.Forms.ToolStripSeparator toolStripSepExit;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem menuToolsMuteAll;
    private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton toolStripNewButton;
    private System.Windows.Forms.ToolStripButton toolStripFileOpenButton;
    private System.Windows.Forms.ToolStripButton toolStripSaveButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripButton toolStripConfigurationWizardButton;
    private System.Windows.Forms.ToolStripButton toolsRoomConfigurationWizard;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
    private System.Windows.Forms.ToolStripButton toolStripConnectButton;
    private System.Windows.Forms.ToolStripButton toolStripControllerButton;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private System.Windows.Forms.ToolStripMenuItem menuToolsConnectionWizard;
    private System.Windows.Forms.ToolStripMenuItem menuControllerWizard;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem menuToolsConfigurationWizard;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
    private System.Windows.Forms.ToolStripButton toolStripHelpButton;
    private System.Windows.Forms.ToolStripMenuItem menuToolsUpgradeFirmware;
    private AxCONTROLPANELACTIVEXLib.AxControlPanelActiveX controlPanel;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    private System.Windows.Forms.ToolStripButton toolStripOnlineButton;
    private System.Windows.Forms.ToolStripMenuItem menuToolsStorePreset;
    private System.Windows.Forms.ToolStripMenuItem menuToolsRecallPreset;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPresets;
    private System.Windows.Forms.ToolStripLabel toolStripLastPreset;
    private System.Windows.Forms.ToolStripMenuItem menuToolsManagePresets;
    private System.Windows.Forms.ToolStripMenuItem menuToolsFirFilterManager;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFirFilters;
    private System.Windows.Forms.ToolStripMenuItem menuToolsSchedulePresets;
    private System.Windows.Forms.ToolStripMenuItem menuToolsPowerOnDefaults;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
    private System.Windows.Forms.Timer connectionTimer;
    private System.Windows.Forms.ToolStripButton toolStripMuteAllButton;
    private System.Windows.Forms.OpenFileDialog fileOpenDialog;
    private System.Windows.Forms.SaveFileDialog fileSaveDialog;
    private System.Windows.Forms.ToolStripDropDownButton toolStripOnlineDropDown;
    private System.Windows.Forms.ToolStripSeparator toolStripOnlineSepClear;
    private System.Windows.Forms.ToolStripMenuItem clearConnectionsToolStripMenuItem;
    private System.Windows.Forms.ToolStripLabel toolStripModeLabel;
    private System.Windows.Forms.ToolStripSeparator toolStripSepMode;
    private System.Windows.Forms.ToolStripMenuItem menuToolsRS232Settings;
    private System.Windows.Forms.ToolStripMenuItem menuToolsMixerType;
    private System.Windows.Forms.ToolStripMenuItem menuToolsMixerGating;
    private System.Windows.Forms.ToolStripMenuItem menuToolsMixerGainSharing;
    private System.Windows.Forms.ToolStripSeparator menuToolsMixerSep;
    private System.Windows.Forms.ToolStripMenuItem menuToolsMixMatrix;
    private System.Windows.Forms.ToolStripMenuItem menuToolsMixMatrixConnectAll;
    private System.Windows.Forms.ToolStripMenuItem menuToolsMixMatrixDisconnectAll;
    private System.Windows.Forms.ToolStripMenuItem menuToolsSubmixAssign;
    private System.Windows.Forms.ToolStripMenuItem menuToolsSubmixAssignDefault;
    private System.Windows.Forms.ToolStripMenuItem menuToolsSubmixAssignConnectAll;
    private System.Windows.Forms.ToolStripMenuItem menuToolsSubmixAssignDisconnectAll;
    private System.Windows.Forms.ToolStripMenuItem menuToolsSubmixAssignTwoWay;
    private System.Windows.Forms.ToolStripMenuItem menuToolsSubmixAssignThreeWay;
    private System.Windows.Forms.ToolStripSeparator menuToolsMixMatrixSep;
    private System.Windows.Forms.ToolStripMenuItem menuToolsSecuritySettings;
    private System.Windows.Forms.ToolStripSeparator toolStripSepUser;
    private System.Windows.Forms.ToolStripLabel toolStripUserLabel;
    private PresetControl presetControlOne;
    private PresetControl presetControlTwo;
    private System.Windows.Forms.Timer presetTimer;
    private System.Windows.Forms.ToolStripMenuItem menuRoomConfigurationWizard;

    private readonly int BuildingLeft = 8;
    private readonly int BuildingTop = 26;

    #endregion

    #region MainForm Implementation

    public MainForm(SplashScreen splash, string sFile)
    {
      // The splash screen stays open through MainForm_Load, which hides, reshows and finally
      // closes it.
      m_Splash     = splash;
      // The start file may be a site file or an app package; MainForm_Load decides which by its
      // extension.
      m_StartFile  = sFile;

      // Init resource manager
      InitializeComponent();
      // InitializeComponent runs first so the designer controls exist before any resource setup
      // touches them.
      myAssembly = this.GetType().Assembly;
      myManager = new ResourceManager("Belvirix.Mars.MainApp.Properties.Resources", myAssembly);
    }

    protected override void DefWndProc(ref System.Windows.Forms.Message m)
    {
      // The open-file message carries no path; the file to open is read from AppSettings.LastFile.
      if (m.Msg == Program.openFileMsg)
      {
        try
        {
          String extension = System.IO.Path.GetExtension(AppSettings.LastFile);
          // Case-insensitive extension test: an app package is installed instead of being opened
          // as a site file, and LastFile is cleared after the install.
          if (String.Compare(extension, "." + JupiterAppManager.JupiterAppsPackageExtension, true) == 0)
          {
            jupiterAppManager.installAppsPackage(AppSettings.LastFile, false);
            AppSettings.LastFile = "";
          }
          else
          {
            onFileOpenSite(AppSettings.LastFile);
          }
        }
        catch
        {
        }
      }
      else if (m.Msg == Program.securityTimeoutMsg)
      {
        // Any error while handling either custom message is swallowed, so a failed open or message
        // box never breaks window message processing.
        try
        {
          String sMsg = "Your session has timed out.";
          String sCaption = ResourceMgr.getResString(ResourceStringName.STR_APP_NAME);
          MessageBox.Show(sMsg, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch
        {
        }
      }

      // Every message, custom or not, still reaches the default window procedure.
      base.DefWndProc(ref m);
    }

    /// <summary>
    /// Rebuilds the recent-file entries in the File menu from userSettings.FileLocations; needs
    /// userSettings and mruEventHandler set, as MainForm_Load does before calling it.
    /// </summary>
    private void loadMruMenus()
    {
      // Old entries are removed first so repeated calls do not stack duplicate items.
      if (mruMenus != null && mruMenus.Length > 0)
      {
        foreach (ToolStripMenuItem menuItem in mruMenus)
        {
          fileToolStripMenuItem.DropDownItems.Remove(menuItem);
        }
      }

      if (userSettings.FileLocations.Count > 0)
      {
        // The separator above the recent files is shown only when there is at least one entry.
        toolStripSepSaveAs.Visible = true;
        mruMenus = new ToolStripMenuItem[userSettings.FileLocations.Count];

        int index = 0;
        foreach (String fileLocation in userSettings.FileLocations)
        {
          mruMenus[index]          = new ToolStripMenuItem();
          // The ampersand makes the number a keyboard mnemonic; for "C:\sites\hall.dev" at index 0
          // the text is "&1 hall.dev", while the full path goes into the tooltip and Tag.
          mruMenus[index].Text     = String.Format("&{0} {1}", index+1, System.IO.Path.GetFileName(fileLocation));
          mruMenus[index].ToolTipText = fileLocation;
          mruMenus[index].Tag      = fileLocation;            // store the full path as the tag
          mruMenus[index].Click   += mruEventHandler;

          // The exit separator's index is looked up again on each pass because every insert shifts
          // it down; inserting each new item just before it keeps the files in list order.
          int loc = fileToolStripMenuItem.DropDownItems.IndexOf(toolStripSepExit);
          fileToolStripMenuItem.DropDownItems.Insert(loc, mruMenus[index]);

          index += 1;
        }
      }
      else
      {
        toolStripSepSaveAs.Visible = false;
      }
    }

    /// <summary>
    /// Rebuilds the recent-connection entries in the online drop-down, showing only sites whose
    /// hardware type matches the current site file's app.
    /// </summary>
    private void loadRecentConnectionMenus()
    {
      if (recentConnectionMenus != null && recentConnectionMenus.Length > 0)
      {
        foreach (ToolStripMenuItem menuItem in recentConnectionMenus)
        {
          toolStripOnlineDropDown.DropDownItems.Remove(menuItem);
        }
      }

      // With no site file open the list stays empty, so no connection entries are added.
      ArrayList siteLocations = new ArrayList();

      if (CurrSiteFile != null)
        siteLocations = userSettings.getJupiterHwSiteList(CurrSiteFile.jupiterAppDesc.JupiterHwType);

      if (userSettings.SiteLocations.Count > 0)
      {
        // The array is sized from the filtered list, not from the full SiteLocations list, so it
        // may be shorter or even empty.
        recentConnectionMenus = new ToolStripMenuItem[siteLocations.Count];

        int index = 0;
        foreach (SiteData siteData in siteLocations)
        {
          recentConnectionMenus[index]          = new ToolStripMenuItem();
          recentConnectionMenus[index].Text     = siteData.ToString();
          recentConnectionMenus[index].Tag      = siteData;
          recentConnectionMenus[index].Click   += recentConnectionEventHandler;

          // Each entry is placed just before the clear separator, so entries keep their list order
          // above the "clear" item.
          int loc = toolStripOnlineDropDown.DropDownItems.IndexOf(toolStripOnlineSepClear);
          toolStripOnlineDropDown.DropDownItems.Insert(loc, recentConnectionMenus[index]);

          index += 1;
        }
      }
    }

    /// <summary>
    /// Empties the stored site list, then rebuilds so the drop-down loses its old entries.
    /// </summary>
    private void clearRecentConnectionMenus()
    {
      userSettings.SiteLocations = new ArrayList();
      loadRecentConnectionMenus();
    }

    /// <summary>
    /// Records the site in user settings and then rebuilds the drop-down so the new site appears at
    /// once.
    /// </summary>
    private void addSiteToConnectionList(SiteData siteData)
    {
      userSettings.pushSiteLocation(siteData);
      loadRecentConnectionMenus();
    }

    /// <summary>
    /// Points both file dialogs at the device-file extension from resources; ResourceMgr.init must
    /// run before any getResString call.
    /// </summary>
    private void initResources()
    {
      ResourceMgr.init();

      fileOpenDialog.DefaultExt      = ResourceMgr.getResString(ResourceStringName.STR_FILE_DESC);
      fileOpenDialog.FileName        = String.Format("*.{0}", ResourceMgr.getResString(ResourceStringName.STR_FILE_DESC));
      // Filter reads "<AppName> Device File|*.<ext>", so only files with the resource extension
      // are listed.
      fileOpenDialog.Filter          = String.Format("{0} Device File|*.{1}", ResourceMgr.getResString(ResourceStringName.AppName), ResourceMgr.getResString(ResourceStringName.STR_FILE_DESC));

      // The save dialog copies the open dialog's settings so both use the same extension and
      // filter.
      fileSaveDialog.DefaultExt      = fileOpenDialog.DefaultExt;
      fileSaveDialog.FileName        = fileOpenDialog.FileName;
      fileSaveDialog.Filter          = fileOpenDialog.Filter;
    }

    /// <summary>
    /// Creates the Jupiter app manager for the given folder, creating the folder if needed; returns
    /// true only when the folder exists afterwards and at least one app was found.
    /// </summary>
    private bool loadJupiterAppList(String rootFolderStr)
    {
      bool bRet = false;

      // The manager is created even if the folder cannot be used, so later code can still call it
      // to install packages.
      jupiterAppManager = new JupiterAppManager(rootFolderStr);

      if (!Directory.Exists(rootFolderStr))
      {
        Directory.CreateDirectory(rootFolderStr);
      }

      // Checked again because only an existing folder can be scanned; a failing CreateDirectory
      // throws instead, and MainForm_Load's catch reports it.
      if (Directory.Exists(rootFolderStr))
      {
        jupiterAppManager.refreshApps();
        bRet = (jupiterAppManager.AppList.Count > 0);
      }
      return bRet;
    }

    private void MainForm_Load(object sender, System.EventArgs e)
    {
      // Init app
      try
      {
        // Init resources
        initResources();
        this.Icon = ResourceMgr.getResIcon(ResourceIconName.ICON_APP);
        securityManager = new SecurityManager();

        this.Text           = ResourceMgr.getResString(ResourceStringName.STR_APP_NAME);
        // Hidden during setup; it is shown only when the start menu is needed, or later by the
        // normal form startup.
        this.Visible = false;

        // Init globals
        connStatus       = new ConnectionToken(AppSettings.ConnRetries);
        appFolder        = new AppFolders();

        // The result decides below whether the bundled app package must be installed.
        bool bJApps = loadJupiterAppList(appFolder.getPath(MarsFolder.jupiterAppsData));

        // Install apps on first program run or if no apps were found
        if (AppSettings.FirstRun || !bJApps)
        {
          AppSettings.FirstRun = false;
          // The bundled package is looked for in the upgrade folder; if it is absent, startup
          // carries on with whatever apps were found.
          String s = Path.Combine(appFolder.getPath(MarsFolder.upgrade), JupiterAppManager.JupiterAppsUpgradeFileName);

          if (File.Exists(s))
          {
            // The true flag is used for this startup install; a package opened by the user passes
            // false instead.
            jupiterAppManager.installAppsPackage(s, true);
          }
        }

        if (m_StartFile.Length > 0)
        {
          // After installing apps, StartFile may be a jupiter app zip file.
          // This means the user double clicked on it to install an app.
          String extension = System.IO.Path.GetExtension(m_StartFile);
          // Clearing m_StartFile after installing a package stops the later open step from
          // treating the package as a site file.
          if (String.Compare(extension, "." + JupiterAppManager.JupiterAppsPackageExtension, true) == 0)
          {
            jupiterAppManager.installAppsPackage(m_StartFile, false);
            m_StartFile = "";
          }
        }

        // User settings must be loaded here, before loadRecentConnectionMenus and loadMruMenus
        // read them.
        userSettings = UserSettings.OpenSettingFromFile(Path.Combine(appFolder.getPath(MarsFolder.settings), AppFolders.UserSettingsFile));

        // Init events
        mruEventHandler                = new System.EventHandler(toolStripMruMenuItem_Click);
        recentConnectionEventHandler   = new System.EventHandler(toolStripOnlineDropDownMenuItem_Click);

        loadRecentConnectionMenus();

        // Working area of the screen holding the saved window position, so a position saved on a
        // monitor no longer present can be detected.
        Rectangle screenArea = Screen.GetWorkingArea( AppSettings.MainWindowLocation);

        this.Location = AppSettings.MainWindowLocation;

        // Ensure that window appears entirely on screen
        // Move it to top/left if it is off screen
        if (screenArea.Contains(this.Bounds))
        {
          this.Location = AppSettings.MainWindowLocation;
        }
        else
        {
          // If the window would not fit wholly inside that working area it is moved to the area's
          // top-left corner; its size is kept.
          this.Location = new Point(screenArea.X, screenArea.Y);
        }

        // Initialize new controls
        controlPanel.initControl();

        // Init nets
        createControlNet();

        // Init controls
        createHostControl();

        // until status is working for each app
        toolsToolStripMenuItem.DropDownItems.Remove(menuToolsConfigurationWizard);
        toolStrip.Items.Remove(toolStripConfigurationWizardButton);

        toolsToolStripMenuItem.DropDownItems.Remove(menuToolsMixerType);
        toolsToolStripMenuItem.DropDownItems.Remove(menuToolsMixerSep);
        toolsToolStripMenuItem.DropDownItems.Remove(menuToolsMixMatrix);
        toolsToolStripMenuItem.DropDownItems.Remove(menuToolsSubmixAssign);
        toolsToolStripMenuItem.DropDownItems.Remove(menuToolsRS232Settings);

        // logfile
        LogFile.setLogFilePath(appFolder.getPath(MarsFolder.settings));
        // The log path is set every run, but the log file is only started when the setting is on.
        if (AppSettings.LogFile)
        {
          LogFile.initLogFile();
        }

        // default to wired
        controlNet.ConnectionMode = CN_CONNECTION_MODE.CN_CONNECTION_WIRED;

        if (m_StartFile.Length > 0)
        {
          // Passing true here, as in onStartForm's first open; onFileOpenSite passes false.
          CurrSiteFile = openSiteFile(m_StartFile, true);
        }

        // set button states
        setOnlineButton(connStatus.Online, true);
        setTitle(CurrSiteFile);

        if (!connStatus.Online)
        {
          controlNet.ConnectionMode = CN_CONNECTION_MODE.CN_CONNECTION_WIRED;
        }

        updateConnectionStatus();

        installSampleDeviceFiles();

        // With no start file, or one that failed to open, the splash is hidden and the start menu
        // is shown over the visible main window.
        if (CurrSiteFile == null)
        {
          m_Splash.Hide();
          sizeForm();
          this.Show();
          eMarsStartMode startMode = eMarsStartMode.newFile;

          StartMenuForm startForm = new StartMenuForm(userSettings, startMode, true);

          startForm.StartPosition = FormStartPosition.CenterParent;

          if (startForm.ShowDialog(this) == DialogResult.OK)
          {
            // The splash is shown again while the chosen option loads, except for the device
            // option, which shows it itself only after the connection wizard is done.
            if (startForm.StartMode != eMarsStartMode.deviceFile)
            {
              m_Splash.StartPosition = FormStartPosition.CenterParent;
              m_Splash.Show(this);
              Application.DoEvents();
            }
            onStartForm(startForm); 
          }
          // The start form is closed whether the user accepted or cancelled it; on cancel the app
          // simply stays with no site file.
          startForm.Close();
        }
        // Buttons and title are set again because onStartForm may have changed the current site
        // file and the online state.
        setOnlineButton(connStatus.Online, true);
        setTitle(CurrSiteFile);

        loadMruMenus();

        m_Splash.Close();
        m_Splash = null;

        // The connection timer starts last, so it never ticks while startup is still running.
        connectionTimer.Enabled = true;
      }
      catch (Exception ex)
      {
        // be sure to close splash screen for exceptions during startup
        if (m_Splash != null)
        {
          m_Splash.Close();
          m_Splash = null;
        }

        string sMsg = "An error occurred during start-up.\n\n";
        sMsg += String.Format("{0}\n", ex.Message);
        sMsg += "\nPlease try re-installing the app.";
        string sCaption = ResourceMgr.getResString(ResourceStringName.STR_APP_NAME);

        MessageBox.Show(sMsg, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

      }

    }

    private void installSampleDeviceFiles()
    {
    }

    /// <summary>
    /// Copies a sample file from the data folder into the device-files folder only when it is not
    /// there yet, so user edits are never overwritten; any copy error is shown to the user instead
    /// of being thrown.
    /// </summary>
    private void copySampleDeviceFile(String filename)
    {
      String destFileName = Path.Combine(appFolder.getPath(MarsFolder.deviceFiles), filename);

      try
      {
        if (!File.Exists(destFileName))
        {
          File.Copy(Path.Combine(appFolder.getPath(MarsFolder.data), filename), destFileName, false);
        }
      }
      catch (Exception e)
      {
        String sMsg = e.Message;
        sMsg += String.Format("\n'{0}' could not be copied from Program Files.", filename);

        String sCaption = ResourceMgr.getResString(ResourceStringName.STR_APP_NAME);
        MessageBox.Show(sMsg, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Acts on the start menu choice: open an existing file, create a new file from a chosen app,
    /// or download the file stored on a device.
    /// </summary>
    private void onStartForm(StartMenuForm startForm)
    {
      if (startForm.StartMode == eMarsStartMode.existingFile)
      {
        // When no document is loaded yet there is nothing to save, so the file is opened directly;
        // otherwise onFileOpenSite handles the save prompt.
        if (CurrSiteFile == null)
        {
          // we have no document, open the selected file
          SiteFile firstSiteFile = openSiteFile(startForm.StartFileName, true);
          if (null != firstSiteFile)
          {
            CurrSiteFile = firstSiteFile;
          }
          else
          {
            // Failed to open file
            this.Cursor = Cursors.Default;
          }
        }
        else
        {
          // we have already loaded a document, open the new one that the user is asking for
          onFileOpenSite(startForm.StartFileName);
        }
      }
      else if (startForm.StartMode == eMarsStartMode.newFile)
      {
        if (startForm.SelectedJupiterApp == "")
        {
          // A null result means the user cancelled app selection, and nothing is opened.
          currentAppDesc = openSelectAppForm(jupiterAppManager);
          if (null == currentAppDesc)
            return;

          CurrSiteFile = openSiteFile(createNewSiteFile("Default Belvirix Jupiter", currentAppDesc));
          if (null == CurrSiteFile)
          {
            // Failed to open file
            this.Cursor = Cursors.Default;

            String sMsg = "";
            sMsg += String.Format("Unable to load Jupiter application\n\n{0}\n\n", currentAppDesc);
            sMsg += "Please try re-installing application.";

            String sCaption = "Jupiter App Error";
            MessageBox.Show(sMsg, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      else if (startForm.StartMode == eMarsStartMode.deviceFile)
      {
        try
        {
          // get a new site file
          SiteFile newSiteFile = createNewSiteFile("Default Belvirix Jupiter", null);

          // Mode prompts and push mode are turned off for the download; the finally block turns
          // prompts back on whether or not the download worked.
          connStatus.NoModePrompt = true;
          connStatus.PushMode = false;

          SiteData firstSiteData = startForm.StartSiteData;
          bool bModifyFileInfo = false;
          // If the start form gave no device, the connection wizard asks the user for one.
          if (null == firstSiteData)
          {
            firstSiteData = openConnectionWizard(newSiteFile, ref bModifyFileInfo, false);
          }

          if (firstSiteData.unitIPAddress != null)
          {
            // start download
            m_Splash.StartPosition = FormStartPosition.CenterParent;
            m_Splash.Show(this);
            Application.DoEvents();

            // set the site data
            newSiteFile.siteData = firstSiteData;

            // download the first site file
            SiteFile firstSiteFile = downloadSiteFile(newSiteFile);

            // Attempt to load the file
            if (null == firstSiteFile)
            {
              // The exception message is shown by the catch below, and no site file is left
              // current.
              currSiteFile = null;
              throw new Exception("Unable to retrieve saved Device File from device.\n Please connect to this device via the 'Use Computer Device File' option.");
            }
            else
            {
              firstSiteFile.siteData = firstSiteData;

              // get the correct JupiterApp
              if (firstSiteFile != null)
              {
                // The downloaded file only names its app; the description is replaced by the
                // matching app installed on this computer.
                firstSiteFile.jupiterAppDesc = jupiterAppManager.findAppFromName(firstSiteFile.jupiterAppDesc.AppName);
              }

              // open the downloaded file
              CurrSiteFile = openSiteFile(firstSiteFile);
              // Goes online only after the downloaded file has become the current document.
              goOnline();
            }
          }

        }
        catch (Exception ex)
        {
          String sCaption = ResourceMgr.getResString(ResourceStringName.STR_APP_NAME);
          MessageBox.Show(ex.Message, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
          // The error is both shown to the user and written to the console.
          Console.WriteLine("Error in onStartForm: " + ex.Message);
        }
        finally
        {
          // Disable the no mode prompt at this point because changing presets or other
          // actions that come after could prompt the user with the connection mode and muck things up.
          connStatus.NoModePrompt = false;
        }
      }
    }

    /// <summary>
    /// Edits a copy of the current FIR filter data, so cancelling leaves the site file unchanged;
    /// needs a current site file.
    /// </summary>
    private void openFirFilterManager()
    {
      FirFilterManagerForm firFilterMgrForm = new FirFilterManagerForm((FirFilterData)CurrSiteFile.firFilterData.Clone());

      if (DialogResult.OK == firFilterMgrForm.ShowDialog(this))
      {
        // On OK the result is cloned again, so the site file holds its own copy and not the
        // dialog's object.
        CurrSiteFile.firFilterData = (FirFilterData)firFilterMgrForm.getFirFilterData().Clone();

        // download the fir filters
        downloadFirFilters(CurrSiteFile.firFilterData, controlNet.ConnectionMode);

        // After the filters are sent using the current connection mode, the server strings are
        // read back, and the file is marked changed so a save prompt follows.
        readJupiterServerStrings(controlNet.ConnectionMode);

        CurrSiteFile.IsDirty               = true;

      }
      firFilterMgrForm.Close();
    }

    private void menuToolsFirFilterManager_Click(object sender, System.EventArgs e)
    {
      openFirFilterManager();
    }

    /// <summary>
    /// Because of the Conditional attribute, calls to this method are left out of the build unless
    /// the Jupiter symbol is defined.
    /// </summary>
    [Conditional("Jupiter")]
    private void setFirFilterMenus(bool bShow)
    {
      try
      {
        // Both items are removed first so that calling this again never inserts them twice; errors
        // from the remove are ignored.
        toolsToolStripMenuItem.DropDownItems.Remove(menuToolsFirFilterManager);
        toolsToolStripMenuItem.DropDownItems.Remove(toolStripSeparatorFirFilters);
      }
      catch
      {
      }

      if (bShow)
      {
        int loc = toolsToolStripMenuItem.DropDownItems.IndexOf(toolStripSeparatorPresets);

        // Placed right after the presets separator: the manager item first, then its own
        // separator.
        toolsToolStripMenuItem.DropDownItems.Insert(loc + 1, menuToolsFirFilterManager);
        toolsToolStripMenuItem.DropDownItems.Insert(loc + 2, toolStripSeparatorFirFilters);
      }
    }
 
    /// <summary>
    /// Calls are left out of the build unless the Mars722 symbol is defined; the label and
    /// separator are only ever shown here, never hidden.
    /// </summary>
    [Conditional("Mars722")]
    private void setActivePanel(SiteFile siteFile)
    {
      if (siteFile != null)
      {
        if (!toolStripModeLabel.Visible)
        {
          toolStripModeLabel.Visible  = true;
          toolStripSepMode.Visible    = true;
        }
      }
    }

    /// <summary>
    /// Asks whether to save the current file and returns Yes, No or Cancel for the caller to act
    /// on; needs a current site file.
    /// </summary>
    private DialogResult promptForSave()
    {
      string sMsg;
      string sCaption = ResourceMgr.getResString(ResourceStringName.STR_APP_NAME);
      string fileName = System.IO.Path.GetFileName(CurrSiteFile.fileName);
      // An empty file name means the file has never been saved, so it is shown as 'Untitled'.
      if (fileName == "")//new file
      {
        fileName = "'" + "Untitled"+ "'";
      }
      sMsg = string.Format("Would you like to save your changes to {0}?", fileName);
      DialogResult res = MessageBox.Show(sMsg, sCaption, 
                                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

      return res;
    }

    private void onFileOpenSiteWithPrompt()
    {
      // Folder and file pattern are reset each time so the dialog always opens in the device-files
      // folder and shows device files.
      fileOpenDialog.InitialDirectory = appFolder.getPath(MarsFolder.deviceFiles);
      fileOpenDialog.FileName = String.Format("*.{0}", ResourceMgr.getResString(ResourceStringName.STR_FILE_DESC));

      if (DialogResult.OK == fileOpenDialog.ShowDialog(this))
      {
        onFileOpenSite(fileOpenDialog.FileName);
      }
    }

    /// <summary>
    /// Opens a site file from a path, offering to save a changed current file first; the wait
    /// cursor covers the whole operation.
    /// </summary>
    private void onFileOpenSite(String fileName)
    {
      using (new AutoWaitCursor(this))
      {
        bool bPromptForSave = true;

        // Check whether the user is trying to open the same file we have open
        if (CurrSiteFile != null && String.Equals(CurrSiteFile.fileName, fileName))
        {
          string sMsg = "Discard changes and re-open saved device file?";
          if (DialogResult.No == MessageBox.Show(sMsg, ResourceMgr.getResString(ResourceStringName.STR_APP_NAME), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
          {
            return;
          }

          // They instead of saving these changes want to just revert
          bPromptForSave = false;
        }

        // Starts as Yes so that with no document, or an unchanged one, the open goes ahead without
        // asking.
        DialogResult dr = DialogResult.Yes;
        if (CurrSiteFile != null)
        {
          // prompt to save the existing file
          if (bPromptForSave && CurrSiteFile.IsDirty)
          {
            dr = promptForSave();

            if (dr == DialogResult.Yes)
            {
              // The file is saved before the new one is opened; answering No discards the changes.
              saveSiteMainFile(CurrSiteFile);
            }
          }
        }

        // Only Cancel stops the open.
        if (dr != DialogResult.Cancel)
        {
          SiteFile openedSiteFile = openSiteFile(fileName, false);

          if (null != openedSiteFile)
          {
            CurrSiteFile = openedSiteFile;

            setOnlineButton(connStatus.Online, true);
            setTitle(CurrSiteFile);
            // A newly opened file always starts in wired connection mode.
            controlNet.ConnectionMode = CN_CONNECTION_MODE.CN_CONNECTION_WIRED;
          }
          else
          {
            // Failed to open file
            this.Cursor = Cursors.Default;

            String sMsg = "";
            sMsg += String.Format("Unable to load Jupiter application for file\n\n{0}\n\n", fileName);
            sMsg += "Please try re-installing application.";
            String sCaption = "Jupiter App Error";
            MessageBox.Show(sMsg, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
    }

    #endregion
  }
}
