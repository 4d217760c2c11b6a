namespace Belvirix.Mars.PresetWizard
{
    partial class EditSpecialDatesForm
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
            this.lblHelp = new System.Windows.Forms.Label();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.cmdAddDate = new System.Windows.Forms.Button();
            this.cmdRemoveDate = new System.Windows.Forms.Button();
            this.lblDates = new System.Windows.Forms.Label();
            this.lstDates = new System.Windows.Forms.ListBox();
            this.lblDateCount = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(12, 9);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(470, 30);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Pick a date on the calendar and press Add to put it on the list. Select a date in" +
                " the list and press Remove to take it off.";
            // 
            // monthCalendar
            // 
            this.monthCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monthCalendar.Location = new System.Drawing.Point(15, 45);
            this.monthCalendar.MaxSelectionCount = 1;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 1;
            // 
            // cmdAddDate
            // 
            this.cmdAddDate.Location = new System.Drawing.Point(215, 60);
            this.cmdAddDate.Name = "cmdAddDate";
            this.cmdAddDate.Size = new System.Drawing.Size(75, 23);
            this.cmdAddDate.TabIndex = 2;
            this.cmdAddDate.Text = "&Add >>";
            this.cmdAddDate.UseVisualStyleBackColor = true;
            this.cmdAddDate.Click += new System.EventHandler(this.cmdAddDate_Click);
            // 
            // cmdRemoveDate
            // 
            this.cmdRemoveDate.Location = new System.Drawing.Point(215, 89);
            this.cmdRemoveDate.Name = "cmdRemoveDate";
            this.cmdRemoveDate.Size = new System.Drawing.Size(75, 23);
            this.cmdRemoveDate.TabIndex = 3;
            this.cmdRemoveDate.Text = "&Remove";
            this.cmdRemoveDate.UseVisualStyleBackColor = true;
            this.cmdRemoveDate.Click += new System.EventHandler(this.cmdRemoveDate_Click);
            // 
            // lblDates
            // 
            this.lblDates.AutoSize = true;
            this.lblDates.Location = new System.Drawing.Point(299, 45);
            this.lblDates.Name = "lblDates";
            this.lblDates.Size = new System.Drawing.Size(38, 13);
            this.lblDates.TabIndex = 5;
            this.lblDates.Text = "&Dates:";
            // 
            // lstDates
            // 
            this.lstDates.FormattingEnabled = true;
            this.lstDates.Location = new System.Drawing.Point(302, 61);
            this.lstDates.Name = "lstDates";
            this.lstDates.Size = new System.Drawing.Size(180, 121);
            this.lstDates.TabIndex = 6;
            this.lstDates.SelectedIndexChanged += new System.EventHandler(this.lstDates_SelectedIndexChanged);
            this.lstDates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstDates_KeyDown);
            // 
            // lblDateCount
            // 
            this.lblDateCount.AutoSize = true;
            this.lblDateCount.Location = new System.Drawing.Point(299, 188);
            this.lblDateCount.Name = "lblDateCount";
            this.lblDateCount.Size = new System.Drawing.Size(39, 13);
            this.lblDateCount.TabIndex = 7;
            this.lblDateCount.Text = "0 dates";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(326, 222);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 8;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(407, 222);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // EditSpecialDatesForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(496, 257);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.monthCalendar);
            this.Controls.Add(this.cmdAddDate);
            this.Controls.Add(this.cmdRemoveDate);
            this.Controls.Add(this.lblDates);
            this.Controls.Add(this.lstDates);
            this.Controls.Add(this.lblDateCount);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSpecialDatesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Dates";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.Button cmdAddDate;
        private System.Windows.Forms.Button cmdRemoveDate;
        private System.Windows.Forms.Label lblDates;
        private System.Windows.Forms.ListBox lstDates;
        private System.Windows.Forms.Label lblDateCount;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
