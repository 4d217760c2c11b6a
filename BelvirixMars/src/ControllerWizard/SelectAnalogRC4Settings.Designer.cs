namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogRC4Settings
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
            this.lblFunction = new System.Windows.Forms.Label();
            this.optSourceSelect = new System.Windows.Forms.RadioButton();
            this.lblSourceSelect = new System.Windows.Forms.Label();
            this.optPreset = new System.Windows.Forms.RadioButton();
            this.lblPreset = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.rc4;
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
            this.lblNameNote.Text = "Enter a friendly name to help you identify this RC-4. A maximum of 31 characters is allowed.";
            // 
            // lblFunction
            // 
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.AutoSize = true;
            this.lblFunction.BackColor = System.Drawing.Color.Transparent;
            this.lblFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFunction.Location = new System.Drawing.Point(250, 105);
            this.lblFunction.Size = new System.Drawing.Size(250, 24);
            this.lblFunction.Text = "Selector function";
            // 
            // optSourceSelect
            // 
            this.optSourceSelect.Name = "optSourceSelect";
            this.optSourceSelect.AutoSize = true;
            this.optSourceSelect.BackColor = System.Drawing.Color.Transparent;
            this.optSourceSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSourceSelect.Location = new System.Drawing.Point(262, 135);
            this.optSourceSelect.Size = new System.Drawing.Size(300, 28);
            this.optSourceSelect.TabIndex = 2;
            this.optSourceSelect.TabStop = true;
            this.optSourceSelect.Text = "&Source Select + Volume";
            this.optSourceSelect.UseVisualStyleBackColor = false;
            // 
            // lblSourceSelect
            // 
            this.lblSourceSelect.Name = "lblSourceSelect";
            this.lblSourceSelect.AutoSize = true;
            this.lblSourceSelect.BackColor = System.Drawing.Color.Transparent;
            this.lblSourceSelect.Location = new System.Drawing.Point(284, 166);
            this.lblSourceSelect.Size = new System.Drawing.Size(500, 13);
            this.lblSourceSelect.Text = "The six position selector picks a source; the knob sets the volume.";
            // 
            // optPreset
            // 
            this.optPreset.Name = "optPreset";
            this.optPreset.AutoSize = true;
            this.optPreset.BackColor = System.Drawing.Color.Transparent;
            this.optPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPreset.Location = new System.Drawing.Point(262, 190);
            this.optPreset.Size = new System.Drawing.Size(300, 28);
            this.optPreset.TabIndex = 3;
            this.optPreset.TabStop = true;
            this.optPreset.Text = "&Preset + Volume";
            this.optPreset.UseVisualStyleBackColor = false;
            // 
            // lblPreset
            // 
            this.lblPreset.Name = "lblPreset";
            this.lblPreset.AutoSize = true;
            this.lblPreset.BackColor = System.Drawing.Color.Transparent;
            this.lblPreset.Location = new System.Drawing.Point(284, 221);
            this.lblPreset.Size = new System.Drawing.Size(500, 13);
            this.lblPreset.Text = "The six position selector recalls a preset; the knob sets the volume.";
            // 
            // SelectAnalogRC4Settings
            // 
            this.Controls.Add(this.lblPreset);
            this.Controls.Add(this.optPreset);
            this.Controls.Add(this.lblSourceSelect);
            this.Controls.Add(this.optSourceSelect);
            this.Controls.Add(this.lblFunction);
            this.Controls.Add(this.lblNameNote);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.analogController1);
            this.Description = "Enter a memorable name for the RC-4 and select what its selector does.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogRC4Settings";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Edit RC-4";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNameNote;
        private System.Windows.Forms.Label lblFunction;
        private System.Windows.Forms.RadioButton optSourceSelect;
        private System.Windows.Forms.Label lblSourceSelect;
        private System.Windows.Forms.RadioButton optPreset;
        private System.Windows.Forms.Label lblPreset;
    }
}
