namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectEmergencyOutputVolumesPage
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
            this.lblOutputs = new System.Windows.Forms.Label();
            this.lblOutputsNote = new System.Windows.Forms.Label();
            this.chkOutput1 = new System.Windows.Forms.CheckBox();
            this.nudLevel1 = new System.Windows.Forms.NumericUpDown();
            this.lblLevelDB1 = new System.Windows.Forms.Label();
            this.chkOutput2 = new System.Windows.Forms.CheckBox();
            this.nudLevel2 = new System.Windows.Forms.NumericUpDown();
            this.lblLevelDB2 = new System.Windows.Forms.Label();
            this.chkOutput3 = new System.Windows.Forms.CheckBox();
            this.nudLevel3 = new System.Windows.Forms.NumericUpDown();
            this.lblLevelDB3 = new System.Windows.Forms.Label();
            this.chkOutput4 = new System.Windows.Forms.CheckBox();
            this.nudLevel4 = new System.Windows.Forms.NumericUpDown();
            this.lblLevelDB4 = new System.Windows.Forms.Label();
            this.chkOutput5 = new System.Windows.Forms.CheckBox();
            this.nudLevel5 = new System.Windows.Forms.NumericUpDown();
            this.lblLevelDB5 = new System.Windows.Forms.Label();
            this.chkOutput6 = new System.Windows.Forms.CheckBox();
            this.nudLevel6 = new System.Windows.Forms.NumericUpDown();
            this.lblLevelDB6 = new System.Windows.Forms.Label();
            this.chkTest = new System.Windows.Forms.CheckBox();
            this.lblOffline = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel6)).BeginInit();
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.switchType;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Size = new System.Drawing.Size(219, 359);
            this.analogController1.TabIndex = 0;
            this.analogController1.TabStop = false;
            // 
            // lblOutputs
            // 
            this.lblOutputs.Name = "lblOutputs";
            this.lblOutputs.AutoSize = true;
            this.lblOutputs.BackColor = System.Drawing.Color.Transparent;
            this.lblOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputs.Location = new System.Drawing.Point(250, 20);
            this.lblOutputs.Size = new System.Drawing.Size(300, 24);
            this.lblOutputs.Text = "Emergency routing";
            // 
            // lblOutputsNote
            // 
            this.lblOutputsNote.Name = "lblOutputsNote";
            this.lblOutputsNote.AutoSize = true;
            this.lblOutputsNote.BackColor = System.Drawing.Color.Transparent;
            this.lblOutputsNote.Location = new System.Drawing.Point(250, 49);
            this.lblOutputsNote.Size = new System.Drawing.Size(500, 13);
            this.lblOutputsNote.Text = "Check each output the emergency input is routed to, and set its level.";
            // 
            // chkOutput1
            // 
            this.chkOutput1.Name = "chkOutput1";
            this.chkOutput1.BackColor = System.Drawing.Color.Transparent;
            this.chkOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOutput1.Location = new System.Drawing.Point(262, 75);
            this.chkOutput1.Size = new System.Drawing.Size(260, 26);
            this.chkOutput1.TabIndex = 1;
            this.chkOutput1.Text = "Output 1";
            this.chkOutput1.UseVisualStyleBackColor = false;
            // 
            // nudLevel1
            // 
            this.nudLevel1.Name = "nudLevel1";
            this.nudLevel1.DecimalPlaces = 1;
            this.nudLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLevel1.Increment = 0.5M;
            this.nudLevel1.Location = new System.Drawing.Point(530, 75);
            this.nudLevel1.Maximum = 12M;
            this.nudLevel1.Minimum = -72M;
            this.nudLevel1.Size = new System.Drawing.Size(100, 26);
            this.nudLevel1.TabIndex = 2;
            // 
            // lblLevelDB1
            // 
            this.lblLevelDB1.Name = "lblLevelDB1";
            this.lblLevelDB1.AutoSize = true;
            this.lblLevelDB1.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelDB1.Location = new System.Drawing.Point(636, 81);
            this.lblLevelDB1.Size = new System.Drawing.Size(30, 13);
            this.lblLevelDB1.Text = "dB";
            // 
            // chkOutput2
            // 
            this.chkOutput2.Name = "chkOutput2";
            this.chkOutput2.BackColor = System.Drawing.Color.Transparent;
            this.chkOutput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOutput2.Location = new System.Drawing.Point(262, 107);
            this.chkOutput2.Size = new System.Drawing.Size(260, 26);
            this.chkOutput2.TabIndex = 3;
            this.chkOutput2.Text = "Output 2";
            this.chkOutput2.UseVisualStyleBackColor = false;
            // 
            // nudLevel2
            // 
            this.nudLevel2.Name = "nudLevel2";
            this.nudLevel2.DecimalPlaces = 1;
            this.nudLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLevel2.Increment = 0.5M;
            this.nudLevel2.Location = new System.Drawing.Point(530, 107);
            this.nudLevel2.Maximum = 12M;
            this.nudLevel2.Minimum = -72M;
            this.nudLevel2.Size = new System.Drawing.Size(100, 26);
            this.nudLevel2.TabIndex = 4;
            // 
            // lblLevelDB2
            // 
            this.lblLevelDB2.Name = "lblLevelDB2";
            this.lblLevelDB2.AutoSize = true;
            this.lblLevelDB2.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelDB2.Location = new System.Drawing.Point(636, 113);
            this.lblLevelDB2.Size = new System.Drawing.Size(30, 13);
            this.lblLevelDB2.Text = "dB";
            // 
            // chkOutput3
            // 
            this.chkOutput3.Name = "chkOutput3";
            this.chkOutput3.BackColor = System.Drawing.Color.Transparent;
            this.chkOutput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOutput3.Location = new System.Drawing.Point(262, 139);
            this.chkOutput3.Size = new System.Drawing.Size(260, 26);
            this.chkOutput3.TabIndex = 5;
            this.chkOutput3.Text = "Output 3";
            this.chkOutput3.UseVisualStyleBackColor = false;
            // 
            // nudLevel3
            // 
            this.nudLevel3.Name = "nudLevel3";
            this.nudLevel3.DecimalPlaces = 1;
            this.nudLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLevel3.Increment = 0.5M;
            this.nudLevel3.Location = new System.Drawing.Point(530, 139);
            this.nudLevel3.Maximum = 12M;
            this.nudLevel3.Minimum = -72M;
            this.nudLevel3.Size = new System.Drawing.Size(100, 26);
            this.nudLevel3.TabIndex = 6;
            // 
            // lblLevelDB3
            // 
            this.lblLevelDB3.Name = "lblLevelDB3";
            this.lblLevelDB3.AutoSize = true;
            this.lblLevelDB3.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelDB3.Location = new System.Drawing.Point(636, 145);
            this.lblLevelDB3.Size = new System.Drawing.Size(30, 13);
            this.lblLevelDB3.Text = "dB";
            // 
            // chkOutput4
            // 
            this.chkOutput4.Name = "chkOutput4";
            this.chkOutput4.BackColor = System.Drawing.Color.Transparent;
            this.chkOutput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOutput4.Location = new System.Drawing.Point(262, 171);
            this.chkOutput4.Size = new System.Drawing.Size(260, 26);
            this.chkOutput4.TabIndex = 7;
            this.chkOutput4.Text = "Output 4";
            this.chkOutput4.UseVisualStyleBackColor = false;
            // 
            // nudLevel4
            // 
            this.nudLevel4.Name = "nudLevel4";
            this.nudLevel4.DecimalPlaces = 1;
            this.nudLevel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLevel4.Increment = 0.5M;
            this.nudLevel4.Location = new System.Drawing.Point(530, 171);
            this.nudLevel4.Maximum = 12M;
            this.nudLevel4.Minimum = -72M;
            this.nudLevel4.Size = new System.Drawing.Size(100, 26);
            this.nudLevel4.TabIndex = 8;
            // 
            // lblLevelDB4
            // 
            this.lblLevelDB4.Name = "lblLevelDB4";
            this.lblLevelDB4.AutoSize = true;
            this.lblLevelDB4.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelDB4.Location = new System.Drawing.Point(636, 177);
            this.lblLevelDB4.Size = new System.Drawing.Size(30, 13);
            this.lblLevelDB4.Text = "dB";
            // 
            // chkOutput5
            // 
            this.chkOutput5.Name = "chkOutput5";
            this.chkOutput5.BackColor = System.Drawing.Color.Transparent;
            this.chkOutput5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOutput5.Location = new System.Drawing.Point(262, 203);
            this.chkOutput5.Size = new System.Drawing.Size(260, 26);
            this.chkOutput5.TabIndex = 9;
            this.chkOutput5.Text = "Output 5";
            this.chkOutput5.UseVisualStyleBackColor = false;
            // 
            // nudLevel5
            // 
            this.nudLevel5.Name = "nudLevel5";
            this.nudLevel5.DecimalPlaces = 1;
            this.nudLevel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLevel5.Increment = 0.5M;
            this.nudLevel5.Location = new System.Drawing.Point(530, 203);
            this.nudLevel5.Maximum = 12M;
            this.nudLevel5.Minimum = -72M;
            this.nudLevel5.Size = new System.Drawing.Size(100, 26);
            this.nudLevel5.TabIndex = 10;
            // 
            // lblLevelDB5
            // 
            this.lblLevelDB5.Name = "lblLevelDB5";
            this.lblLevelDB5.AutoSize = true;
            this.lblLevelDB5.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelDB5.Location = new System.Drawing.Point(636, 209);
            this.lblLevelDB5.Size = new System.Drawing.Size(30, 13);
            this.lblLevelDB5.Text = "dB";
            // 
            // chkOutput6
            // 
            this.chkOutput6.Name = "chkOutput6";
            this.chkOutput6.BackColor = System.Drawing.Color.Transparent;
            this.chkOutput6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOutput6.Location = new System.Drawing.Point(262, 235);
            this.chkOutput6.Size = new System.Drawing.Size(260, 26);
            this.chkOutput6.TabIndex = 11;
            this.chkOutput6.Text = "Output 6";
            this.chkOutput6.UseVisualStyleBackColor = false;
            // 
            // nudLevel6
            // 
            this.nudLevel6.Name = "nudLevel6";
            this.nudLevel6.DecimalPlaces = 1;
            this.nudLevel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLevel6.Increment = 0.5M;
            this.nudLevel6.Location = new System.Drawing.Point(530, 235);
            this.nudLevel6.Maximum = 12M;
            this.nudLevel6.Minimum = -72M;
            this.nudLevel6.Size = new System.Drawing.Size(100, 26);
            this.nudLevel6.TabIndex = 12;
            // 
            // lblLevelDB6
            // 
            this.lblLevelDB6.Name = "lblLevelDB6";
            this.lblLevelDB6.AutoSize = true;
            this.lblLevelDB6.BackColor = System.Drawing.Color.Transparent;
            this.lblLevelDB6.Location = new System.Drawing.Point(636, 241);
            this.lblLevelDB6.Size = new System.Drawing.Size(30, 13);
            this.lblLevelDB6.Text = "dB";
            // 
            // chkTest
            // 
            this.chkTest.Name = "chkTest";
            this.chkTest.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTest.Location = new System.Drawing.Point(420, 275);
            this.chkTest.Size = new System.Drawing.Size(260, 23);
            this.chkTest.TabIndex = 20;
            this.chkTest.Text = "&Test Emergency Routing";
            this.chkTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTest.UseVisualStyleBackColor = true;
            this.chkTest.CheckedChanged += new System.EventHandler(this.chkTest_CheckedChanged);
            // 
            // lblOffline
            // 
            this.lblOffline.Name = "lblOffline";
            this.lblOffline.BackColor = System.Drawing.Color.Transparent;
            this.lblOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffline.Location = new System.Drawing.Point(250, 305);
            this.lblOffline.Size = new System.Drawing.Size(620, 31);
            this.lblOffline.Text = "Device is currently off-line.  Device must be online to perform the Emergency Routing Test.";
            this.lblOffline.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblOffline.Visible = false;
            // 
            // SelectEmergencyOutputVolumesPage
            // 
            this.Controls.Add(this.lblOffline);
            this.Controls.Add(this.chkTest);
            this.Controls.Add(this.lblLevelDB6);
            this.Controls.Add(this.nudLevel6);
            this.Controls.Add(this.chkOutput6);
            this.Controls.Add(this.lblLevelDB5);
            this.Controls.Add(this.nudLevel5);
            this.Controls.Add(this.chkOutput5);
            this.Controls.Add(this.lblLevelDB4);
            this.Controls.Add(this.nudLevel4);
            this.Controls.Add(this.chkOutput4);
            this.Controls.Add(this.lblLevelDB3);
            this.Controls.Add(this.nudLevel3);
            this.Controls.Add(this.chkOutput3);
            this.Controls.Add(this.lblLevelDB2);
            this.Controls.Add(this.nudLevel2);
            this.Controls.Add(this.chkOutput2);
            this.Controls.Add(this.lblLevelDB1);
            this.Controls.Add(this.nudLevel1);
            this.Controls.Add(this.chkOutput1);
            this.Controls.Add(this.lblOutputsNote);
            this.Controls.Add(this.lblOutputs);
            this.Controls.Add(this.analogController1);
            this.Description = "Select the outputs the emergency input is routed to and their levels. Press the button below to test the emergency routing.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectEmergencyOutputVolumesPage";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "Emergency Configuration Wizard - Emergency Output Levels";
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblOutputs;
        private System.Windows.Forms.Label lblOutputsNote;
        private System.Windows.Forms.CheckBox chkOutput1;
        private System.Windows.Forms.NumericUpDown nudLevel1;
        private System.Windows.Forms.Label lblLevelDB1;
        private System.Windows.Forms.CheckBox chkOutput2;
        private System.Windows.Forms.NumericUpDown nudLevel2;
        private System.Windows.Forms.Label lblLevelDB2;
        private System.Windows.Forms.CheckBox chkOutput3;
        private System.Windows.Forms.NumericUpDown nudLevel3;
        private System.Windows.Forms.Label lblLevelDB3;
        private System.Windows.Forms.CheckBox chkOutput4;
        private System.Windows.Forms.NumericUpDown nudLevel4;
        private System.Windows.Forms.Label lblLevelDB4;
        private System.Windows.Forms.CheckBox chkOutput5;
        private System.Windows.Forms.NumericUpDown nudLevel5;
        private System.Windows.Forms.Label lblLevelDB5;
        private System.Windows.Forms.CheckBox chkOutput6;
        private System.Windows.Forms.NumericUpDown nudLevel6;
        private System.Windows.Forms.Label lblLevelDB6;
        private System.Windows.Forms.CheckBox chkTest;
        private System.Windows.Forms.Label lblOffline;
    }
}
