namespace Belvirix.Mars.ConfigurationWizard
{
    partial class ConfigWizForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UtilityLibrary.Wizards.WizardForm wizardControl;
        private UtilityLibrary.Wizards.WizardPageBase pageWelcome;
        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.CheckBox chkDontShowWelcome;
        private UtilityLibrary.Wizards.WizardPageBase pageInputs;
        private System.Windows.Forms.DataGridView gridInputs;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridInputsDefaultColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridInputsNameColumn;
        private System.Windows.Forms.Button cmdResetInputs;
        private UtilityLibrary.Wizards.WizardPageBase pageZones;
        private System.Windows.Forms.DataGridView gridZones;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridZonesDefaultColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridZonesNameColumn;
        private System.Windows.Forms.Button cmdResetZones;
        private UtilityLibrary.Wizards.WizardPageBase pageOutputs;
        private System.Windows.Forms.DataGridView gridOutputs;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridOutputsDefaultColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridOutputsNameColumn;
        private System.Windows.Forms.Button cmdResetOutputs;
        private UtilityLibrary.Wizards.WizardPageBase pagePageStations;
        private System.Windows.Forms.DataGridView gridPageStations;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridPageStationsDefaultColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gridPageStationsNameColumn;
        private System.Windows.Forms.Button cmdResetPageStations;
        private UtilityLibrary.Wizards.WizardPageBase pageFinish;
        private System.Windows.Forms.Label lblFinish;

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
            this.pageWelcome = new UtilityLibrary.Wizards.WizardPageBase();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.chkDontShowWelcome = new System.Windows.Forms.CheckBox();
            this.pageInputs = new UtilityLibrary.Wizards.WizardPageBase();
            this.gridInputs = new System.Windows.Forms.DataGridView();
            this.gridInputsDefaultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridInputsNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdResetInputs = new System.Windows.Forms.Button();
            this.pageZones = new UtilityLibrary.Wizards.WizardPageBase();
            this.gridZones = new System.Windows.Forms.DataGridView();
            this.gridZonesDefaultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridZonesNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdResetZones = new System.Windows.Forms.Button();
            this.pageOutputs = new UtilityLibrary.Wizards.WizardPageBase();
            this.gridOutputs = new System.Windows.Forms.DataGridView();
            this.gridOutputsDefaultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridOutputsNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdResetOutputs = new System.Windows.Forms.Button();
            this.pagePageStations = new UtilityLibrary.Wizards.WizardPageBase();
            this.gridPageStations = new System.Windows.Forms.DataGridView();
            this.gridPageStationsDefaultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridPageStationsNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdResetPageStations = new System.Windows.Forms.Button();
            this.pageFinish = new UtilityLibrary.Wizards.WizardPageBase();
            this.lblFinish = new System.Windows.Forms.Label();
            this.pageWelcome.SuspendLayout();
            this.pageInputs.SuspendLayout();
            this.pageZones.SuspendLayout();
            this.pageOutputs.SuspendLayout();
            this.pagePageStations.SuspendLayout();
            this.pageFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPageStations)).BeginInit();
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
            this.pageWelcome,
            this.pageInputs,
            this.pageZones,
            this.pageOutputs,
            this.pagePageStations,
            this.pageFinish});
            this.wizardControl.ShowCancelConfirm = false;
            this.wizardControl.Size = new System.Drawing.Size(600, 480);
            this.wizardControl.TabIndex = 0;
            this.wizardControl.Back += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Back);
            this.wizardControl.Cancel += new UtilityLibrary.Wizards.WizardForm.WizardCancelEventHandler(this.wizardControl_Cancel);
            this.wizardControl.PageShown += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_PageShown);
            this.wizardControl.Next += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Next);
            // 
            // pageWelcome
            // 
            this.pageWelcome.Controls.Add(this.lblWelcome);
            this.pageWelcome.Controls.Add(this.chkDontShowWelcome);
            this.pageWelcome.Description = "This wizard names the inputs, zones, outputs and page stations of the device.";
            this.pageWelcome.Index = 0;
            this.pageWelcome.Name = "pageWelcome";
            this.pageWelcome.Size = new System.Drawing.Size(600, 362);
            this.pageWelcome.TabIndex = 0;
            this.pageWelcome.Title = "Configuration Wizard - Welcome";
            this.pageWelcome.WelcomePage = true;
            this.pageWelcome.WizardPageParent = this.wizardControl;
            // 
            // lblWelcome
            // 
            this.lblWelcome.Location = new System.Drawing.Point(24, 20);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(550, 120);
            this.lblWelcome.TabIndex = 0;
            this.lblWelcome.Text = "Each of the following pages lists one group of channels with its default name and " +
                "the name used in this device file. Click a name to change it, or click Reset to " +
                "Defaults to give the whole group its default names again.\n\nThe names are kept " +
                "only when you click Finish on the last page.";
            // 
            // chkDontShowWelcome
            // 
            this.chkDontShowWelcome.Location = new System.Drawing.Point(24, 316);
            this.chkDontShowWelcome.Name = "chkDontShowWelcome";
            this.chkDontShowWelcome.Size = new System.Drawing.Size(400, 24);
            this.chkDontShowWelcome.TabIndex = 1;
            this.chkDontShowWelcome.Text = "&Don't show this page again";
            // 
            // pageInputs
            // 
            this.pageInputs.Controls.Add(this.gridInputs);
            this.pageInputs.Controls.Add(this.cmdResetInputs);
            this.pageInputs.Description = "Name the inputs of the device. Click a name to change it.";
            this.pageInputs.Index = 1;
            this.pageInputs.Name = "pageInputs";
            this.pageInputs.Size = new System.Drawing.Size(600, 362);
            this.pageInputs.TabIndex = 0;
            this.pageInputs.Title = "Configuration Wizard - Inputs";
            this.pageInputs.WizardPageParent = this.wizardControl;
            // 
            // gridInputs
            // 
            this.gridInputs.AllowUserToAddRows = false;
            this.gridInputs.AllowUserToDeleteRows = false;
            this.gridInputs.AllowUserToResizeRows = false;
            this.gridInputs.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridInputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridInputs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridInputsDefaultColumn,
            this.gridInputsNameColumn});
            this.gridInputs.Location = new System.Drawing.Point(16, 12);
            this.gridInputs.MultiSelect = false;
            this.gridInputs.Name = "gridInputs";
            this.gridInputs.RowHeadersVisible = false;
            this.gridInputs.Size = new System.Drawing.Size(566, 294);
            this.gridInputs.TabIndex = 0;
            // 
            // gridInputsDefaultColumn
            // 
            this.gridInputsDefaultColumn.HeaderText = "Input";
            this.gridInputsDefaultColumn.Name = "gridInputsDefaultColumn";
            this.gridInputsDefaultColumn.ReadOnly = true;
            this.gridInputsDefaultColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gridInputsDefaultColumn.Width = 160;
            // 
            // gridInputsNameColumn
            // 
            this.gridInputsNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gridInputsNameColumn.HeaderText = "Name";
            this.gridInputsNameColumn.Name = "gridInputsNameColumn";
            this.gridInputsNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmdResetInputs
            // 
            this.cmdResetInputs.Location = new System.Drawing.Point(16, 316);
            this.cmdResetInputs.Name = "cmdResetInputs";
            this.cmdResetInputs.Size = new System.Drawing.Size(120, 23);
            this.cmdResetInputs.TabIndex = 1;
            this.cmdResetInputs.Text = "&Reset to Defaults";
            this.cmdResetInputs.Click += new System.EventHandler(this.cmdResetInputs_Click);

            // 
            // pageZones
            // 
            this.pageZones.Controls.Add(this.gridZones);
            this.pageZones.Controls.Add(this.cmdResetZones);
            this.pageZones.Description = "Name the zones of the device. Click a name to change it.";
            this.pageZones.Index = 2;
            this.pageZones.Name = "pageZones";
            this.pageZones.Size = new System.Drawing.Size(600, 362);
            this.pageZones.TabIndex = 0;
            this.pageZones.Title = "Configuration Wizard - Zones";
            this.pageZones.WizardPageParent = this.wizardControl;
            // 
            // gridZones
            // 
            this.gridZones.AllowUserToAddRows = false;
            this.gridZones.AllowUserToDeleteRows = false;
            this.gridZones.AllowUserToResizeRows = false;
            this.gridZones.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridZones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridZones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridZonesDefaultColumn,
            this.gridZonesNameColumn});
            this.gridZones.Location = new System.Drawing.Point(16, 12);
            this.gridZones.MultiSelect = false;
            this.gridZones.Name = "gridZones";
            this.gridZones.RowHeadersVisible = false;
            this.gridZones.Size = new System.Drawing.Size(566, 294);
            this.gridZones.TabIndex = 0;
            // 
            // gridZonesDefaultColumn
            // 
            this.gridZonesDefaultColumn.HeaderText = "Zone";
            this.gridZonesDefaultColumn.Name = "gridZonesDefaultColumn";
            this.gridZonesDefaultColumn.ReadOnly = true;
            this.gridZonesDefaultColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gridZonesDefaultColumn.Width = 160;
            // 
            // gridZonesNameColumn
            // 
            this.gridZonesNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gridZonesNameColumn.HeaderText = "Name";
            this.gridZonesNameColumn.Name = "gridZonesNameColumn";
            this.gridZonesNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmdResetZones
            // 
            this.cmdResetZones.Location = new System.Drawing.Point(16, 316);
            this.cmdResetZones.Name = "cmdResetZones";
            this.cmdResetZones.Size = new System.Drawing.Size(120, 23);
            this.cmdResetZones.TabIndex = 1;
            this.cmdResetZones.Text = "&Reset to Defaults";
            this.cmdResetZones.Click += new System.EventHandler(this.cmdResetZones_Click);

            // 
            // pageOutputs
            // 
            this.pageOutputs.Controls.Add(this.gridOutputs);
            this.pageOutputs.Controls.Add(this.cmdResetOutputs);
            this.pageOutputs.Description = "Name the outputs of the device. Click a name to change it.";
            this.pageOutputs.Index = 3;
            this.pageOutputs.Name = "pageOutputs";
            this.pageOutputs.Size = new System.Drawing.Size(600, 362);
            this.pageOutputs.TabIndex = 0;
            this.pageOutputs.Title = "Configuration Wizard - Outputs";
            this.pageOutputs.WizardPageParent = this.wizardControl;
            // 
            // gridOutputs
            // 
            this.gridOutputs.AllowUserToAddRows = false;
            this.gridOutputs.AllowUserToDeleteRows = false;
            this.gridOutputs.AllowUserToResizeRows = false;
            this.gridOutputs.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridOutputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridOutputs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridOutputsDefaultColumn,
            this.gridOutputsNameColumn});
            this.gridOutputs.Location = new System.Drawing.Point(16, 12);
            this.gridOutputs.MultiSelect = false;
            this.gridOutputs.Name = "gridOutputs";
            this.gridOutputs.RowHeadersVisible = false;
            this.gridOutputs.Size = new System.Drawing.Size(566, 294);
            this.gridOutputs.TabIndex = 0;
            // 
            // gridOutputsDefaultColumn
            // 
            this.gridOutputsDefaultColumn.HeaderText = "Output";
            this.gridOutputsDefaultColumn.Name = "gridOutputsDefaultColumn";
            this.gridOutputsDefaultColumn.ReadOnly = true;
            this.gridOutputsDefaultColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gridOutputsDefaultColumn.Width = 160;
            // 
            // gridOutputsNameColumn
            // 
            this.gridOutputsNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gridOutputsNameColumn.HeaderText = "Name";
            this.gridOutputsNameColumn.Name = "gridOutputsNameColumn";
            this.gridOutputsNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmdResetOutputs
            // 
            this.cmdResetOutputs.Location = new System.Drawing.Point(16, 316);
            this.cmdResetOutputs.Name = "cmdResetOutputs";
            this.cmdResetOutputs.Size = new System.Drawing.Size(120, 23);
            this.cmdResetOutputs.TabIndex = 1;
            this.cmdResetOutputs.Text = "&Reset to Defaults";
            this.cmdResetOutputs.Click += new System.EventHandler(this.cmdResetOutputs_Click);

            // 
            // pagePageStations
            // 
            this.pagePageStations.Controls.Add(this.gridPageStations);
            this.pagePageStations.Controls.Add(this.cmdResetPageStations);
            this.pagePageStations.Description = "Name the page stations of the device. Click a name to change it.";
            this.pagePageStations.Index = 4;
            this.pagePageStations.Name = "pagePageStations";
            this.pagePageStations.Size = new System.Drawing.Size(600, 362);
            this.pagePageStations.TabIndex = 0;
            this.pagePageStations.Title = "Configuration Wizard - Page Stations";
            this.pagePageStations.WizardPageParent = this.wizardControl;
            // 
            // gridPageStations
            // 
            this.gridPageStations.AllowUserToAddRows = false;
            this.gridPageStations.AllowUserToDeleteRows = false;
            this.gridPageStations.AllowUserToResizeRows = false;
            this.gridPageStations.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridPageStations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridPageStations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gridPageStationsDefaultColumn,
            this.gridPageStationsNameColumn});
            this.gridPageStations.Location = new System.Drawing.Point(16, 12);
            this.gridPageStations.MultiSelect = false;
            this.gridPageStations.Name = "gridPageStations";
            this.gridPageStations.RowHeadersVisible = false;
            this.gridPageStations.Size = new System.Drawing.Size(566, 294);
            this.gridPageStations.TabIndex = 0;
            // 
            // gridPageStationsDefaultColumn
            // 
            this.gridPageStationsDefaultColumn.HeaderText = "Page Station";
            this.gridPageStationsDefaultColumn.Name = "gridPageStationsDefaultColumn";
            this.gridPageStationsDefaultColumn.ReadOnly = true;
            this.gridPageStationsDefaultColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gridPageStationsDefaultColumn.Width = 160;
            // 
            // gridPageStationsNameColumn
            // 
            this.gridPageStationsNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gridPageStationsNameColumn.HeaderText = "Name";
            this.gridPageStationsNameColumn.Name = "gridPageStationsNameColumn";
            this.gridPageStationsNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmdResetPageStations
            // 
            this.cmdResetPageStations.Location = new System.Drawing.Point(16, 316);
            this.cmdResetPageStations.Name = "cmdResetPageStations";
            this.cmdResetPageStations.Size = new System.Drawing.Size(120, 23);
            this.cmdResetPageStations.TabIndex = 1;
            this.cmdResetPageStations.Text = "&Reset to Defaults";
            this.cmdResetPageStations.Click += new System.EventHandler(this.cmdResetPageStations_Click);
            // 
            // pageFinish
            // 
            this.pageFinish.Controls.Add(this.lblFinish);
            this.pageFinish.Description = "Click Finish to use the new names.";
            this.pageFinish.FinishPage = true;
            this.pageFinish.Index = 5;
            this.pageFinish.Name = "pageFinish";
            this.pageFinish.Size = new System.Drawing.Size(600, 362);
            this.pageFinish.TabIndex = 0;
            this.pageFinish.Title = "Configuration Wizard - Finish";
            this.pageFinish.WizardPageParent = this.wizardControl;
            // 
            // lblFinish
            // 
            this.lblFinish.Location = new System.Drawing.Point(24, 20);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new System.Drawing.Size(550, 60);
            this.lblFinish.TabIndex = 0;
            this.lblFinish.Text = "The names are complete. Click Finish to keep them in the device file, or Cancel to " +
                "leave the device file as it was.";
            // 
            // ConfigWizForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigWizForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Belvirix Configuration Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.gridInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPageStations)).EndInit();
            this.pageWelcome.ResumeLayout(false);
            this.pageInputs.ResumeLayout(false);
            this.pageZones.ResumeLayout(false);
            this.pageOutputs.ResumeLayout(false);
            this.pagePageStations.ResumeLayout(false);
            this.pageFinish.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
