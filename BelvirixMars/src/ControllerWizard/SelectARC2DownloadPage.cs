/*
 * Builds a wizard page that lets the user simulate, download to, or upgrade the firmware of the
 * controller held in an ARC2Menu. setHostControl, setControlNet and setPresetData must run before
 * arcData is assigned, because the arcData setter calls hostControl.IsConnected and the click
 * handlers use all three references. Assigning arcData lays out the page. For the web-type
 * controller it hides the lower panel and turns Simulate into a browser launch. For other types it
 * enables Download and Upgrade only when online, shows Upgrade only for ARC2, and fills in
 * firmware versions. The Download and Upgrade handlers disable the parent during the blocking host
 * call, then report the integer result (0 is success) in a message box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page for simulating, downloading to and upgrading an ARC controller.
    /// </summary>
    public class SelectARC2DownloadPage : WizardPageBase
    {
        /// <summary>
        /// Host link used for connection state, the IP address, firmware queries, download and
        /// upgrade; it must be set before arcData is assigned, since the setter calls IsConnected
        /// on it.
        /// </summary>
        private HostControl hostControl;
        /// <summary>
        /// Backing field for arcData; null until it is assigned, yet every click handler reads it
        /// without a check.
        /// </summary>
        private ARC2Menu m_arcData = null;
        /// <summary>
        /// Handed to the emulator dialog; its ConnectionMode is switched temporarily in
        /// cmdSimulate_Click.
        /// </summary>
        private ControlNetCom controlNet;
        /// <summary>
        /// Passed to controlNet only at the moment Simulate is clicked.
        /// </summary>
        private Presets m_Presets = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hidden while the emulator dialog is open and shown again once the dialog returns.
        /// </summary>
        private MenuArc menuArc;
        private System.Windows.Forms.Button cmdSimulate;
        private System.Windows.Forms.Button cmdDownload;
        private System.Windows.Forms.Button cmdUpgrade;

        /// <summary>
        /// The constructor.
        /// </summary>
        public SelectARC2DownloadPage()
        {
            // Creates the controls; cmdUpgrade starts disabled until the arcData setter enables
            // it.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the link to the module level presets data.
        /// </summary>
        /// <param name="presets">The presets</param>
        public void setPresetData(Presets presets)
        {
            m_Presets = presets;
        }

        /// <summary>
        /// Saves access to the host control through which download and
        /// upgrade code is available.
        /// </summary>
        /// <param name="hostControl">The host control</param>
        public void setHostControl(HostControl hostControl)
        {
            // Must be called before arcData is assigned, because the setter and displayFWInfo use
            // this reference at once.
            this.hostControl = hostControl;
        }

        /// <summary>
        /// Sets the ControlNet object used for simulations.
        /// </summary>
        /// <param name="ctrlNet">The ControlNet object</param>
        public void setControlNet( ControlNetCom ctrlNet )
        {
            controlNet = ctrlNet;
        }
        private System.Windows.Forms.Label lblSimulateHelp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblUpgradeHelp;
        /// <summary>
        /// Reused for every upgrade; its FileName is reset to the search pattern before each
        /// display.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog fileOpenDialog;
        private System.Windows.Forms.Label lblUpgradeOffline;
        private System.Windows.Forms.Label lblDownloadOffline;
        /// <summary>
        /// The Tag of both firmware labels holds fixed prefix text, which displayFWInfo joins with
        /// the version each time it rebuilds Text.
        /// </summary>
        private System.Windows.Forms.Label lblLatestFirmwareVersion;
        private System.Windows.Forms.Label lblCurrentFirmwareVersion;
        private System.Windows.Forms.Panel pnlLower;
        /// <summary>
        /// A read-only RichTextBox used as a label; for the web controller it is shown only when
        /// offline, where it reads "(off-line)".
        /// </summary>
        private System.Windows.Forms.RichTextBox lblArcWebLink;
        private System.Windows.Forms.Label lblArcName;


        /// <summary>
        /// The ARC 2 to download to.
        /// </summary>
        public ARC2Menu arcData
        {
            /// <summary>
            /// Gets the ARC 2.
            /// </summary>
            get
            {
                return m_arcData;
            }
            /// <summary>
            /// Sets the ARC 2.
            /// </summary>
            set
            {
                m_arcData = value;

                // The online state is sampled once here; within this page, the button states are
                // recomputed only when arcData is assigned again.
                bool online = hostControl.IsConnected();

                //update dialog's buttons active status
                if ( m_arcData.cType == eControllerType.arcWeb )
                {
                    
                    // The web controller has no download, upgrade or firmware section, so the
                    // whole lower panel is hidden.
                    pnlLower.Visible = false;
                    
                    //build link to arc-web device
                    if ( online )
                    {
                        string hostLink = ControlNetCom.formatIPAddressStr(this.hostControl.getIPAddress());
                    }

                    lblSimulateHelp.Text = "Click 'Launch ARC-WEB' to view the ARC-WEB interface in your web browser.";
                    this.Description = "If Online, the ARC-WEB programming was downloaded to hardware and " +
                        "the launch button will open your web browser and go to the " +
                        "ARC-WEB interface.\nIf Off-line, the ARC-WEB programming was " +
                        "added to your device file and will be downloaded to hardware " +
                        "when you go Online.";

                    // The link box is resized and moved each time the web case is set up, next to
                    // the Launch button.
                    lblArcWebLink.Visible = true;
                    lblArcWebLink.Size = new System.Drawing.Size( 230, 18 );
                    lblArcWebLink.Location = new System.Drawing.Point( 436, 130 );
                    if ( online )
                    {
                        lblArcWebLink.Visible = false;
                    }
                    else
                    {
                        lblArcWebLink.Text = "(off-line)";
                    }

                    // Launch needs the device online because the browser is pointed at the host's
                    // IP address.
                    this.cmdSimulate.Enabled = online;
                    this.cmdSimulate.Text = "&Launch ARC-WEB...";

                }
                else
                {   //Not the ARC-WEB device
                    // For non-web types Simulate is always enabled, since simulation needs no
                    // hardware.
                    cmdSimulate.Enabled = true;
                    pnlLower.Visible = true;
                    lblArcWebLink.Visible = false;

                    // The type string fills the button text and help; the '&' marks the button's
                    // access key.
                    string sARCtype = Controller.getControllerTypeString(m_arcData.getControllerType());
                    cmdSimulate.Text = string.Format("&Simulate {0}...", sARCtype);
                    // Every {0} in this template is replaced by the same type string when it is
                    // formatted below.
                    string simHelp = "Click Simulate {0} to preview your {0} programming. This function does not require hardware. " +
                        "The Simulate {0} window mirrors {0} hardware in appearance and function. Press MENU to cycle through " +
                        "menus. Press UP or DOWN to adjust settings.";

                    lblSimulateHelp.Text = string.Format( simHelp, sARCtype );
                    
                    // Both hardware actions require a live connection; the visibility of Upgrade
                    // is decided separately by type.
                    cmdDownload.Enabled = online;
                    cmdUpgrade.Enabled = online;

                    //Show off-line notice
                    lblDownloadOffline.Visible = !online;

                    // Only the ARC2 type offers an upgrade; other non-web types get simulate and
                    // download only.
                    bool showUpgrade = (m_arcData.cType == eControllerType.ARC2);

                    cmdUpgrade.Visible = showUpgrade;

                    //Show off-line notice
                    lblUpgradeOffline.Visible = (online? false : showUpgrade);
                    // The upgrade help follows showUpgrade, while the upgrade off-line notice
                    // needs Upgrade to be both shown and offline.
                    lblUpgradeHelp.Visible =showUpgrade;
                    if(showUpgrade)
                        this.Description = string.Format( "Within this step, {0} programming can first be simulated. If satisfied, " +
                            "download it to the {0} controller. Depending upon {0} or device " +
                            "revision, it may be necessary to upgrade the {0}’s firmware.",
                            Controller.getControllerTypeString(m_arcData.getControllerType()));
                    else
                        this.Description = "Within this step, ARC-FP programming can first be simulated. " +
                            "If satisfied, download it to the ARC-FP controller. " ;

                    // Must come after the button states are set, because displayFWInfo reads
                    // cmdUpgrade.Enabled and Visible.
                    displayFWInfo(m_arcData.rs485Address);
                }
            }
        }

        /// <summary>
        /// Displays the current and available firmware versions in the 
        /// firmware part of this wizard page.
        /// </summary>
        private void displayFWInfo(int rs485Address)
        {
            // The version labels appear only when Upgrade is both enabled and visible, that is, an
            // online ARC2.
            this.lblCurrentFirmwareVersion.Visible = this.cmdUpgrade.Enabled && this.cmdUpgrade.Visible;
            this.lblLatestFirmwareVersion.Visible = this.cmdUpgrade.Enabled && this.cmdUpgrade.Visible;
            // The color is reset first so that a path that skips the comparison leaves the text
            // black.
            this.lblCurrentFirmwareVersion.ForeColor = Color.Black;

            // The query runs whenever Upgrade is enabled, including online types where the button
            // is hidden; the labels stay hidden in that case.
            if (this.cmdUpgrade.Enabled)
            {
                // if the current version is retrieved, use it.  Check
                // to see if it is not up to date and color appropriately
                float ver = (float)0;
                bool result = this.hostControl.getARCFirmwareVersion(rs485Address, eControllerClass.ARC2, ref ver);
                if (result)
                {
                    // The invariant culture keeps '.' as the decimal separator; "#0.00" gives two
                    // decimals, so Tag "Reported Firmware Version:" with ver 2.5 yields "Reported
                    // Firmware Version: v2.50".
                    this.lblCurrentFirmwareVersion.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} v{1:#0.00}",
                        (string)lblCurrentFirmwareVersion.Tag, ver);
                }
                else
                {
                    // On a failed query the label shows its prefix followed by the controller type
                    // and the RS-485 address it tried.
                    this.lblCurrentFirmwareVersion.Text = ((string)this.lblCurrentFirmwareVersion.Tag)
                        + string.Format(" {0} is not present at address #{1}.",
                        Controller.getControllerTypeString(m_arcData.getControllerType()), rs485Address);
                }

                // no matter what, set latest firmware version at the
                // line item below the current one.
                this.lblLatestFirmwareVersion.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}  v{1:#0.00}",
                    (string)this.lblLatestFirmwareVersion.Tag, HostControl.getIdealARC2FirmwareVersion());

                // An older reported version is shown in dark red; for example, 1.90 against an
                // ideal of 2.00 turns red, and 2.00 stays black.
                if (ver < HostControl.getIdealARC2FirmwareVersion())
                {
                    this.lblCurrentFirmwareVersion.ForeColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    this.lblCurrentFirmwareVersion.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        /// <summary>
        /// Handler for download
        /// </summary>
        private void cmdDownload_Click(object sender, System.EventArgs e)
        {
            string title = string.Format("{0} Download", Controller.getControllerTypeString(m_arcData.getControllerType()));
            string CaptionOfMessageBox = ResourceMgr.getResString(ResourceStringName.APP_NAME);
            try
            {
                // downloadARC2 blocks the UI thread, so the parent is disabled with a wait cursor
                // and restored both after the call and in the catch.
                this.Parent.Cursor = Cursors.WaitCursor;
                this.Parent.Enabled = false;

                // Completeness is checked before the download so that a partial-download note can
                // be added to the success message.
                bool wasComplete = this.hostControl.isARC2Complete(m_arcData);
                int result = this.hostControl.downloadARC2(m_arcData);

                this.Parent.Cursor = Cursors.Default;
                this.Parent.Enabled = true;
                string sMessageBoxText = "";
                MessageBoxIcon messageIcon = System.Windows.Forms.MessageBoxIcon.Information;
                // A result of 0 counts as success; any other code is an error.
                if (result == 0)
                {
                    sMessageBoxText = string.Format("'{0}' was downloaded successfully.", this.m_arcData.ARCName);
                    if (!wasComplete)
                    {
                        sMessageBoxText += "\n\nNote:  Some menus were not downloaded because their 'Parameter' was not set.";
                    }
                }
                else
                {
                    messageIcon = System.Windows.Forms.MessageBoxIcon.Error;
                    // Only {1}, the name, appears in this text. The string returned by
                    // getARC2ErrorString is itself used as a format, with the RS-485 address as
                    // {0}.
                    sMessageBoxText = string.Format("'{1}' download was unsuccessful.\n", result,this.m_arcData.ARCName);
                    sMessageBoxText += string.Format(HostControl.getARC2ErrorString(result, m_arcData.getControllerType()), m_arcData.rs485Address);
                }
                MessageBox.Show(sMessageBoxText, CaptionOfMessageBox, MessageBoxButtons.OK, messageIcon);
            }
            catch (System.Exception exp)
            {
                // An exception skips the normal restore, so the cursor and the enabled state are
                // reset here as well.
                MessageBox.Show("Unexpected Runtime Error: " + exp.Message, CaptionOfMessageBox, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Parent.Cursor = Cursors.Default;
                this.Parent.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the ARC simulation dialog.
        /// </summary>
        private void cmdSimulate_Click(object sender, System.EventArgs e)
        {
            string caption;
            string message;

            // disregard if not enabled
            if (!this.cmdSimulate.Enabled)
                return;

            //web interface
            if ( this.m_arcData.cType == eControllerType.arcWeb )
            {
                // get appropriate IP address
                string ip = ControlNetCom.formatIPAddressStr(this.hostControl.getIPAddress());

                // create web GUI URL
                string url = this.m_arcData.getWebArcUrl(ip);

                // Process.Start with a URL hands it to the shell, which normally opens the default
                // browser; any failure is shown to the user.
                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception ex)
                {
                    message = String.Format("An error occurred opening ‘{0}’. \n\n", url);
                    message += ex.Message;
                    message += ".\n\nPlease try re-installing app.";
 
                    caption = ResourceMgr.getResString(ResourceStringName.APP_NAME);
                    MessageBox.Show( message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Returning here keeps the web path from touching the presets, the connection mode
                // or the emulator.
                return;
            }

            // disable button, so no re-entrance
            this.cmdSimulate.Enabled = false;

            // send presets during this call only
            controlNet.setPresets(m_Presets);

            // set up emulator dialog with the ARC, the ControlNet object
            // and the host control.
            ARC2Emulator dlg = new ARC2Emulator(this.m_arcData, this.controlNet, this.hostControl);
            // With Manual placement the emulator opens at the parent form's top-left corner.
            dlg.StartPosition = FormStartPosition.Manual;
            dlg.Location = ParentForm.Location;
            this.menuArc.Visible = false;

            // temporarily forces the connection type to 'Serial' and then resets
            // it to 'Auto' in order to negate the Control Net's delayed connection
            // process from interfering with the emulator's activity.
            bool connChanged = false;
            // Only cnAuto is changed, and it is changed to cnOnLine. The override lasts just
            // through the fade loop, because auto mode is restored before the dialog is shown.
            if(this.controlNet.ConnectionMode == CN_CONNECTION_MODE.cnAuto)
            {
                connChanged = true;
                this.controlNet.ConnectionMode = CN_CONNECTION_MODE.cnOnLine;
            }

            // fade out window
            for(int i = 1; i <= 14; i++)
            {
                // Fourteen steps of 0.05 lower the opacity by 0.70, e.g. from 1.0 to about 0.30,
                // with 10 ms sleeps (about 140 ms) blocking the UI thread.
                this.ParentForm.Opacity -= 0.05;
                System.Threading.Thread.Sleep(10);
            }

            // restart auto connection mode.
            if(connChanged)
            {
                this.controlNet.ConnectionMode = CN_CONNECTION_MODE.cnAuto;
            }

            // The dialog is modal; the code below runs only after the user closes the emulator.
            dlg.ShowDialog(this);

            // restore to full opacity
            this.ParentForm.Opacity = 100;
            // Undoes the hiding done before the dialog, then releases the dialog and re-enables
            // Simulate.
            this.menuArc.Visible = true;
            dlg.Close();

            // reset simulate button
            this.cmdSimulate.Enabled = true;
        }

        /// <summary>
        /// Handler for firmware upgrade.
        /// </summary>
        private void cmdUpgrade_Click(object sender, System.EventArgs e)
        {
            try
            {
                // ask the user to locate a suitable firmware upgrade file on his system
                AppFolders appFolder = new AppFolders();
                // The picker starts in the application's upgrade folder, and the paths involved
                // are written to the log.
                fileOpenDialog.InitialDirectory = appFolder.getPath( MarsFolder.upgrade );
                LogFile.writeLine("////////ARC-2 Upgrade Firmware Paths: /////////");
                LogFile.writeLine("appFolder.getPath(MarsFolder.upgrade)='" + appFolder.getPath( MarsFolder.upgrade ) + "'");
                LogFile.writeLine("fileOpenDialog.InitialDirectory='"+ fileOpenDialog.InitialDirectory+"'\n");
                
                // Resets the pattern, because the previous selection is left in FileName after
                // each use.
                fileOpenDialog.FileName = "Arc2*.bin";
                DialogResult result = fileOpenDialog.ShowDialog(this);
                if( result == DialogResult.OK)
                {
                    string filePath = fileOpenDialog.FileName;
                    this.Parent.Cursor = Cursors.WaitCursor;
                    this.Parent.Enabled = false;
                    
                    // The upgrade call blocks with the parent disabled, followed by a fixed
                    // 10-second sleep on the UI thread before control returns.
                    int retVal = this.hostControl.upgradeARC(m_arcData.rs485Address, filePath, true);
                    System.Threading.Thread.Sleep(10000); //wait in case user decides to connect
                    this.Parent.Cursor = Cursors.Default;
                    this.Parent.Enabled = true;
                    string sMessageBoxText = "";
                    MessageBoxIcon messageIcon = System.Windows.Forms.MessageBoxIcon.Information;
                    // As with download, 0 means success and other codes are turned into text by
                    // getARC2UpgradeErrorString, with the address as {0}.
                    if ( retVal == 0	)
                    {
                        sMessageBoxText = string.Format( "'{0}' was upgraded successfully.", this.m_arcData.ARCName);
                    }
                    else
                    {
                        messageIcon = System.Windows.Forms.MessageBoxIcon.Error;
                        sMessageBoxText = string.Format("'{1}' upgrade was unsuccessful.\n", retVal, m_arcData.ARCName);
                        sMessageBoxText += string.Format(HostControl.getARC2UpgradeErrorString(retVal, m_arcData.getControllerType()), m_arcData.rs485Address);
                    }
                    // Processes pending window messages so the re-enabled parent can repaint
                    // before the firmware query.
                    System.Windows.Forms.Application.DoEvents();

                    // Refreshes the version labels so the user sees the firmware reported after
                    // the upgrade.
                    displayFWInfo(m_arcData.rs485Address);

                    string CaptionOfMessageBox = ResourceMgr.getResString(ResourceStringName.APP_NAME);
                    MessageBox.Show(sMessageBoxText, CaptionOfMessageBox, MessageBoxButtons.OK, messageIcon);
                }

            }
            catch (System.Exception exp)
            {
                // An exception skips the normal restore, so the parent's cursor and enabled state
                // are reset here.
                MessageBox.Show("Unexpected Runtime Error: " + exp.Message, "ARC-2 Upgrade");
                this.Parent.Cursor = Cursors.Default;
                this.Parent.Enabled = true;
            }
        }
        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer's component container when called with disposing set, then defers
        /// to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. pnlLower groups every download, upgrade and firmware control, so a
        /// single Visible toggle hides them all, and each firmware label's Tag stores the prefix
        /// that displayFWInfo reuses.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARC2DownloadPage));
            this.cmdSimulate = new System.Windows.Forms.Button();
            this.cmdDownload = new System.Windows.Forms.Button();
            this.cmdUpgrade = new System.Windows.Forms.Button();
            this.lblSimulateHelp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUpgradeHelp = new System.Windows.Forms.Label();
            this.fileOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.lblUpgradeOffline = new System.Windows.Forms.Label();
            this.lblDownloadOffline = new System.Windows.Forms.Label();
            this.lblLatestFirmwareVersion = new System.Windows.Forms.Label();
            this.lblCurrentFirmwareVersion = new System.Windows.Forms.Label();
            this.pnlLower = new System.Windows.Forms.Panel();
            this.lblArcWebLink = new System.Windows.Forms.RichTextBox();
            this.lblArcName = new System.Windows.Forms.Label();
            this.menuArc = new MenuArc();
            this.pnlLower.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSimulate
            // 
            this.cmdSimulate.AutoSize = true;
            this.cmdSimulate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSimulate.Location = new System.Drawing.Point(251, 125);
            this.cmdSimulate.Name = "cmdSimulate";
            this.cmdSimulate.Size = new System.Drawing.Size(176, 23);
            this.cmdSimulate.TabIndex = 1;
            this.cmdSimulate.Text = "&Simulate ARC-2...";
            this.cmdSimulate.UseVisualStyleBackColor = true;
            this.cmdSimulate.Click += new System.EventHandler(this.cmdSimulate_Click);
            // 
            // cmdDownload
            // 
            this.cmdDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdDownload.Location = new System.Drawing.Point(0, 0);
            this.cmdDownload.Name = "cmdDownload";
            this.cmdDownload.Size = new System.Drawing.Size(176, 23);
            this.cmdDownload.TabIndex = 3;
            this.cmdDownload.Text = "&Download to ARC-2...";
            this.cmdDownload.UseVisualStyleBackColor = true;
            this.cmdDownload.Click += new System.EventHandler(this.cmdDownload_Click);
            // 
            // cmdUpgrade
            // 
            this.cmdUpgrade.AutoSize = true;
            this.cmdUpgrade.Enabled = false;
            this.cmdUpgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdUpgrade.Location = new System.Drawing.Point(0, 96);
            this.cmdUpgrade.Name = "cmdUpgrade";
            this.cmdUpgrade.Size = new System.Drawing.Size(176, 23);
            this.cmdUpgrade.TabIndex = 5;
            this.cmdUpgrade.Text = "&Upgrade ARC-2 Firmware...";
            this.cmdUpgrade.UseVisualStyleBackColor = true;
            this.cmdUpgrade.Click += new System.EventHandler(this.cmdUpgrade_Click);
            // 
            // lblSimulateHelp
            // 
            this.lblSimulateHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblSimulateHelp.Location = new System.Drawing.Point(250, 151);
            this.lblSimulateHelp.Name = "lblSimulateHelp";
            this.lblSimulateHelp.Size = new System.Drawing.Size(473, 62);
            this.lblSimulateHelp.TabIndex = 2;
            this.lblSimulateHelp.Text = resources.GetString("lblSimulateHelp.Text");
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(473, 62);
            this.label2.TabIndex = 4;
            this.label2.Text = "Click Download to ARC-2 to send the programming to the ARC-2 hardware.";
            // 
            // lblUpgradeHelp
            // 
            this.lblUpgradeHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgradeHelp.Location = new System.Drawing.Point(-1, 122);
            this.lblUpgradeHelp.Name = "lblUpgradeHelp";
            this.lblUpgradeHelp.Size = new System.Drawing.Size(473, 25);
            this.lblUpgradeHelp.TabIndex = 6;
            this.lblUpgradeHelp.Text = "Click Upgrade ARC-2 Firmware to update the ARC-2’s firmware to the latest revision" +
                "";
            // 
            // fileOpenDialog
            // 
            this.fileOpenDialog.AddExtension = false;
            this.fileOpenDialog.FileName = "Arc2*.bin";
            this.fileOpenDialog.Filter = "ARC-2 Firmware File|*.bin";
            this.fileOpenDialog.Title = "Select ARC-2 Firmware File to Upgrade";
            // 
            // lblUpgradeOffline
            // 
            this.lblUpgradeOffline.AutoSize = true;
            this.lblUpgradeOffline.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgradeOffline.Location = new System.Drawing.Point(182, 102);
            this.lblUpgradeOffline.Name = "lblUpgradeOffline";
            this.lblUpgradeOffline.Size = new System.Drawing.Size(46, 13);
            this.lblUpgradeOffline.TabIndex = 138;
            this.lblUpgradeOffline.Text = "(Off-line)";
            // 
            // lblDownloadOffline
            // 
            this.lblDownloadOffline.AutoSize = true;
            this.lblDownloadOffline.BackColor = System.Drawing.Color.Transparent;
            this.lblDownloadOffline.Location = new System.Drawing.Point(182, 5);
            this.lblDownloadOffline.Name = "lblDownloadOffline";
            this.lblDownloadOffline.Size = new System.Drawing.Size(46, 13);
            this.lblDownloadOffline.TabIndex = 137;
            this.lblDownloadOffline.Text = "(Off-line)";
            // 
            // lblLatestFirmwareVersion
            // 
            this.lblLatestFirmwareVersion.AutoSize = true;
            this.lblLatestFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblLatestFirmwareVersion.Location = new System.Drawing.Point(23, 161);
            this.lblLatestFirmwareVersion.Name = "lblLatestFirmwareVersion";
            this.lblLatestFirmwareVersion.Size = new System.Drawing.Size(136, 13);
            this.lblLatestFirmwareVersion.TabIndex = 140;
            this.lblLatestFirmwareVersion.Tag = "Available Firmware Version:";
            this.lblLatestFirmwareVersion.Text = "Available Firmware Version:";
            // 
            // lblCurrentFirmwareVersion
            // 
            this.lblCurrentFirmwareVersion.AutoSize = true;
            this.lblCurrentFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentFirmwareVersion.Location = new System.Drawing.Point(23, 146);
            this.lblCurrentFirmwareVersion.Name = "lblCurrentFirmwareVersion";
            this.lblCurrentFirmwareVersion.Size = new System.Drawing.Size(137, 13);
            this.lblCurrentFirmwareVersion.TabIndex = 139;
            this.lblCurrentFirmwareVersion.Tag = "Reported Firmware Version:";
            this.lblCurrentFirmwareVersion.Text = "Reported Firmware Version:";
            // 
            // pnlLower
            // 
            this.pnlLower.BackColor = System.Drawing.Color.Transparent;
            this.pnlLower.Controls.Add(this.cmdDownload);
            this.pnlLower.Controls.Add(this.lblLatestFirmwareVersion);
            this.pnlLower.Controls.Add(this.cmdUpgrade);
            this.pnlLower.Controls.Add(this.lblCurrentFirmwareVersion);
            this.pnlLower.Controls.Add(this.label2);
            this.pnlLower.Controls.Add(this.lblUpgradeOffline);
            this.pnlLower.Controls.Add(this.lblUpgradeHelp);
            this.pnlLower.Controls.Add(this.lblDownloadOffline);
            this.pnlLower.Location = new System.Drawing.Point(251, 221);
            this.pnlLower.Name = "pnlLower";
            this.pnlLower.Size = new System.Drawing.Size(548, 240);
            this.pnlLower.TabIndex = 141;
            // 
            // lblArcWebLink
            // 
            this.lblArcWebLink.AcceptsTab = true;
            this.lblArcWebLink.AutoWordSelection = true;
            this.lblArcWebLink.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(217)), ((System.Byte)(221)), ((System.Byte)(233)));
            this.lblArcWebLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblArcWebLink.DetectUrls = false;
            this.lblArcWebLink.Location = new System.Drawing.Point(460, 129);
            this.lblArcWebLink.Multiline = false;
            this.lblArcWebLink.Name = "lblArcWebLink";
            this.lblArcWebLink.ReadOnly = true;
            this.lblArcWebLink.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.lblArcWebLink.Size = new System.Drawing.Size(218, 19);
            this.lblArcWebLink.TabIndex = 144;
            this.lblArcWebLink.TabStop = false;
            this.lblArcWebLink.Text = "http://10.4.0.1/arcweb2/";
            this.lblArcWebLink.WordWrap = false;
            // 
            // lblArcName
            // 
            this.lblArcName.AutoSize = true;
            this.lblArcName.BackColor = System.Drawing.Color.Transparent;
            this.lblArcName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblArcName.Location = new System.Drawing.Point(68, 39);
            this.lblArcName.Name = "lblArcName";
            this.lblArcName.Size = new System.Drawing.Size(70, 24);
            this.lblArcName.TabIndex = 145;
            this.lblArcName.Text = "ARC-2";
            // 
            // menuArc
            // 
            this.menuArc.BackColor = System.Drawing.Color.Transparent;
            this.menuArc.ControllerType = Belvirix.Mars.CommonLib.eMenuArcType.SW4_EX2;
            this.menuArc.Location = new System.Drawing.Point(10, 66);
            this.menuArc.Name = "menuArc";
            this.menuArc.Size = new System.Drawing.Size(221, 355);
            this.menuArc.SmallSize = false;
            this.menuArc.TabIndex = 0;
            this.menuArc.TabStop = false;
            // 
            // SelectARC2DownloadPage
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblSimulateHelp);
            this.Controls.Add(this.lblArcName);
            this.Controls.Add(this.pnlLower);
            this.Controls.Add(this.cmdSimulate);
            this.Controls.Add(this.menuArc);
            this.Controls.Add(this.lblArcWebLink);
            this.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectARC2DownloadPage";
            this.Size = new System.Drawing.Size(1301, 760);
            this.pnlLower.ResumeLayout(false);
            this.pnlLower.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
