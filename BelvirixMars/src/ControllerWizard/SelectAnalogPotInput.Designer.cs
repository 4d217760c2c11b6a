namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogPotInput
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
            this.lblInput = new System.Windows.Forms.Label();
            this.lblInputNote = new System.Windows.Forms.Label();
            this.optInput1 = new System.Windows.Forms.RadioButton();
            this.optInput2 = new System.Windows.Forms.RadioButton();
            this.optInput3 = new System.Windows.Forms.RadioButton();
            this.optInput4 = new System.Windows.Forms.RadioButton();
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
            // lblInput
            // 
            this.lblInput.Name = "lblInput";
            this.lblInput.AutoSize = true;
            this.lblInput.BackColor = System.Drawing.Color.Transparent;
            this.lblInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInput.Location = new System.Drawing.Point(250, 42);
            this.lblInput.Size = new System.Drawing.Size(260, 24);
            this.lblInput.Text = "External Control &Input";
            // 
            // lblInputNote
            // 
            this.lblInputNote.Name = "lblInputNote";
            this.lblInputNote.AutoSize = true;
            this.lblInputNote.BackColor = System.Drawing.Color.Transparent;
            this.lblInputNote.Location = new System.Drawing.Point(250, 71);
            this.lblInputNote.Size = new System.Drawing.Size(600, 13);
            this.lblInputNote.Text = "Select the input the potentiometer is wired to. Inputs used by other External Controllers are not available.";
            // 
            // optInput1
            // 
            this.optInput1.Name = "optInput1";
            this.optInput1.AutoSize = true;
            this.optInput1.BackColor = System.Drawing.Color.Transparent;
            this.optInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInput1.Location = new System.Drawing.Point(262, 105);
            this.optInput1.Size = new System.Drawing.Size(250, 28);
            this.optInput1.TabIndex = 1;
            this.optInput1.TabStop = true;
            this.optInput1.Text = "P1";
            this.optInput1.UseVisualStyleBackColor = false;
            // 
            // optInput2
            // 
            this.optInput2.Name = "optInput2";
            this.optInput2.AutoSize = true;
            this.optInput2.BackColor = System.Drawing.Color.Transparent;
            this.optInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInput2.Location = new System.Drawing.Point(262, 141);
            this.optInput2.Size = new System.Drawing.Size(250, 28);
            this.optInput2.TabIndex = 2;
            this.optInput2.TabStop = true;
            this.optInput2.Text = "P2";
            this.optInput2.UseVisualStyleBackColor = false;
            // 
            // optInput3
            // 
            this.optInput3.Name = "optInput3";
            this.optInput3.AutoSize = true;
            this.optInput3.BackColor = System.Drawing.Color.Transparent;
            this.optInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInput3.Location = new System.Drawing.Point(262, 177);
            this.optInput3.Size = new System.Drawing.Size(250, 28);
            this.optInput3.TabIndex = 3;
            this.optInput3.TabStop = true;
            this.optInput3.Text = "P3";
            this.optInput3.UseVisualStyleBackColor = false;
            // 
            // optInput4
            // 
            this.optInput4.Name = "optInput4";
            this.optInput4.AutoSize = true;
            this.optInput4.BackColor = System.Drawing.Color.Transparent;
            this.optInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optInput4.Location = new System.Drawing.Point(262, 213);
            this.optInput4.Size = new System.Drawing.Size(250, 28);
            this.optInput4.TabIndex = 4;
            this.optInput4.TabStop = true;
            this.optInput4.Text = "P4";
            this.optInput4.UseVisualStyleBackColor = false;
            // 
            // SelectAnalogPotInput
            // 
            this.Controls.Add(this.optInput4);
            this.Controls.Add(this.optInput3);
            this.Controls.Add(this.optInput2);
            this.Controls.Add(this.optInput1);
            this.Controls.Add(this.lblInputNote);
            this.Controls.Add(this.lblInput);
            this.Controls.Add(this.analogController1);
            this.Description = "Select the External Control Input the potentiometer is connected to.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogPotInput";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Potentiometer External Control Input";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Label lblInputNote;
        private System.Windows.Forms.RadioButton optInput1;
        private System.Windows.Forms.RadioButton optInput2;
        private System.Windows.Forms.RadioButton optInput3;
        private System.Windows.Forms.RadioButton optInput4;
    }
}
