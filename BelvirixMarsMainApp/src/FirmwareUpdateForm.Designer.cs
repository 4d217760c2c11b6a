namespace Belvirix.Mars.MainApp
{
    partial class FirmwareUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Label lblCurrentVersion;
        private System.Windows.Forms.Label lblFirmwareFile;
        private System.Windows.Forms.TextBox txtFirmwareFile;
        private System.Windows.Forms.Button cmdBrowse;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button cmdUpgrade;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.OpenFileDialog fileOpenDialog;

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
            this.lblDevice = new System.Windows.Forms.Label();
            this.lblCurrentVersion = new System.Windows.Forms.Label();
            this.lblFirmwareFile = new System.Windows.Forms.Label();
            this.txtFirmwareFile = new System.Windows.Forms.TextBox();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmdUpgrade = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.fileOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblDevice
            // 
            this.lblDevice.Location = new System.Drawing.Point(12, 12);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(420, 18);
            this.lblDevice.TabIndex = 0;
            // 
            // lblCurrentVersion
            // 
            this.lblCurrentVersion.Location = new System.Drawing.Point(12, 34);
            this.lblCurrentVersion.Name = "lblCurrentVersion";
            this.lblCurrentVersion.Size = new System.Drawing.Size(420, 18);
            this.lblCurrentVersion.TabIndex = 1;
            // 
            // lblFirmwareFile
            // 
            this.lblFirmwareFile.AutoSize = true;
            this.lblFirmwareFile.Location = new System.Drawing.Point(12, 62);
            this.lblFirmwareFile.Name = "lblFirmwareFile";
            this.lblFirmwareFile.TabIndex = 2;
            this.lblFirmwareFile.Text = "&Firmware file:";
            // 
            // txtFirmwareFile
            // 
            this.txtFirmwareFile.Location = new System.Drawing.Point(12, 80);
            this.txtFirmwareFile.Name = "txtFirmwareFile";
            this.txtFirmwareFile.Size = new System.Drawing.Size(339, 20);
            this.txtFirmwareFile.TabIndex = 3;
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Location = new System.Drawing.Point(357, 78);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse.TabIndex = 4;
            this.cmdBrowse.Text = "&Browse...";
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 112);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(420, 18);
            this.lblStatus.TabIndex = 5;
            // 
            // cmdUpgrade
            // 
            this.cmdUpgrade.Location = new System.Drawing.Point(276, 140);
            this.cmdUpgrade.Name = "cmdUpgrade";
            this.cmdUpgrade.Size = new System.Drawing.Size(75, 23);
            this.cmdUpgrade.TabIndex = 6;
            this.cmdUpgrade.Text = "&Upgrade";
            this.cmdUpgrade.UseVisualStyleBackColor = true;
            this.cmdUpgrade.Click += new System.EventHandler(this.cmdUpgrade_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(357, 140);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // fileOpenDialog
            // 
            this.fileOpenDialog.Filter = "Firmware Files (*.cab)|*.cab|All Files (*.*)|*.*";
            this.fileOpenDialog.Title = "Firmware File";
            // 
            // FirmwareUpdateForm
            // 
            this.AcceptButton = this.cmdUpgrade;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(444, 175);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdUpgrade);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.txtFirmwareFile);
            this.Controls.Add(this.lblFirmwareFile);
            this.Controls.Add(this.lblCurrentVersion);
            this.Controls.Add(this.lblDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpdateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upgrade Firmware";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
