namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectARC2VolumeTypePage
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
            this.lblVolumeType = new System.Windows.Forms.Label();
            this.lblVolumeTypeNote = new System.Windows.Forms.Label();
            this.optContinuous = new System.Windows.Forms.RadioButton();
            this.lblContinuous = new System.Windows.Forms.Label();
            this.optEnumerated = new System.Windows.Forms.RadioButton();
            this.lblEnumerated = new System.Windows.Forms.Label();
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
            // lblVolumeType
            // 
            this.lblVolumeType.Name = "lblVolumeType";
            this.lblVolumeType.AutoSize = true;
            this.lblVolumeType.BackColor = System.Drawing.Color.Transparent;
            this.lblVolumeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolumeType.Location = new System.Drawing.Point(234, 42);
            this.lblVolumeType.Size = new System.Drawing.Size(200, 24);
            this.lblVolumeType.Text = "Volume Type";
            // 
            // lblVolumeTypeNote
            // 
            this.lblVolumeTypeNote.Name = "lblVolumeTypeNote";
            this.lblVolumeTypeNote.AutoSize = true;
            this.lblVolumeTypeNote.BackColor = System.Drawing.Color.Transparent;
            this.lblVolumeTypeNote.Location = new System.Drawing.Point(234, 71);
            this.lblVolumeTypeNote.Size = new System.Drawing.Size(500, 13);
            this.lblVolumeTypeNote.Text = "Select how the ARC-2 will present this volume menu.";
            // 
            // optContinuous
            // 
            this.optContinuous.Name = "optContinuous";
            this.optContinuous.AutoSize = true;
            this.optContinuous.BackColor = System.Drawing.Color.Transparent;
            this.optContinuous.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optContinuous.Location = new System.Drawing.Point(250, 105);
            this.optContinuous.Size = new System.Drawing.Size(250, 28);
            this.optContinuous.TabIndex = 1;
            this.optContinuous.TabStop = true;
            this.optContinuous.Text = "&Continuous";
            this.optContinuous.UseVisualStyleBackColor = false;
            // 
            // lblContinuous
            // 
            this.lblContinuous.Name = "lblContinuous";
            this.lblContinuous.BackColor = System.Drawing.Color.Transparent;
            this.lblContinuous.Location = new System.Drawing.Point(272, 136);
            this.lblContinuous.Size = new System.Drawing.Size(560, 30);
            this.lblContinuous.Text = "The level is raised or lowered in equal steps between a low and a high limit, like a slider.";
            // 
            // optEnumerated
            // 
            this.optEnumerated.Name = "optEnumerated";
            this.optEnumerated.AutoSize = true;
            this.optEnumerated.BackColor = System.Drawing.Color.Transparent;
            this.optEnumerated.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEnumerated.Location = new System.Drawing.Point(250, 180);
            this.optEnumerated.Size = new System.Drawing.Size(250, 28);
            this.optEnumerated.TabIndex = 2;
            this.optEnumerated.TabStop = true;
            this.optEnumerated.Text = "&Enumerated";
            this.optEnumerated.UseVisualStyleBackColor = false;
            // 
            // lblEnumerated
            // 
            this.lblEnumerated.Name = "lblEnumerated";
            this.lblEnumerated.BackColor = System.Drawing.Color.Transparent;
            this.lblEnumerated.Location = new System.Drawing.Point(272, 211);
            this.lblEnumerated.Size = new System.Drawing.Size(560, 30);
            this.lblEnumerated.Text = "The level is chosen from a list of named levels, for example \"Quiet\", \"Normal\" and \"Loud\".";
            // 
            // SelectARC2VolumeTypePage
            // 
            this.Controls.Add(this.lblEnumerated);
            this.Controls.Add(this.optEnumerated);
            this.Controls.Add(this.lblContinuous);
            this.Controls.Add(this.optContinuous);
            this.Controls.Add(this.lblVolumeTypeNote);
            this.Controls.Add(this.lblVolumeType);
            this.Controls.Add(this.lblArcName);
            this.Description = "Select the type of volume menu to add.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectARC2VolumeTypePage";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Edit ARC-2 Volume Type";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblArcName;
        private System.Windows.Forms.Label lblVolumeType;
        private System.Windows.Forms.Label lblVolumeTypeNote;
        private System.Windows.Forms.RadioButton optContinuous;
        private System.Windows.Forms.Label lblContinuous;
        private System.Windows.Forms.RadioButton optEnumerated;
        private System.Windows.Forms.Label lblEnumerated;
    }
}
