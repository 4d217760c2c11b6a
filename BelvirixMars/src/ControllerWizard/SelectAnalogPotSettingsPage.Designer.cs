namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogPotSettingsPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.analogController1 = new Belvirix.Mars.ControllerWizard.AnalogController();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblNameNote = new System.Windows.Forms.Label();
            this.lblParameter = new System.Windows.Forms.Label();
            this.cboZonesList = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.lblParameterNote = new System.Windows.Forms.Label();
            this.lblLowLimit = new System.Windows.Forms.Label();
            this.nudLowLimit = new System.Windows.Forms.NumericUpDown();
            this.lblLowLimitDB = new System.Windows.Forms.Label();
            this.lblHighLimit = new System.Windows.Forms.Label();
            this.nudHighLimit = new System.Windows.Forms.NumericUpDown();
            this.lblHighLimitDB = new System.Windows.Forms.Label();
            this.lblLimitsNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.pot;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Size = new System.Drawing.Size(219, 359);
            this.analogController1.TabIndex = 0;
            this.analogController1.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(250, 42);
            this.lblName.Size = new System.Drawing.Size(65, 24);
            this.lblName.Text = "N&ame";
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(384, 42);
            this.txtName.MaxLength = 31;
            this.txtName.Size = new System.Drawing.Size(415, 26);
            this.txtName.TabIndex = 1;
            // 
            // lblNameNote
            // 
            this.lblNameNote.Name = "lblNameNote";
            this.lblNameNote.AutoSize = true;
            this.lblNameNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNameNote.Location = new System.Drawing.Point(250, 79);
            this.lblNameNote.Size = new System.Drawing.Size(600, 13);
            this.lblNameNote.Text = "Enter a friendly name to help you identify this potentiometer. A maximum of 31 characters is allowed.";
            // 
            // lblParameter
            // 
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.AutoSize = true;
            this.lblParameter.BackColor = System.Drawing.Color.Transparent;
            this.lblParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParameter.Location = new System.Drawing.Point(250, 105);
            this.lblParameter.Size = new System.Drawing.Size(105, 24);
            this.lblParameter.Text = "&Parameter";
            // 
            // cboZonesList
            // 
            this.cboZonesList.Name = "cboZonesList";
            this.cboZonesList.FirstItemText = "<Select>";
            this.cboZonesList.Location = new System.Drawing.Point(384, 102);
            this.cboZonesList.Size = new System.Drawing.Size(415, 28);
            this.cboZonesList.TabIndex = 2;
            this.cboZonesList.SelectedIndexChanged += new System.EventHandler(this.cboZonesList_SelectedIndexChanged);
            // 
            // lblParameterNote
            // 
            this.lblParameterNote.Name = "lblParameterNote";
            this.lblParameterNote.AutoSize = true;
            this.lblParameterNote.BackColor = System.Drawing.Color.Transparent;
            this.lblParameterNote.Location = new System.Drawing.Point(250, 144);
            this.lblParameterNote.Size = new System.Drawing.Size(400, 13);
            this.lblParameterNote.Text = "Select the volume the potentiometer will control.";
            // 
            // lblLowLimit
            // 
            this.lblLowLimit.Name = "lblLowLimit";
            this.lblLowLimit.AutoSize = true;
            this.lblLowLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblLowLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowLimit.Location = new System.Drawing.Point(250, 175);
            this.lblLowLimit.Size = new System.Drawing.Size(110, 24);
            this.lblLowLimit.Text = "&Low Limit";
            // 
            // nudLowLimit
            // 
            this.nudLowLimit.Name = "nudLowLimit";
            this.nudLowLimit.DecimalPlaces = 1;
            this.nudLowLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLowLimit.Increment = 0.5M;
            this.nudLowLimit.Location = new System.Drawing.Point(384, 175);
            this.nudLowLimit.Maximum = 100M;
            this.nudLowLimit.Minimum = -100M;
            this.nudLowLimit.Size = new System.Drawing.Size(100, 26);
            this.nudLowLimit.TabIndex = 3;
            // 
            // lblLowLimitDB
            // 
            this.lblLowLimitDB.Name = "lblLowLimitDB";
            this.lblLowLimitDB.AutoSize = true;
            this.lblLowLimitDB.BackColor = System.Drawing.Color.Transparent;
            this.lblLowLimitDB.Location = new System.Drawing.Point(490, 181);
            this.lblLowLimitDB.Size = new System.Drawing.Size(30, 13);
            this.lblLowLimitDB.Text = "dB";
            // 
            // lblHighLimit
            // 
            this.lblHighLimit.Name = "lblHighLimit";
            this.lblHighLimit.AutoSize = true;
            this.lblHighLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblHighLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighLimit.Location = new System.Drawing.Point(250, 215);
            this.lblHighLimit.Size = new System.Drawing.Size(110, 24);
            this.lblHighLimit.Text = "&High Limit";
            // 
            // nudHighLimit
            // 
            this.nudHighLimit.Name = "nudHighLimit";
            this.nudHighLimit.DecimalPlaces = 1;
            this.nudHighLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudHighLimit.Increment = 0.5M;
            this.nudHighLimit.Location = new System.Drawing.Point(384, 215);
            this.nudHighLimit.Maximum = 100M;
            this.nudHighLimit.Minimum = -100M;
            this.nudHighLimit.Size = new System.Drawing.Size(100, 26);
            this.nudHighLimit.TabIndex = 4;
            // 
            // lblHighLimitDB
            // 
            this.lblHighLimitDB.Name = "lblHighLimitDB";
            this.lblHighLimitDB.AutoSize = true;
            this.lblHighLimitDB.BackColor = System.Drawing.Color.Transparent;
            this.lblHighLimitDB.Location = new System.Drawing.Point(490, 221);
            this.lblHighLimitDB.Size = new System.Drawing.Size(30, 13);
            this.lblHighLimitDB.Text = "dB";
            // 
            // lblLimitsNote
            // 
            this.lblLimitsNote.Name = "lblLimitsNote";
            this.lblLimitsNote.AutoSize = true;
            this.lblLimitsNote.BackColor = System.Drawing.Color.Transparent;
            this.lblLimitsNote.Location = new System.Drawing.Point(250, 255);
            this.lblLimitsNote.Size = new System.Drawing.Size(500, 13);
            this.lblLimitsNote.Text = "The potentiometer sweeps the volume from the low limit to the high limit.";
            // 
            // SelectAnalogPotSettingsPage
            // 
            this.Controls.Add(this.lblLimitsNote);
            this.Controls.Add(this.lblHighLimitDB);
            this.Controls.Add(this.nudHighLimit);
            this.Controls.Add(this.lblHighLimit);
            this.Controls.Add(this.lblLowLimitDB);
            this.Controls.Add(this.nudLowLimit);
            this.Controls.Add(this.lblLowLimit);
            this.Controls.Add(this.lblParameterNote);
            this.Controls.Add(this.cboZonesList);
            this.Controls.Add(this.lblParameter);
            this.Controls.Add(this.lblNameNote);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.analogController1);
            this.Description = "Enter a memorable name for the potentiometer, select the volume it controls and set its limits.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogPotSettingsPage";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard – Potentiometer Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nudLowLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNameNote;
        private System.Windows.Forms.Label lblParameter;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox cboZonesList;
        private System.Windows.Forms.Label lblParameterNote;
        private System.Windows.Forms.Label lblLowLimit;
        private System.Windows.Forms.NumericUpDown nudLowLimit;
        private System.Windows.Forms.Label lblLowLimitDB;
        private System.Windows.Forms.Label lblHighLimit;
        private System.Windows.Forms.NumericUpDown nudHighLimit;
        private System.Windows.Forms.Label lblHighLimitDB;
        private System.Windows.Forms.Label lblLimitsNote;
    }
}
