namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogSwitchSettings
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
            this.optMute = new System.Windows.Forms.RadioButton();
            this.optPreset = new System.Windows.Forms.RadioButton();
            this.optRoomCombine = new System.Windows.Forms.RadioButton();
            this.optEmergency = new System.Windows.Forms.RadioButton();
            this.grpEmergency = new System.Windows.Forms.GroupBox();
            this.optEmergencyMute = new System.Windows.Forms.RadioButton();
            this.optEmergencyRoute = new System.Windows.Forms.RadioButton();
            this.lblEmergencyNote = new System.Windows.Forms.Label();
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
            this.lblNameNote.Text = "Enter a friendly name to help you identify this Switch / Control Voltage. A maximum of 31 characters is allowed.";
            // 
            // lblFunction
            // 
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.AutoSize = true;
            this.lblFunction.BackColor = System.Drawing.Color.Transparent;
            this.lblFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFunction.Location = new System.Drawing.Point(250, 105);
            this.lblFunction.Size = new System.Drawing.Size(100, 24);
            this.lblFunction.Text = "Function";
            // 
            // optMute
            // 
            this.optMute.Name = "optMute";
            this.optMute.AutoSize = true;
            this.optMute.BackColor = System.Drawing.Color.Transparent;
            this.optMute.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMute.Location = new System.Drawing.Point(262, 135);
            this.optMute.Size = new System.Drawing.Size(250, 28);
            this.optMute.TabIndex = 2;
            this.optMute.TabStop = true;
            this.optMute.Text = "&Mute";
            this.optMute.UseVisualStyleBackColor = false;
            // 
            // optPreset
            // 
            this.optPreset.Name = "optPreset";
            this.optPreset.AutoSize = true;
            this.optPreset.BackColor = System.Drawing.Color.Transparent;
            this.optPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPreset.Location = new System.Drawing.Point(262, 167);
            this.optPreset.Size = new System.Drawing.Size(250, 28);
            this.optPreset.TabIndex = 3;
            this.optPreset.TabStop = true;
            this.optPreset.Text = "&Preset";
            this.optPreset.UseVisualStyleBackColor = false;
            // 
            // optRoomCombine
            // 
            this.optRoomCombine.Name = "optRoomCombine";
            this.optRoomCombine.AutoSize = true;
            this.optRoomCombine.BackColor = System.Drawing.Color.Transparent;
            this.optRoomCombine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRoomCombine.Location = new System.Drawing.Point(262, 199);
            this.optRoomCombine.Size = new System.Drawing.Size(250, 28);
            this.optRoomCombine.TabIndex = 4;
            this.optRoomCombine.TabStop = true;
            this.optRoomCombine.Text = "&Room Combine";
            this.optRoomCombine.UseVisualStyleBackColor = false;
            // 
            // optEmergency
            // 
            this.optEmergency.Name = "optEmergency";
            this.optEmergency.AutoSize = true;
            this.optEmergency.BackColor = System.Drawing.Color.Transparent;
            this.optEmergency.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEmergency.Location = new System.Drawing.Point(262, 231);
            this.optEmergency.Size = new System.Drawing.Size(250, 28);
            this.optEmergency.TabIndex = 5;
            this.optEmergency.TabStop = true;
            this.optEmergency.Text = "&Emergency";
            this.optEmergency.UseVisualStyleBackColor = false;
            this.optEmergency.CheckedChanged += new System.EventHandler(this.optEmergency_CheckedChanged);
            // 
            // grpEmergency
            // 
            this.grpEmergency.Name = "grpEmergency";
            this.grpEmergency.BackColor = System.Drawing.Color.Transparent;
            this.grpEmergency.Controls.Add(this.optEmergencyRoute);
            this.grpEmergency.Controls.Add(this.optEmergencyMute);
            this.grpEmergency.Location = new System.Drawing.Point(290, 263);
            this.grpEmergency.Size = new System.Drawing.Size(560, 90);
            this.grpEmergency.TabIndex = 6;
            this.grpEmergency.TabStop = false;
            this.grpEmergency.Text = "Emergency behavior";
            // 
            // optEmergencyMute
            // 
            this.optEmergencyMute.Name = "optEmergencyMute";
            this.optEmergencyMute.AutoSize = true;
            this.optEmergencyMute.BackColor = System.Drawing.Color.Transparent;
            this.optEmergencyMute.Location = new System.Drawing.Point(16, 24);
            this.optEmergencyMute.Size = new System.Drawing.Size(400, 17);
            this.optEmergencyMute.TabIndex = 0;
            this.optEmergencyMute.TabStop = true;
            this.optEmergencyMute.Text = "Mute &all outputs while the switch is active";
            this.optEmergencyMute.UseVisualStyleBackColor = false;
            // 
            // optEmergencyRoute
            // 
            this.optEmergencyRoute.Name = "optEmergencyRoute";
            this.optEmergencyRoute.AutoSize = true;
            this.optEmergencyRoute.BackColor = System.Drawing.Color.Transparent;
            this.optEmergencyRoute.Location = new System.Drawing.Point(16, 52);
            this.optEmergencyRoute.Size = new System.Drawing.Size(400, 17);
            this.optEmergencyRoute.TabIndex = 1;
            this.optEmergencyRoute.TabStop = true;
            this.optEmergencyRoute.Text = "Route the emergency &input to chosen outputs while the switch is active";
            this.optEmergencyRoute.UseVisualStyleBackColor = false;
            // 
            // lblEmergencyNote
            // 
            this.lblEmergencyNote.Name = "lblEmergencyNote";
            this.lblEmergencyNote.AutoSize = true;
            this.lblEmergencyNote.BackColor = System.Drawing.Color.Transparent;
            this.lblEmergencyNote.Location = new System.Drawing.Point(262, 360);
            this.lblEmergencyNote.Size = new System.Drawing.Size(560, 13);
            this.lblEmergencyNote.Text = "Only one Switch / Control Voltage can be the emergency input of a device.";
            // 
            // SelectAnalogSwitchSettings
            // 
            this.Controls.Add(this.lblEmergencyNote);
            this.Controls.Add(this.grpEmergency);
            this.Controls.Add(this.optEmergency);
            this.Controls.Add(this.optRoomCombine);
            this.Controls.Add(this.optPreset);
            this.Controls.Add(this.optMute);
            this.Controls.Add(this.lblFunction);
            this.Controls.Add(this.lblNameNote);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.analogController1);
            this.Description = "Enter a memorable name for the Switch / Control Voltage and designate its function.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogSwitchSettings";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard – Analog Switch Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNameNote;
        private System.Windows.Forms.Label lblFunction;
        private System.Windows.Forms.RadioButton optMute;
        private System.Windows.Forms.RadioButton optPreset;
        private System.Windows.Forms.RadioButton optRoomCombine;
        private System.Windows.Forms.RadioButton optEmergency;
        private System.Windows.Forms.GroupBox grpEmergency;
        private System.Windows.Forms.RadioButton optEmergencyMute;
        private System.Windows.Forms.RadioButton optEmergencyRoute;
        private System.Windows.Forms.Label lblEmergencyNote;
    }
}
