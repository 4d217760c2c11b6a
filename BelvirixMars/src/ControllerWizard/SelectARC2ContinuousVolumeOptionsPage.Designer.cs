namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectARC2ContinuousVolumeOptionsPage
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
            this.lblArcName = new System.Windows.Forms.Label();
            this.lblParameter = new System.Windows.Forms.Label();
            this.cboZonesList = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.lblParameterNote = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtMenuName = new System.Windows.Forms.TextBox();
            this.lblNameNote = new System.Windows.Forms.Label();
            this.lblLowLimit = new System.Windows.Forms.Label();
            this.nudLowLimit = new System.Windows.Forms.NumericUpDown();
            this.lblLowLimitDB = new System.Windows.Forms.Label();
            this.lblHighLimit = new System.Windows.Forms.Label();
            this.nudHighLimit = new System.Windows.Forms.NumericUpDown();
            this.lblHighLimitDB = new System.Windows.Forms.Label();
            this.lblStep = new System.Windows.Forms.Label();
            this.nudResolution = new System.Windows.Forms.NumericUpDown();
            this.lblStepNote = new System.Windows.Forms.Label();
            this.chkDisplayDBOff = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResolution)).BeginInit();
            this.SuspendLayout();
            // 
            // lblArcName
            // 
            this.lblArcName.Name = "lblArcName";
            this.lblArcName.AutoSize = true;
            this.lblArcName.BackColor = System.Drawing.Color.Transparent;
            this.lblArcName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArcName.Location = new System.Drawing.Point(68, 39);
            this.lblArcName.Size = new System.Drawing.Size(70, 24);
            this.lblArcName.Text = "ARC-2";
            // 
            // lblParameter
            // 
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.AutoSize = true;
            this.lblParameter.BackColor = System.Drawing.Color.Transparent;
            this.lblParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParameter.Location = new System.Drawing.Point(234, 42);
            this.lblParameter.Size = new System.Drawing.Size(105, 24);
            this.lblParameter.Text = "&Parameter";
            // 
            // cboZonesList
            // 
            this.cboZonesList.Name = "cboZonesList";
            this.cboZonesList.FirstItemText = "<Select>";
            this.cboZonesList.Location = new System.Drawing.Point(368, 39);
            this.cboZonesList.Size = new System.Drawing.Size(415, 28);
            this.cboZonesList.TabIndex = 1;
            this.cboZonesList.SelectedIndexChanged += new System.EventHandler(this.cboZonesList_SelectedIndexChanged);
            // 
            // lblParameterNote
            // 
            this.lblParameterNote.Name = "lblParameterNote";
            this.lblParameterNote.AutoSize = true;
            this.lblParameterNote.BackColor = System.Drawing.Color.Transparent;
            this.lblParameterNote.Location = new System.Drawing.Point(234, 81);
            this.lblParameterNote.Size = new System.Drawing.Size(184, 13);
            this.lblParameterNote.Text = "Select the parameter to be controlled.";
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(234, 112);
            this.lblName.Size = new System.Drawing.Size(65, 24);
            this.lblName.Text = "N&ame";
            // 
            // txtMenuName
            // 
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMenuName.Location = new System.Drawing.Point(368, 112);
            this.txtMenuName.MaxLength = 31;
            this.txtMenuName.Size = new System.Drawing.Size(415, 26);
            this.txtMenuName.TabIndex = 2;
            // 
            // lblNameNote
            // 
            this.lblNameNote.Name = "lblNameNote";
            this.lblNameNote.AutoSize = true;
            this.lblNameNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNameNote.Location = new System.Drawing.Point(234, 149);
            this.lblNameNote.Size = new System.Drawing.Size(560, 13);
            this.lblNameNote.Text = "Enter a name for the menu. This name will be displayed on the ARC-2. A maximum of 31 characters is allowed.";
            // 
            // lblLowLimit
            // 
            this.lblLowLimit.Name = "lblLowLimit";
            this.lblLowLimit.AutoSize = true;
            this.lblLowLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblLowLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowLimit.Location = new System.Drawing.Point(234, 180);
            this.lblLowLimit.Size = new System.Drawing.Size(110, 24);
            this.lblLowLimit.Text = "&Low Limit";
            // 
            // nudLowLimit
            // 
            this.nudLowLimit.Name = "nudLowLimit";
            this.nudLowLimit.DecimalPlaces = 1;
            this.nudLowLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLowLimit.Increment = 0.5M;
            this.nudLowLimit.Location = new System.Drawing.Point(368, 180);
            this.nudLowLimit.Maximum = 100M;
            this.nudLowLimit.Minimum = -100M;
            this.nudLowLimit.Size = new System.Drawing.Size(100, 26);
            this.nudLowLimit.TabIndex = 3;
            this.nudLowLimit.ValueChanged += new System.EventHandler(this.nudLimit_ValueChanged);
            // 
            // lblLowLimitDB
            // 
            this.lblLowLimitDB.Name = "lblLowLimitDB";
            this.lblLowLimitDB.AutoSize = true;
            this.lblLowLimitDB.BackColor = System.Drawing.Color.Transparent;
            this.lblLowLimitDB.Location = new System.Drawing.Point(474, 186);
            this.lblLowLimitDB.Size = new System.Drawing.Size(30, 13);
            this.lblLowLimitDB.Text = "dB";
            // 
            // lblHighLimit
            // 
            this.lblHighLimit.Name = "lblHighLimit";
            this.lblHighLimit.AutoSize = true;
            this.lblHighLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblHighLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighLimit.Location = new System.Drawing.Point(234, 220);
            this.lblHighLimit.Size = new System.Drawing.Size(110, 24);
            this.lblHighLimit.Text = "&High Limit";
            // 
            // nudHighLimit
            // 
            this.nudHighLimit.Name = "nudHighLimit";
            this.nudHighLimit.DecimalPlaces = 1;
            this.nudHighLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudHighLimit.Increment = 0.5M;
            this.nudHighLimit.Location = new System.Drawing.Point(368, 220);
            this.nudHighLimit.Maximum = 100M;
            this.nudHighLimit.Minimum = -100M;
            this.nudHighLimit.Size = new System.Drawing.Size(100, 26);
            this.nudHighLimit.TabIndex = 4;
            this.nudHighLimit.ValueChanged += new System.EventHandler(this.nudLimit_ValueChanged);
            // 
            // lblHighLimitDB
            // 
            this.lblHighLimitDB.Name = "lblHighLimitDB";
            this.lblHighLimitDB.AutoSize = true;
            this.lblHighLimitDB.BackColor = System.Drawing.Color.Transparent;
            this.lblHighLimitDB.Location = new System.Drawing.Point(474, 226);
            this.lblHighLimitDB.Size = new System.Drawing.Size(30, 13);
            this.lblHighLimitDB.Text = "dB";
            // 
            // lblStep
            // 
            this.lblStep.Name = "lblStep";
            this.lblStep.AutoSize = true;
            this.lblStep.BackColor = System.Drawing.Color.Transparent;
            this.lblStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep.Location = new System.Drawing.Point(234, 260);
            this.lblStep.Size = new System.Drawing.Size(110, 24);
            this.lblStep.Text = "&Step Size";
            // 
            // nudResolution
            // 
            this.nudResolution.Name = "nudResolution";
            this.nudResolution.DecimalPlaces = 0;
            this.nudResolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudResolution.Increment = 1M;
            this.nudResolution.Location = new System.Drawing.Point(368, 260);
            this.nudResolution.Maximum = 20M;
            this.nudResolution.Minimum = 1M;
            this.nudResolution.Size = new System.Drawing.Size(100, 26);
            this.nudResolution.TabIndex = 5;
            // 
            // lblStepNote
            // 
            this.lblStepNote.Name = "lblStepNote";
            this.lblStepNote.AutoSize = true;
            this.lblStepNote.BackColor = System.Drawing.Color.Transparent;
            this.lblStepNote.Location = new System.Drawing.Point(474, 266);
            this.lblStepNote.Size = new System.Drawing.Size(300, 13);
            this.lblStepNote.Text = "x 0.5 dB per press of UP or DOWN.";
            // 
            // chkDisplayDBOff
            // 
            this.chkDisplayDBOff.Name = "chkDisplayDBOff";
            this.chkDisplayDBOff.AutoSize = true;
            this.chkDisplayDBOff.BackColor = System.Drawing.Color.Transparent;
            this.chkDisplayDBOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayDBOff.Location = new System.Drawing.Point(238, 305);
            this.chkDisplayDBOff.Size = new System.Drawing.Size(250, 28);
            this.chkDisplayDBOff.TabIndex = 6;
            this.chkDisplayDBOff.Text = "Display \"&OFF\" at the low limit";
            this.chkDisplayDBOff.UseVisualStyleBackColor = false;
            // 
            // SelectARC2ContinuousVolumeOptionsPage
            // 
            this.Controls.Add(this.chkDisplayDBOff);
            this.Controls.Add(this.lblStepNote);
            this.Controls.Add(this.nudResolution);
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.lblHighLimitDB);
            this.Controls.Add(this.nudHighLimit);
            this.Controls.Add(this.lblHighLimit);
            this.Controls.Add(this.lblLowLimitDB);
            this.Controls.Add(this.nudLowLimit);
            this.Controls.Add(this.lblLowLimit);
            this.Controls.Add(this.lblNameNote);
            this.Controls.Add(this.txtMenuName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblParameterNote);
            this.Controls.Add(this.cboZonesList);
            this.Controls.Add(this.lblParameter);
            this.Controls.Add(this.lblArcName);
            this.Description = "The parameters below are available for editing on this Continuous Volume Menu.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectARC2ContinuousVolumeOptionsPage";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard – Edit ARC-2 Continuous Volume Menu";
            ((System.ComponentModel.ISupportInitialize)(this.nudLowLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudResolution)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblArcName;
        private System.Windows.Forms.Label lblParameter;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox cboZonesList;
        private System.Windows.Forms.Label lblParameterNote;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtMenuName;
        private System.Windows.Forms.Label lblNameNote;
        private System.Windows.Forms.Label lblLowLimit;
        private System.Windows.Forms.NumericUpDown nudLowLimit;
        private System.Windows.Forms.Label lblLowLimitDB;
        private System.Windows.Forms.Label lblHighLimit;
        private System.Windows.Forms.NumericUpDown nudHighLimit;
        private System.Windows.Forms.Label lblHighLimitDB;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.NumericUpDown nudResolution;
        private System.Windows.Forms.Label lblStepNote;
        private System.Windows.Forms.CheckBox chkDisplayDBOff;
    }
}
