namespace Belvirix.Mars.PresetWizard
{
    partial class SetTimeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.lblTime = new System.Windows.Forms.Label();
            this.timePicker = new System.Windows.Forms.DateTimePicker();
            this.cmdUsePCTime = new System.Windows.Forms.Button();
            this.timeZoneGroupBox = new System.Windows.Forms.GroupBox();
            this.cboTimeZone = new System.Windows.Forms.ComboBox();
            this.chkAutoDST = new System.Windows.Forms.CheckBox();
            this.ntpGroupBox = new System.Windows.Forms.GroupBox();
            this.chkNTPEnabled = new System.Windows.Forms.CheckBox();
            this.lblNTPServer = new System.Windows.Forms.Label();
            this.txtNTPServer = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.dateTimeGroupBox.SuspendLayout();
            this.timeZoneGroupBox.SuspendLayout();
            this.ntpGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimeGroupBox
            // 
            this.dateTimeGroupBox.Controls.Add(this.lblDate);
            this.dateTimeGroupBox.Controls.Add(this.datePicker);
            this.dateTimeGroupBox.Controls.Add(this.lblTime);
            this.dateTimeGroupBox.Controls.Add(this.timePicker);
            this.dateTimeGroupBox.Controls.Add(this.cmdUsePCTime);
            this.dateTimeGroupBox.Location = new System.Drawing.Point(12, 12);
            this.dateTimeGroupBox.Name = "dateTimeGroupBox";
            this.dateTimeGroupBox.Size = new System.Drawing.Size(410, 84);
            this.dateTimeGroupBox.TabIndex = 0;
            this.dateTimeGroupBox.TabStop = false;
            this.dateTimeGroupBox.Text = "Device Date and Time";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(12, 24);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(33, 13);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "&Date:";
            // 
            // datePicker
            // 
            this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePicker.Location = new System.Drawing.Point(15, 42);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(120, 20);
            this.datePicker.TabIndex = 1;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(148, 24);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(33, 13);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "&Time:";
            // 
            // timePicker
            // 
            this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timePicker.Location = new System.Drawing.Point(151, 42);
            this.timePicker.Name = "timePicker";
            this.timePicker.ShowUpDown = true;
            this.timePicker.Size = new System.Drawing.Size(110, 20);
            this.timePicker.TabIndex = 3;
            // 
            // cmdUsePCTime
            // 
            this.cmdUsePCTime.Location = new System.Drawing.Point(279, 40);
            this.cmdUsePCTime.Name = "cmdUsePCTime";
            this.cmdUsePCTime.Size = new System.Drawing.Size(117, 23);
            this.cmdUsePCTime.TabIndex = 4;
            this.cmdUsePCTime.Text = "Use &PC Time";
            this.cmdUsePCTime.UseVisualStyleBackColor = true;
            this.cmdUsePCTime.Click += new System.EventHandler(this.cmdUsePCTime_Click);
            // 
            // timeZoneGroupBox
            // 
            this.timeZoneGroupBox.Controls.Add(this.cboTimeZone);
            this.timeZoneGroupBox.Controls.Add(this.chkAutoDST);
            this.timeZoneGroupBox.Location = new System.Drawing.Point(12, 104);
            this.timeZoneGroupBox.Name = "timeZoneGroupBox";
            this.timeZoneGroupBox.Size = new System.Drawing.Size(410, 80);
            this.timeZoneGroupBox.TabIndex = 1;
            this.timeZoneGroupBox.TabStop = false;
            this.timeZoneGroupBox.Text = "Time &Zone";
            // 
            // cboTimeZone
            // 
            this.cboTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeZone.FormattingEnabled = true;
            this.cboTimeZone.Location = new System.Drawing.Point(15, 22);
            this.cboTimeZone.MaxDropDownItems = 16;
            this.cboTimeZone.Name = "cboTimeZone";
            this.cboTimeZone.Size = new System.Drawing.Size(381, 21);
            this.cboTimeZone.TabIndex = 0;
            this.cboTimeZone.SelectedIndexChanged += new System.EventHandler(this.cboTimeZone_SelectedIndexChanged);
            // 
            // chkAutoDST
            // 
            this.chkAutoDST.AutoSize = true;
            this.chkAutoDST.Location = new System.Drawing.Point(15, 52);
            this.chkAutoDST.Name = "chkAutoDST";
            this.chkAutoDST.Size = new System.Drawing.Size(284, 17);
            this.chkAutoDST.TabIndex = 1;
            this.chkAutoDST.Text = "Automatically adjust clock for &daylight saving changes";
            this.chkAutoDST.UseVisualStyleBackColor = true;
            // 
            // ntpGroupBox
            // 
            this.ntpGroupBox.Controls.Add(this.chkNTPEnabled);
            this.ntpGroupBox.Controls.Add(this.lblNTPServer);
            this.ntpGroupBox.Controls.Add(this.txtNTPServer);
            this.ntpGroupBox.Location = new System.Drawing.Point(12, 192);
            this.ntpGroupBox.Name = "ntpGroupBox";
            this.ntpGroupBox.Size = new System.Drawing.Size(410, 80);
            this.ntpGroupBox.TabIndex = 2;
            this.ntpGroupBox.TabStop = false;
            this.ntpGroupBox.Text = "Internet Time";
            // 
            // chkNTPEnabled
            // 
            this.chkNTPEnabled.AutoSize = true;
            this.chkNTPEnabled.Location = new System.Drawing.Point(15, 22);
            this.chkNTPEnabled.Name = "chkNTPEnabled";
            this.chkNTPEnabled.Size = new System.Drawing.Size(269, 17);
            this.chkNTPEnabled.TabIndex = 0;
            this.chkNTPEnabled.Text = "Automatically &synchronize with an Internet time server";
            this.chkNTPEnabled.UseVisualStyleBackColor = true;
            this.chkNTPEnabled.CheckedChanged += new System.EventHandler(this.chkNTPEnabled_CheckedChanged);
            // 
            // lblNTPServer
            // 
            this.lblNTPServer.AutoSize = true;
            this.lblNTPServer.Location = new System.Drawing.Point(12, 50);
            this.lblNTPServer.Name = "lblNTPServer";
            this.lblNTPServer.Size = new System.Drawing.Size(41, 13);
            this.lblNTPServer.TabIndex = 1;
            this.lblNTPServer.Text = "Ser&ver:";
            // 
            // txtNTPServer
            // 
            this.txtNTPServer.Location = new System.Drawing.Point(70, 47);
            this.txtNTPServer.Name = "txtNTPServer";
            this.txtNTPServer.Size = new System.Drawing.Size(326, 20);
            this.txtNTPServer.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(266, 284);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(347, 284);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // SetTimeForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(434, 319);
            this.Controls.Add(this.dateTimeGroupBox);
            this.Controls.Add(this.timeZoneGroupBox);
            this.Controls.Add(this.ntpGroupBox);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetTimeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Device Clock";
            this.dateTimeGroupBox.ResumeLayout(false);
            this.dateTimeGroupBox.PerformLayout();
            this.timeZoneGroupBox.ResumeLayout(false);
            this.timeZoneGroupBox.PerformLayout();
            this.ntpGroupBox.ResumeLayout(false);
            this.ntpGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox dateTimeGroupBox;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker datePicker;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.DateTimePicker timePicker;
        private System.Windows.Forms.Button cmdUsePCTime;
        private System.Windows.Forms.GroupBox timeZoneGroupBox;
        private System.Windows.Forms.ComboBox cboTimeZone;
        private System.Windows.Forms.CheckBox chkAutoDST;
        private System.Windows.Forms.GroupBox ntpGroupBox;
        private System.Windows.Forms.CheckBox chkNTPEnabled;
        private System.Windows.Forms.Label lblNTPServer;
        private System.Windows.Forms.TextBox txtNTPServer;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
