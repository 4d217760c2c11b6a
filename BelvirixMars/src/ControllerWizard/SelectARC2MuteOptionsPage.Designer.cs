namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectARC2MuteOptionsPage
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
            this.lblOnText = new System.Windows.Forms.Label();
            this.txtOnText = new System.Windows.Forms.TextBox();
            this.lblOffText = new System.Windows.Forms.Label();
            this.txtOffText = new System.Windows.Forms.TextBox();
            this.lblTextNote = new System.Windows.Forms.Label();
            this.chkMenuWrap = new System.Windows.Forms.CheckBox();
            this.lblWrapNote = new System.Windows.Forms.Label();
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
            // lblOnText
            // 
            this.lblOnText.Name = "lblOnText";
            this.lblOnText.AutoSize = true;
            this.lblOnText.BackColor = System.Drawing.Color.Transparent;
            this.lblOnText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnText.Location = new System.Drawing.Point(234, 180);
            this.lblOnText.Size = new System.Drawing.Size(100, 24);
            this.lblOnText.Text = "&On Text";
            // 
            // txtOnText
            // 
            this.txtOnText.Name = "txtOnText";
            this.txtOnText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOnText.Location = new System.Drawing.Point(368, 180);
            this.txtOnText.MaxLength = 15;
            this.txtOnText.Size = new System.Drawing.Size(200, 26);
            this.txtOnText.TabIndex = 3;
            // 
            // lblOffText
            // 
            this.lblOffText.Name = "lblOffText";
            this.lblOffText.AutoSize = true;
            this.lblOffText.BackColor = System.Drawing.Color.Transparent;
            this.lblOffText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffText.Location = new System.Drawing.Point(234, 220);
            this.lblOffText.Size = new System.Drawing.Size(100, 24);
            this.lblOffText.Text = "O&ff Text";
            // 
            // txtOffText
            // 
            this.txtOffText.Name = "txtOffText";
            this.txtOffText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOffText.Location = new System.Drawing.Point(368, 220);
            this.txtOffText.MaxLength = 15;
            this.txtOffText.Size = new System.Drawing.Size(200, 26);
            this.txtOffText.TabIndex = 4;
            // 
            // lblTextNote
            // 
            this.lblTextNote.Name = "lblTextNote";
            this.lblTextNote.BackColor = System.Drawing.Color.Transparent;
            this.lblTextNote.Location = new System.Drawing.Point(580, 186);
            this.lblTextNote.Size = new System.Drawing.Size(250, 30);
            this.lblTextNote.Text = "The text the ARC-2 shows for each of the two states.";
            // 
            // chkMenuWrap
            // 
            this.chkMenuWrap.Name = "chkMenuWrap";
            this.chkMenuWrap.AutoSize = true;
            this.chkMenuWrap.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuWrap.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuWrap.Location = new System.Drawing.Point(235, 270);
            this.chkMenuWrap.Size = new System.Drawing.Size(250, 28);
            this.chkMenuWrap.TabIndex = 5;
            this.chkMenuWrap.Text = "&Menu Item Wrap";
            this.chkMenuWrap.UseVisualStyleBackColor = false;
            // 
            // lblWrapNote
            // 
            this.lblWrapNote.Name = "lblWrapNote";
            this.lblWrapNote.AutoSize = true;
            this.lblWrapNote.BackColor = System.Drawing.Color.Transparent;
            this.lblWrapNote.Location = new System.Drawing.Point(235, 301);
            this.lblWrapNote.Size = new System.Drawing.Size(560, 13);
            this.lblWrapNote.Text = "Checking this option allows the menu items to wrap around from the last item to the first item (and vice versa).";
            // 
            // SelectARC2MuteOptionsPage
            // 
            this.Controls.Add(this.lblWrapNote);
            this.Controls.Add(this.chkMenuWrap);
            this.Controls.Add(this.lblTextNote);
            this.Controls.Add(this.txtOffText);
            this.Controls.Add(this.lblOffText);
            this.Controls.Add(this.txtOnText);
            this.Controls.Add(this.lblOnText);
            this.Controls.Add(this.lblNameNote);
            this.Controls.Add(this.txtMenuName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblParameterNote);
            this.Controls.Add(this.cboZonesList);
            this.Controls.Add(this.lblParameter);
            this.Controls.Add(this.lblArcName);
            this.Description = "The parameters below are available for editing in this Button Menu.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectARC2MuteOptionsPage";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard – Edit ARC-2 Button Menu";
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
        private System.Windows.Forms.Label lblOnText;
        private System.Windows.Forms.TextBox txtOnText;
        private System.Windows.Forms.Label lblOffText;
        private System.Windows.Forms.TextBox txtOffText;
        private System.Windows.Forms.Label lblTextNote;
        private System.Windows.Forms.CheckBox chkMenuWrap;
        private System.Windows.Forms.Label lblWrapNote;
    }
}
