namespace Belvirix.Mars.MainApp
{
    partial class SecuritySettingsForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkSecurityEnabled;
        private System.Windows.Forms.GroupBox grpAdmin;
        private System.Windows.Forms.Label lblAdminPassword;
        private System.Windows.Forms.TextBox txtAdminPassword;
        private System.Windows.Forms.Label lblAdminConfirm;
        private System.Windows.Forms.TextBox txtAdminConfirm;
        private System.Windows.Forms.CheckBox chkAdminTimeout;
        private System.Windows.Forms.GroupBox grpUser;
        private System.Windows.Forms.Label lblUserPassword;
        private System.Windows.Forms.TextBox txtUserPassword;
        private System.Windows.Forms.Label lblUserConfirm;
        private System.Windows.Forms.TextBox txtUserConfirm;
        private System.Windows.Forms.CheckBox chkUserTimeout;
        private System.Windows.Forms.CheckBox chkFrontPanel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkSecurityEnabled = new System.Windows.Forms.CheckBox();
            this.grpAdmin = new System.Windows.Forms.GroupBox();
            this.lblAdminPassword = new System.Windows.Forms.Label();
            this.txtAdminPassword = new System.Windows.Forms.TextBox();
            this.lblAdminConfirm = new System.Windows.Forms.Label();
            this.txtAdminConfirm = new System.Windows.Forms.TextBox();
            this.chkAdminTimeout = new System.Windows.Forms.CheckBox();
            this.grpUser = new System.Windows.Forms.GroupBox();
            this.lblUserPassword = new System.Windows.Forms.Label();
            this.txtUserPassword = new System.Windows.Forms.TextBox();
            this.lblUserConfirm = new System.Windows.Forms.Label();
            this.txtUserConfirm = new System.Windows.Forms.TextBox();
            this.chkUserTimeout = new System.Windows.Forms.CheckBox();
            this.chkFrontPanel = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.grpAdmin.SuspendLayout();
            this.grpUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSecurityEnabled
            // 
            this.chkSecurityEnabled.AutoSize = true;
            this.chkSecurityEnabled.Location = new System.Drawing.Point(12, 12);
            this.chkSecurityEnabled.Name = "chkSecurityEnabled";
            this.chkSecurityEnabled.TabIndex = 0;
            this.chkSecurityEnabled.Text = "&Enable security";
            this.chkSecurityEnabled.UseVisualStyleBackColor = true;
            this.chkSecurityEnabled.CheckedChanged += new System.EventHandler(this.chkSecurityEnabled_CheckedChanged);
            // 
            // grpAdmin
            // 
            this.grpAdmin.Controls.Add(this.lblAdminPassword);
            this.grpAdmin.Controls.Add(this.txtAdminPassword);
            this.grpAdmin.Controls.Add(this.lblAdminConfirm);
            this.grpAdmin.Controls.Add(this.txtAdminConfirm);
            this.grpAdmin.Controls.Add(this.chkAdminTimeout);
            this.grpAdmin.Location = new System.Drawing.Point(12, 40);
            this.grpAdmin.Name = "grpAdmin";
            this.grpAdmin.Size = new System.Drawing.Size(320, 104);
            this.grpAdmin.TabIndex = 1;
            this.grpAdmin.TabStop = false;
            this.grpAdmin.Text = "Administrator";
            this.lblAdminPassword.AutoSize = true;
            this.lblAdminPassword.Location = new System.Drawing.Point(10, 22);
            this.lblAdminPassword.Name = "lblAdminPassword";
            this.lblAdminPassword.Text = "&Password:";
            this.txtAdminPassword.Location = new System.Drawing.Point(120, 19);
            this.txtAdminPassword.Name = "txtAdminPassword";
            this.txtAdminPassword.PasswordChar = '*';
            this.txtAdminPassword.Size = new System.Drawing.Size(186, 20);
            this.txtAdminPassword.TabIndex = 1;
            this.lblAdminConfirm.AutoSize = true;
            this.lblAdminConfirm.Location = new System.Drawing.Point(10, 48);
            this.lblAdminConfirm.Name = "lblAdminConfirm";
            this.lblAdminConfirm.Text = "&Confirm password:";
            this.txtAdminConfirm.Location = new System.Drawing.Point(120, 45);
            this.txtAdminConfirm.Name = "txtAdminConfirm";
            this.txtAdminConfirm.PasswordChar = '*';
            this.txtAdminConfirm.Size = new System.Drawing.Size(186, 20);
            this.txtAdminConfirm.TabIndex = 3;
            this.chkAdminTimeout.AutoSize = true;
            this.chkAdminTimeout.Location = new System.Drawing.Point(13, 75);
            this.chkAdminTimeout.Name = "chkAdminTimeout";
            this.chkAdminTimeout.TabIndex = 4;
            this.chkAdminTimeout.Text = "&Log out after one hour";
            this.chkAdminTimeout.UseVisualStyleBackColor = true;
            // 
            // grpUser
            // 
            this.grpUser.Controls.Add(this.lblUserPassword);
            this.grpUser.Controls.Add(this.txtUserPassword);
            this.grpUser.Controls.Add(this.lblUserConfirm);
            this.grpUser.Controls.Add(this.txtUserConfirm);
            this.grpUser.Controls.Add(this.chkUserTimeout);
            this.grpUser.Location = new System.Drawing.Point(12, 152);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(320, 104);
            this.grpUser.TabIndex = 2;
            this.grpUser.TabStop = false;
            this.grpUser.Text = "User";
            this.lblUserPassword.AutoSize = true;
            this.lblUserPassword.Location = new System.Drawing.Point(10, 22);
            this.lblUserPassword.Name = "lblUserPassword";
            this.lblUserPassword.Text = "Pa&ssword:";
            this.txtUserPassword.Location = new System.Drawing.Point(120, 19);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.PasswordChar = '*';
            this.txtUserPassword.Size = new System.Drawing.Size(186, 20);
            this.txtUserPassword.TabIndex = 1;
            this.lblUserConfirm.AutoSize = true;
            this.lblUserConfirm.Location = new System.Drawing.Point(10, 48);
            this.lblUserConfirm.Name = "lblUserConfirm";
            this.lblUserConfirm.Text = "Co&nfirm password:";
            this.txtUserConfirm.Location = new System.Drawing.Point(120, 45);
            this.txtUserConfirm.Name = "txtUserConfirm";
            this.txtUserConfirm.PasswordChar = '*';
            this.txtUserConfirm.Size = new System.Drawing.Size(186, 20);
            this.txtUserConfirm.TabIndex = 3;
            this.chkUserTimeout.AutoSize = true;
            this.chkUserTimeout.Location = new System.Drawing.Point(13, 75);
            this.chkUserTimeout.Name = "chkUserTimeout";
            this.chkUserTimeout.TabIndex = 4;
            this.chkUserTimeout.Text = "L&og out after one hour";
            this.chkUserTimeout.UseVisualStyleBackColor = true;
            // 
            // chkFrontPanel
            // 
            this.chkFrontPanel.AutoSize = true;
            this.chkFrontPanel.Location = new System.Drawing.Point(12, 266);
            this.chkFrontPanel.Name = "chkFrontPanel";
            this.chkFrontPanel.TabIndex = 3;
            this.chkFrontPanel.Text = "&Front panel enabled";
            this.chkFrontPanel.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(176, 296);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(257, 296);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // SecuritySettingsForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(344, 331);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkFrontPanel);
            this.Controls.Add(this.grpUser);
            this.Controls.Add(this.grpAdmin);
            this.Controls.Add(this.chkSecurityEnabled);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecuritySettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Security Settings";
            this.grpAdmin.ResumeLayout(false);
            this.grpAdmin.PerformLayout();
            this.grpUser.ResumeLayout(false);
            this.grpUser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
