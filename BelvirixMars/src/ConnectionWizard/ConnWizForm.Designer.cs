namespace Belvirix.Mars.ConnectionWizard
{
    partial class ConnWizForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UtilityLibrary.Wizards.WizardForm wizardControl;
        private UtilityLibrary.Wizards.WizardPageBase pageAdapter;
        private UtilityLibrary.Wizards.WizardPageBase pageMethod;
        private UtilityLibrary.Wizards.WizardPageBase pageDevices;
        private UtilityLibrary.Wizards.WizardPageBase pageIPAddress;
        private UtilityLibrary.Wizards.WizardPageBase pageFinish;
        private System.Windows.Forms.Label lblAdapter;
        private Belvirix.Mars.CommonLib.IPAdapterList adapterList;
        private System.Windows.Forms.Button cmdRefreshAdapters;
        private System.Windows.Forms.RadioButton optDiscover;
        private System.Windows.Forms.RadioButton optIPAddress;
        private System.Windows.Forms.ListView lvwDevices;
        private System.Windows.Forms.ColumnHeader nameHeader;
        private System.Windows.Forms.ColumnHeader ipAddressHeader;
        private System.Windows.Forms.ColumnHeader macAddressHeader;
        private System.Windows.Forms.ColumnHeader typeHeader;
        private System.Windows.Forms.Label lblDevicesFound;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Button cmdIdentify;
        private System.Windows.Forms.Label lblIPAddress;
        private Belvirix.Mars.CommonLib.IP4AddressTextBox ipAddressTextBox;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.CheckBox chkConnectNow;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl = new UtilityLibrary.Wizards.WizardForm();
            this.pageAdapter = new UtilityLibrary.Wizards.WizardPageBase();
            this.pageMethod = new UtilityLibrary.Wizards.WizardPageBase();
            this.pageDevices = new UtilityLibrary.Wizards.WizardPageBase();
            this.pageIPAddress = new UtilityLibrary.Wizards.WizardPageBase();
            this.pageFinish = new UtilityLibrary.Wizards.WizardPageBase();
            this.lblAdapter = new System.Windows.Forms.Label();
            this.adapterList = new Belvirix.Mars.CommonLib.IPAdapterList();
            this.cmdRefreshAdapters = new System.Windows.Forms.Button();
            this.optDiscover = new System.Windows.Forms.RadioButton();
            this.optIPAddress = new System.Windows.Forms.RadioButton();
            this.lvwDevices = new System.Windows.Forms.ListView();
            this.nameHeader = new System.Windows.Forms.ColumnHeader();
            this.ipAddressHeader = new System.Windows.Forms.ColumnHeader();
            this.macAddressHeader = new System.Windows.Forms.ColumnHeader();
            this.typeHeader = new System.Windows.Forms.ColumnHeader();
            this.lblDevicesFound = new System.Windows.Forms.Label();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.cmdIdentify = new System.Windows.Forms.Button();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.ipAddressTextBox = new Belvirix.Mars.CommonLib.IP4AddressTextBox();
            this.lblSummary = new System.Windows.Forms.Label();
            this.chkConnectNow = new System.Windows.Forms.CheckBox();
            this.pageAdapter.SuspendLayout();
            this.pageMethod.SuspendLayout();
            this.pageDevices.SuspendLayout();
            this.pageIPAddress.SuspendLayout();
            this.pageFinish.SuspendLayout();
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
            this.pageAdapter,
            this.pageMethod,
            this.pageDevices,
            this.pageIPAddress,
            this.pageFinish});
            this.wizardControl.ShowCancelConfirm = false;
            this.wizardControl.Size = new System.Drawing.Size(740, 440);
            this.wizardControl.TabIndex = 0;
            this.wizardControl.Back += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Back);
            this.wizardControl.Cancel += new UtilityLibrary.Wizards.WizardForm.WizardCancelEventHandler(this.wizardControl_Cancel);
            this.wizardControl.PageShown += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_PageShown);
            this.wizardControl.Next += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Next);
            // 
            // pageAdapter
            // 
            this.pageAdapter.Controls.Add(this.lblAdapter);
            this.pageAdapter.Controls.Add(this.adapterList);
            this.pageAdapter.Controls.Add(this.cmdRefreshAdapters);
            this.pageAdapter.Description = "Select the network adapter of this computer that is connected to the device.";
            this.pageAdapter.Index = 0;
            this.pageAdapter.Name = "pageAdapter";
            this.pageAdapter.Size = new System.Drawing.Size(740, 322);
            this.pageAdapter.TabIndex = 0;
            this.pageAdapter.Title = "Connection Wizard - Network Adapter";
            this.pageAdapter.WizardPageParent = this.wizardControl;
            // 
            // lblAdapter
            // 
            this.lblAdapter.Location = new System.Drawing.Point(16, 12);
            this.lblAdapter.Name = "lblAdapter";
            this.lblAdapter.Size = new System.Drawing.Size(400, 18);
            this.lblAdapter.TabIndex = 0;
            this.lblAdapter.Text = "Network adapters of this computer:";
            // 
            // adapterList
            // 
            this.adapterList.Location = new System.Drawing.Point(16, 34);
            this.adapterList.Name = "adapterList";
            this.adapterList.Size = new System.Drawing.Size(706, 168);
            this.adapterList.TabIndex = 1;
            // 
            // cmdRefreshAdapters
            // 
            this.cmdRefreshAdapters.Location = new System.Drawing.Point(16, 212);
            this.cmdRefreshAdapters.Name = "cmdRefreshAdapters";
            this.cmdRefreshAdapters.Size = new System.Drawing.Size(100, 23);
            this.cmdRefreshAdapters.TabIndex = 2;
            this.cmdRefreshAdapters.Text = "&Refresh";
            this.cmdRefreshAdapters.Click += new System.EventHandler(this.cmdRefreshAdapters_Click);
            // 
            // pageMethod
            // 
            this.pageMethod.Controls.Add(this.optDiscover);
            this.pageMethod.Controls.Add(this.optIPAddress);
            this.pageMethod.Description = "Choose how to find the device: search the network for it, or enter its IP address.";
            this.pageMethod.Index = 1;
            this.pageMethod.Name = "pageMethod";
            this.pageMethod.Size = new System.Drawing.Size(740, 322);
            this.pageMethod.TabIndex = 0;
            this.pageMethod.Title = "Connection Wizard - Connection Method";
            this.pageMethod.WizardPageParent = this.wizardControl;
            // 
            // optDiscover
            // 
            this.optDiscover.Location = new System.Drawing.Point(32, 28);
            this.optDiscover.Name = "optDiscover";
            this.optDiscover.Size = new System.Drawing.Size(500, 24);
            this.optDiscover.TabIndex = 0;
            this.optDiscover.Text = "&Search the network for devices";
            // 
            // optIPAddress
            // 
            this.optIPAddress.Location = new System.Drawing.Point(32, 64);
            this.optIPAddress.Name = "optIPAddress";
            this.optIPAddress.Size = new System.Drawing.Size(500, 24);
            this.optIPAddress.TabIndex = 1;
            this.optIPAddress.Text = "&Enter the IP address of the device";
            // 
            // pageDevices
            // 
            this.pageDevices.Controls.Add(this.lvwDevices);
            this.pageDevices.Controls.Add(this.lblDevicesFound);
            this.pageDevices.Controls.Add(this.cmdSearch);
            this.pageDevices.Controls.Add(this.cmdIdentify);
            this.pageDevices.Description = "Select the device to connect to. Identify makes the selected device flash its lights.";
            this.pageDevices.Index = 2;
            this.pageDevices.Name = "pageDevices";
            this.pageDevices.Size = new System.Drawing.Size(740, 322);
            this.pageDevices.TabIndex = 0;
            this.pageDevices.Title = "Connection Wizard - Select Device";
            this.pageDevices.WizardPageParent = this.wizardControl;
            // 
            // lvwDevices
            // 
            this.lvwDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameHeader,
            this.ipAddressHeader,
            this.macAddressHeader,
            this.typeHeader});
            this.lvwDevices.FullRowSelect = true;
            this.lvwDevices.GridLines = true;
            this.lvwDevices.HideSelection = false;
            this.lvwDevices.Location = new System.Drawing.Point(16, 12);
            this.lvwDevices.MultiSelect = false;
            this.lvwDevices.Name = "lvwDevices";
            this.lvwDevices.Size = new System.Drawing.Size(706, 196);
            this.lvwDevices.TabIndex = 0;
            this.lvwDevices.UseCompatibleStateImageBehavior = false;
            this.lvwDevices.View = System.Windows.Forms.View.Details;
            // 
            // nameHeader
            // 
            this.nameHeader.Text = "Device Name";
            this.nameHeader.Width = 240;
            // 
            // ipAddressHeader
            // 
            this.ipAddressHeader.Text = "IP Address";
            this.ipAddressHeader.Width = 130;
            // 
            // macAddressHeader
            // 
            this.macAddressHeader.Text = "MAC Address";
            this.macAddressHeader.Width = 150;
            // 
            // typeHeader
            // 
            this.typeHeader.Text = "Type";
            this.typeHeader.Width = 160;
            // 
            // lblDevicesFound
            // 
            this.lblDevicesFound.Location = new System.Drawing.Point(16, 214);
            this.lblDevicesFound.Name = "lblDevicesFound";
            this.lblDevicesFound.Size = new System.Drawing.Size(706, 18);
            this.lblDevicesFound.TabIndex = 1;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Location = new System.Drawing.Point(16, 238);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(100, 23);
            this.cmdSearch.TabIndex = 2;
            this.cmdSearch.Text = "&Search Again";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // cmdIdentify
            // 
            this.cmdIdentify.Location = new System.Drawing.Point(126, 238);
            this.cmdIdentify.Name = "cmdIdentify";
            this.cmdIdentify.Size = new System.Drawing.Size(100, 23);
            this.cmdIdentify.TabIndex = 3;
            this.cmdIdentify.Text = "&Identify";
            this.cmdIdentify.Click += new System.EventHandler(this.cmdIdentify_Click);
            // 
            // pageIPAddress
            // 
            this.pageIPAddress.Controls.Add(this.lblIPAddress);
            this.pageIPAddress.Controls.Add(this.ipAddressTextBox);
            this.pageIPAddress.Description = "Enter the IP address of the device.";
            this.pageIPAddress.Index = 3;
            this.pageIPAddress.Name = "pageIPAddress";
            this.pageIPAddress.Size = new System.Drawing.Size(740, 322);
            this.pageIPAddress.TabIndex = 0;
            this.pageIPAddress.Title = "Connection Wizard - IP Address";
            this.pageIPAddress.WizardPageParent = this.wizardControl;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Location = new System.Drawing.Point(32, 31);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(160, 18);
            this.lblIPAddress.TabIndex = 0;
            this.lblIPAddress.Text = "Device IP address:";
            // 
            // ipAddressTextBox
            // 
            this.ipAddressTextBox.Location = new System.Drawing.Point(196, 28);
            this.ipAddressTextBox.Name = "ipAddressTextBox";
            this.ipAddressTextBox.Size = new System.Drawing.Size(141, 20);
            this.ipAddressTextBox.TabIndex = 1;
            // 
            // pageFinish
            // 
            this.pageFinish.Controls.Add(this.lblSummary);
            this.pageFinish.Controls.Add(this.chkConnectNow);
            this.pageFinish.Description = "The device below has been selected. Click Finish to use it.";
            this.pageFinish.FinishPage = true;
            this.pageFinish.Index = 4;
            this.pageFinish.Name = "pageFinish";
            this.pageFinish.Size = new System.Drawing.Size(740, 322);
            this.pageFinish.TabIndex = 0;
            this.pageFinish.Title = "Connection Wizard - Finish";
            this.pageFinish.WizardPageParent = this.wizardControl;
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new System.Drawing.Point(32, 20);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(690, 150);
            this.lblSummary.TabIndex = 0;
            this.lblSummary.UseMnemonic = false;
            // 
            // chkConnectNow
            // 
            this.chkConnectNow.Location = new System.Drawing.Point(32, 184);
            this.chkConnectNow.Name = "chkConnectNow";
            this.chkConnectNow.Size = new System.Drawing.Size(400, 24);
            this.chkConnectNow.TabIndex = 1;
            this.chkConnectNow.Text = "&Connect to the device now";
            // 
            // ConnWizForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(740, 440);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnWizForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Belvirix Connection Wizard";
            this.pageAdapter.ResumeLayout(false);
            this.pageMethod.ResumeLayout(false);
            this.pageDevices.ResumeLayout(false);
            this.pageIPAddress.ResumeLayout(false);
            this.pageFinish.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
