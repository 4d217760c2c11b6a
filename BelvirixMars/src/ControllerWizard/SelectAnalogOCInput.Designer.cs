namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogOCInput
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
            this.lblOutput = new System.Windows.Forms.Label();
            this.lblOutputNote = new System.Windows.Forms.Label();
            this.optOutput1 = new System.Windows.Forms.RadioButton();
            this.optOutput2 = new System.Windows.Forms.RadioButton();
            this.optOutput3 = new System.Windows.Forms.RadioButton();
            this.optOutput4 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.openCollector;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Size = new System.Drawing.Size(219, 359);
            this.analogController1.TabIndex = 0;
            this.analogController1.TabStop = false;
            // 
            // lblOutput
            // 
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.AutoSize = true;
            this.lblOutput.BackColor = System.Drawing.Color.Transparent;
            this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutput.Location = new System.Drawing.Point(250, 42);
            this.lblOutput.Size = new System.Drawing.Size(260, 24);
            this.lblOutput.Text = "Logic &Output";
            // 
            // lblOutputNote
            // 
            this.lblOutputNote.Name = "lblOutputNote";
            this.lblOutputNote.AutoSize = true;
            this.lblOutputNote.BackColor = System.Drawing.Color.Transparent;
            this.lblOutputNote.Location = new System.Drawing.Point(250, 71);
            this.lblOutputNote.Size = new System.Drawing.Size(600, 13);
            this.lblOutputNote.Text = "Select the Logic Output to use. Outputs used by other Logic Outputs are not available.";
            // 
            // optOutput1
            // 
            this.optOutput1.Name = "optOutput1";
            this.optOutput1.AutoSize = true;
            this.optOutput1.BackColor = System.Drawing.Color.Transparent;
            this.optOutput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optOutput1.Location = new System.Drawing.Point(262, 105);
            this.optOutput1.Size = new System.Drawing.Size(250, 28);
            this.optOutput1.TabIndex = 1;
            this.optOutput1.TabStop = true;
            this.optOutput1.Text = "LO1";
            this.optOutput1.UseVisualStyleBackColor = false;
            // 
            // optOutput2
            // 
            this.optOutput2.Name = "optOutput2";
            this.optOutput2.AutoSize = true;
            this.optOutput2.BackColor = System.Drawing.Color.Transparent;
            this.optOutput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optOutput2.Location = new System.Drawing.Point(262, 141);
            this.optOutput2.Size = new System.Drawing.Size(250, 28);
            this.optOutput2.TabIndex = 2;
            this.optOutput2.TabStop = true;
            this.optOutput2.Text = "LO2";
            this.optOutput2.UseVisualStyleBackColor = false;
            // 
            // optOutput3
            // 
            this.optOutput3.Name = "optOutput3";
            this.optOutput3.AutoSize = true;
            this.optOutput3.BackColor = System.Drawing.Color.Transparent;
            this.optOutput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optOutput3.Location = new System.Drawing.Point(262, 177);
            this.optOutput3.Size = new System.Drawing.Size(250, 28);
            this.optOutput3.TabIndex = 3;
            this.optOutput3.TabStop = true;
            this.optOutput3.Text = "LO3";
            this.optOutput3.UseVisualStyleBackColor = false;
            // 
            // optOutput4
            // 
            this.optOutput4.Name = "optOutput4";
            this.optOutput4.AutoSize = true;
            this.optOutput4.BackColor = System.Drawing.Color.Transparent;
            this.optOutput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optOutput4.Location = new System.Drawing.Point(262, 213);
            this.optOutput4.Size = new System.Drawing.Size(250, 28);
            this.optOutput4.TabIndex = 4;
            this.optOutput4.TabStop = true;
            this.optOutput4.Text = "LO4";
            this.optOutput4.UseVisualStyleBackColor = false;
            // 
            // SelectAnalogOCInput
            // 
            this.Controls.Add(this.optOutput4);
            this.Controls.Add(this.optOutput3);
            this.Controls.Add(this.optOutput2);
            this.Controls.Add(this.optOutput1);
            this.Controls.Add(this.lblOutputNote);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.analogController1);
            this.Description = "Select the Logic Output connection.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogOCInput";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Select Logic Output";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.Label lblOutputNote;
        private System.Windows.Forms.RadioButton optOutput1;
        private System.Windows.Forms.RadioButton optOutput2;
        private System.Windows.Forms.RadioButton optOutput3;
        private System.Windows.Forms.RadioButton optOutput4;
    }
}
