namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectARC2PresetOptionsPage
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtMenuName = new System.Windows.Forms.TextBox();
            this.lblNameNote = new System.Windows.Forms.Label();
            this.lblPresets = new System.Windows.Forms.Label();
            this.lstPresets = new System.Windows.Forms.CheckedListBox();
            this.lblPresetsNote = new System.Windows.Forms.Label();
            this.chkMenuWrap = new System.Windows.Forms.CheckBox();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            this.lblConfirmNote = new System.Windows.Forms.Label();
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
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(234, 42);
            this.lblName.Size = new System.Drawing.Size(65, 24);
            this.lblName.Text = "N&ame";
            // 
            // txtMenuName
            // 
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMenuName.Location = new System.Drawing.Point(368, 42);
            this.txtMenuName.MaxLength = 31;
            this.txtMenuName.Size = new System.Drawing.Size(415, 26);
            this.txtMenuName.TabIndex = 1;
            // 
            // lblNameNote
            // 
            this.lblNameNote.Name = "lblNameNote";
            this.lblNameNote.AutoSize = true;
            this.lblNameNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNameNote.Location = new System.Drawing.Point(234, 79);
            this.lblNameNote.Size = new System.Drawing.Size(560, 13);
            this.lblNameNote.Text = "Enter a name for the menu. This name will be displayed on the ARC-2. A maximum of 31 characters is allowed.";
            // 
            // lblPresets
            // 
            this.lblPresets.Name = "lblPresets";
            this.lblPresets.AutoSize = true;
            this.lblPresets.BackColor = System.Drawing.Color.Transparent;
            this.lblPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresets.Location = new System.Drawing.Point(234, 105);
            this.lblPresets.Size = new System.Drawing.Size(100, 24);
            this.lblPresets.Text = "&Presets";
            // 
            // lstPresets
            // 
            this.lstPresets.Name = "lstPresets";
            this.lstPresets.CheckOnClick = true;
            this.lstPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstPresets.FormattingEnabled = true;
            this.lstPresets.IntegralHeight = false;
            this.lstPresets.Location = new System.Drawing.Point(238, 135);
            this.lstPresets.Size = new System.Drawing.Size(330, 220);
            this.lstPresets.TabIndex = 2;
            // 
            // lblPresetsNote
            // 
            this.lblPresetsNote.Name = "lblPresetsNote";
            this.lblPresetsNote.BackColor = System.Drawing.Color.Transparent;
            this.lblPresetsNote.Location = new System.Drawing.Point(580, 135);
            this.lblPresetsNote.Size = new System.Drawing.Size(250, 45);
            this.lblPresetsNote.Text = "Check the presets this menu will recall. Only stored presets are listed.";
            // 
            // chkMenuWrap
            // 
            this.chkMenuWrap.Name = "chkMenuWrap";
            this.chkMenuWrap.AutoSize = true;
            this.chkMenuWrap.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuWrap.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuWrap.Location = new System.Drawing.Point(235, 365);
            this.chkMenuWrap.Size = new System.Drawing.Size(250, 28);
            this.chkMenuWrap.TabIndex = 3;
            this.chkMenuWrap.Text = "&Menu Item Wrap";
            this.chkMenuWrap.UseVisualStyleBackColor = false;
            // 
            // chkConfirm
            // 
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.BackColor = System.Drawing.Color.Transparent;
            this.chkConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConfirm.Location = new System.Drawing.Point(450, 365);
            this.chkConfirm.Size = new System.Drawing.Size(250, 28);
            this.chkConfirm.TabIndex = 4;
            this.chkConfirm.Text = "&Confirm with MENU";
            this.chkConfirm.UseVisualStyleBackColor = false;
            // 
            // lblConfirmNote
            // 
            this.lblConfirmNote.Name = "lblConfirmNote";
            this.lblConfirmNote.AutoSize = true;
            this.lblConfirmNote.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirmNote.Location = new System.Drawing.Point(235, 398);
            this.lblConfirmNote.Size = new System.Drawing.Size(560, 13);
            this.lblConfirmNote.Text = "With confirmation on, a preset is recalled only after the MENU button is pressed.";
            // 
            // SelectARC2PresetOptionsPage
            // 
            this.Controls.Add(this.lblConfirmNote);
            this.Controls.Add(this.chkConfirm);
            this.Controls.Add(this.chkMenuWrap);
            this.Controls.Add(this.lblPresetsNote);
            this.Controls.Add(this.lstPresets);
            this.Controls.Add(this.lblPresets);
            this.Controls.Add(this.lblNameNote);
            this.Controls.Add(this.txtMenuName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblArcName);
            this.Description = "The parameters below are available for editing in this Preset Menu.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectARC2PresetOptionsPage";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard – Edit ARC-2 Preset Menu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblArcName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtMenuName;
        private System.Windows.Forms.Label lblNameNote;
        private System.Windows.Forms.Label lblPresets;
        private System.Windows.Forms.CheckedListBox lstPresets;
        private System.Windows.Forms.Label lblPresetsNote;
        private System.Windows.Forms.CheckBox chkMenuWrap;
        private System.Windows.Forms.CheckBox chkConfirm;
        private System.Windows.Forms.Label lblConfirmNote;
    }
}
