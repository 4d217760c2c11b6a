namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogSwitchControlPreset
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
            this.lblPresetOn = new System.Windows.Forms.Label();
            this.cboPresetOn = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPresetOnNote = new System.Windows.Forms.Label();
            this.lblPresetOff = new System.Windows.Forms.Label();
            this.cboPresetOff = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPresetOffNote = new System.Windows.Forms.Label();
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
            // lblPresetOn
            // 
            this.lblPresetOn.Name = "lblPresetOn";
            this.lblPresetOn.AutoSize = true;
            this.lblPresetOn.BackColor = System.Drawing.Color.Transparent;
            this.lblPresetOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresetOn.Location = new System.Drawing.Point(250, 42);
            this.lblPresetOn.Size = new System.Drawing.Size(260, 24);
            this.lblPresetOn.Text = "Preset when &active";
            // 
            // cboPresetOn
            // 
            this.cboPresetOn.Name = "cboPresetOn";
            this.cboPresetOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPresetOn.FirstItemText = "<None>";
            this.cboPresetOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPresetOn.Location = new System.Drawing.Point(250, 75);
            this.cboPresetOn.Size = new System.Drawing.Size(415, 28);
            this.cboPresetOn.TabIndex = 1;
            // 
            // lblPresetOnNote
            // 
            this.lblPresetOnNote.Name = "lblPresetOnNote";
            this.lblPresetOnNote.AutoSize = true;
            this.lblPresetOnNote.BackColor = System.Drawing.Color.Transparent;
            this.lblPresetOnNote.Location = new System.Drawing.Point(250, 108);
            this.lblPresetOnNote.Size = new System.Drawing.Size(500, 13);
            this.lblPresetOnNote.Text = "This preset is recalled when the switch closes (or the voltage rises).";
            // 
            // lblPresetOff
            // 
            this.lblPresetOff.Name = "lblPresetOff";
            this.lblPresetOff.AutoSize = true;
            this.lblPresetOff.BackColor = System.Drawing.Color.Transparent;
            this.lblPresetOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresetOff.Location = new System.Drawing.Point(250, 140);
            this.lblPresetOff.Size = new System.Drawing.Size(260, 24);
            this.lblPresetOff.Text = "Preset when &inactive";
            // 
            // cboPresetOff
            // 
            this.cboPresetOff.Name = "cboPresetOff";
            this.cboPresetOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPresetOff.FirstItemText = "<None>";
            this.cboPresetOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPresetOff.Location = new System.Drawing.Point(250, 173);
            this.cboPresetOff.Size = new System.Drawing.Size(415, 28);
            this.cboPresetOff.TabIndex = 2;
            // 
            // lblPresetOffNote
            // 
            this.lblPresetOffNote.Name = "lblPresetOffNote";
            this.lblPresetOffNote.AutoSize = true;
            this.lblPresetOffNote.BackColor = System.Drawing.Color.Transparent;
            this.lblPresetOffNote.Location = new System.Drawing.Point(250, 206);
            this.lblPresetOffNote.Size = new System.Drawing.Size(500, 13);
            this.lblPresetOffNote.Text = "This preset is recalled when the switch opens (or the voltage falls).";
            // 
            // SelectAnalogSwitchControlPreset
            // 
            this.Controls.Add(this.lblPresetOffNote);
            this.Controls.Add(this.cboPresetOff);
            this.Controls.Add(this.lblPresetOff);
            this.Controls.Add(this.lblPresetOnNote);
            this.Controls.Add(this.cboPresetOn);
            this.Controls.Add(this.lblPresetOn);
            this.Controls.Add(this.analogController1);
            this.Description = "Select the presets the Switch / Control Voltage will recall.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogSwitchControlPreset";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard – Select Switch / Control Voltage Presets";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblPresetOn;
        private Belvirix.Mars.CommonLib.PresetComboBox cboPresetOn;
        private System.Windows.Forms.Label lblPresetOnNote;
        private System.Windows.Forms.Label lblPresetOff;
        private Belvirix.Mars.CommonLib.PresetComboBox cboPresetOff;
        private System.Windows.Forms.Label lblPresetOffNote;
    }
}
