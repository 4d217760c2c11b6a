namespace Belvirix.Mars.PresetWizard
{
    public partial class EditEventForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox recurrencePatternGroupBox;
        private System.Windows.Forms.Panel dividerPanel;
        private System.Windows.Forms.RadioButton optCustomRecurrence;
        private System.Windows.Forms.RadioButton optDailyRecurrence;
        private System.Windows.Forms.Panel customPanel;
        private System.Windows.Forms.Button cmdIncludeDatesEvents;
        private System.Windows.Forms.Panel dailyPanel;
        private System.Windows.Forms.Button cmdExcludeDatesEvents;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.GroupBox oneTimeEventGroupBox;
        private System.Windows.Forms.Label lblOneTime;
        private System.Windows.Forms.RadioButton optRecurringEvent;
        private System.Windows.Forms.RadioButton optOneTimeEvent;
        private System.Windows.Forms.Label label15;
        private Belvirix.Mars.CommonLib.PresetComboBox cboEventPresetList;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblExcludeDates;
        private System.Windows.Forms.DateTimePicker startTimePicker;
        private System.Windows.Forms.Label lblIncludeDates;
        private System.Windows.Forms.DateTimePicker onetimeDatePicker;
        private System.Windows.Forms.Label lblLabel;
        private Belvirix.Mars.CommonLib.EventLabelComboBox cboLabels;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button cmdEditLabels;
        private System.Windows.Forms.ToolTip toolTip;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label14 = new System.Windows.Forms.Label();
            this.recurrencePatternGroupBox = new System.Windows.Forms.GroupBox();
            this.dividerPanel = new System.Windows.Forms.Panel();
            this.optCustomRecurrence = new System.Windows.Forms.RadioButton();
            this.optDailyRecurrence = new System.Windows.Forms.RadioButton();
            this.dailyPanel = new System.Windows.Forms.Panel();
            this.lblExcludeDates = new System.Windows.Forms.Label();
            this.cmdExcludeDatesEvents = new System.Windows.Forms.Button();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.customPanel = new System.Windows.Forms.Panel();
            this.lblIncludeDates = new System.Windows.Forms.Label();
            this.cmdIncludeDatesEvents = new System.Windows.Forms.Button();
            this.oneTimeEventGroupBox = new System.Windows.Forms.GroupBox();
            this.lblOneTime = new System.Windows.Forms.Label();
            this.onetimeDatePicker = new System.Windows.Forms.DateTimePicker();
            this.optRecurringEvent = new System.Windows.Forms.RadioButton();
            this.optOneTimeEvent = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.startTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lblLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.cboLabels = new Belvirix.Mars.CommonLib.EventLabelComboBox();
            this.cboEventPresetList = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.cmdEditLabels = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.recurrencePatternGroupBox.SuspendLayout();
            this.dailyPanel.SuspendLayout();
            this.customPanel.SuspendLayout();
            this.oneTimeEventGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(262, 102);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "&Start Time:";
            // 
            // recurrencePatternGroupBox
            // 
            this.recurrencePatternGroupBox.Controls.Add(this.dividerPanel);
            this.recurrencePatternGroupBox.Controls.Add(this.optCustomRecurrence);
            this.recurrencePatternGroupBox.Controls.Add(this.optDailyRecurrence);
            this.recurrencePatternGroupBox.Controls.Add(this.dailyPanel);
            this.recurrencePatternGroupBox.Controls.Add(this.customPanel);
            this.recurrencePatternGroupBox.Location = new System.Drawing.Point(17, 214);
            this.recurrencePatternGroupBox.Name = "recurrencePatternGroupBox";
            this.recurrencePatternGroupBox.Size = new System.Drawing.Size(522, 143);
            this.recurrencePatternGroupBox.TabIndex = 11;
            this.recurrencePatternGroupBox.TabStop = false;
            this.recurrencePatternGroupBox.Text = "Recurrence Pattern";
            this.recurrencePatternGroupBox.Visible = false;
            // 
            // dividerPanel
            // 
            this.dividerPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dividerPanel.Location = new System.Drawing.Point(97, 15);
            this.dividerPanel.Name = "dividerPanel";
            this.dividerPanel.Size = new System.Drawing.Size(4, 120);
            this.dividerPanel.TabIndex = 2;
            // 
            // optCustomRecurrence
            // 
            this.optCustomRecurrence.AutoSize = true;
            this.optCustomRecurrence.Location = new System.Drawing.Point(11, 46);
            this.optCustomRecurrence.Name = "optCustomRecurrence";
            this.optCustomRecurrence.Size = new System.Drawing.Size(79, 17);
            this.optCustomRecurrence.TabIndex = 1;
            this.optCustomRecurrence.Text = "&Custom List";
            this.optCustomRecurrence.UseVisualStyleBackColor = true;
            this.optCustomRecurrence.CheckedChanged += new System.EventHandler(this.optCustomRecurrence_CheckedChanged);
            // 
            // optDailyRecurrence
            // 
            this.optDailyRecurrence.AutoSize = true;
            this.optDailyRecurrence.Location = new System.Drawing.Point(11, 23);
            this.optDailyRecurrence.Name = "optDailyRecurrence";
            this.optDailyRecurrence.Size = new System.Drawing.Size(48, 17);
            this.optDailyRecurrence.TabIndex = 0;
            this.optDailyRecurrence.Text = "&Daily";
            this.optDailyRecurrence.UseVisualStyleBackColor = true;
            this.optDailyRecurrence.CheckedChanged += new System.EventHandler(this.optDailyRecurrence_CheckedChanged);
            // 
            // dailyPanel
            // 
            this.dailyPanel.Controls.Add(this.lblExcludeDates);
            this.dailyPanel.Controls.Add(this.cmdExcludeDatesEvents);
            this.dailyPanel.Controls.Add(this.chkSaturday);
            this.dailyPanel.Controls.Add(this.chkFriday);
            this.dailyPanel.Controls.Add(this.chkWednesday);
            this.dailyPanel.Controls.Add(this.chkTuesday);
            this.dailyPanel.Controls.Add(this.chkMonday);
            this.dailyPanel.Controls.Add(this.chkThursday);
            this.dailyPanel.Controls.Add(this.chkSunday);
            this.dailyPanel.Location = new System.Drawing.Point(107, 15);
            this.dailyPanel.Name = "dailyPanel";
            this.dailyPanel.Size = new System.Drawing.Size(399, 120);
            this.dailyPanel.TabIndex = 4;
            // 
            // lblExcludeDates
            // 
            this.lblExcludeDates.AutoSize = true;
            this.lblExcludeDates.Location = new System.Drawing.Point(116, 80);
            this.lblExcludeDates.Name = "lblExcludeDates";
            this.lblExcludeDates.Size = new System.Drawing.Size(46, 13);
            this.lblExcludeDates.TabIndex = 8;
            this.lblExcludeDates.Text = "0 item(s)";
            // 
            // cmdExcludeDatesEvents
            // 
            this.cmdExcludeDatesEvents.Location = new System.Drawing.Point(11, 75);
            this.cmdExcludeDatesEvents.Name = "cmdExcludeDatesEvents";
            this.cmdExcludeDatesEvents.Size = new System.Drawing.Size(102, 23);
            this.cmdExcludeDatesEvents.TabIndex = 7;
            this.cmdExcludeDatesEvents.Text = "E&xclude Dates...";
            this.cmdExcludeDatesEvents.UseVisualStyleBackColor = true;
            this.cmdExcludeDatesEvents.Click += new System.EventHandler(this.cmdExcludeDatesEvents_Click);
            // 
            // chkSaturday
            // 
            this.chkSaturday.AutoSize = true;
            this.chkSaturday.Location = new System.Drawing.Point(185, 31);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(68, 17);
            this.chkSaturday.TabIndex = 6;
            this.chkSaturday.Text = "Saturday";
            this.chkSaturday.UseVisualStyleBackColor = true;
            // 
            // chkFriday
            // 
            this.chkFriday.AutoSize = true;
            this.chkFriday.Location = new System.Drawing.Point(97, 34);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(54, 17);
            this.chkFriday.TabIndex = 5;
            this.chkFriday.Text = "Friday";
            this.chkFriday.UseVisualStyleBackColor = true;
            // 
            // chkWednesday
            // 
            this.chkWednesday.AutoSize = true;
            this.chkWednesday.Location = new System.Drawing.Point(276, 9);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(83, 17);
            this.chkWednesday.TabIndex = 3;
            this.chkWednesday.Text = "Wednesday";
            this.chkWednesday.UseVisualStyleBackColor = true;
            // 
            // chkTuesday
            // 
            this.chkTuesday.AutoSize = true;
            this.chkTuesday.Location = new System.Drawing.Point(185, 9);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(67, 17);
            this.chkTuesday.TabIndex = 2;
            this.chkTuesday.Text = "Tuesday";
            this.chkTuesday.UseVisualStyleBackColor = true;
            // 
            // chkMonday
            // 
            this.chkMonday.AutoSize = true;
            this.chkMonday.Location = new System.Drawing.Point(97, 9);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(64, 17);
            this.chkMonday.TabIndex = 1;
            this.chkMonday.Text = "Monday";
            this.chkMonday.UseVisualStyleBackColor = true;
            // 
            // chkThursday
            // 
            this.chkThursday.AutoSize = true;
            this.chkThursday.Location = new System.Drawing.Point(11, 34);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(70, 17);
            this.chkThursday.TabIndex = 4;
            this.chkThursday.Text = "Thursday";
            this.chkThursday.UseVisualStyleBackColor = true;
            // 
            // chkSunday
            // 
            this.chkSunday.AutoSize = true;
            this.chkSunday.Location = new System.Drawing.Point(11, 9);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(62, 17);
            this.chkSunday.TabIndex = 0;
            this.chkSunday.Text = "Sunday";
            this.chkSunday.UseVisualStyleBackColor = true;
            // 
            // customPanel
            // 
            this.customPanel.Controls.Add(this.lblIncludeDates);
            this.customPanel.Controls.Add(this.cmdIncludeDatesEvents);
            this.customPanel.Location = new System.Drawing.Point(107, 15);
            this.customPanel.Name = "customPanel";
            this.customPanel.Size = new System.Drawing.Size(283, 90);
            this.customPanel.TabIndex = 3;
            this.customPanel.Visible = false;
            // 
            // lblIncludeDates
            // 
            this.lblIncludeDates.AutoSize = true;
            this.lblIncludeDates.Location = new System.Drawing.Point(119, 14);
            this.lblIncludeDates.Name = "lblIncludeDates";
            this.lblIncludeDates.Size = new System.Drawing.Size(46, 13);
            this.lblIncludeDates.TabIndex = 1;
            this.lblIncludeDates.Text = "0 item(s)";
            // 
            // cmdIncludeDatesEvents
            // 
            this.cmdIncludeDatesEvents.Location = new System.Drawing.Point(11, 9);
            this.cmdIncludeDatesEvents.Name = "cmdIncludeDatesEvents";
            this.cmdIncludeDatesEvents.Size = new System.Drawing.Size(102, 23);
            this.cmdIncludeDatesEvents.TabIndex = 0;
            this.cmdIncludeDatesEvents.Text = "&Include Dates...";
            this.cmdIncludeDatesEvents.UseVisualStyleBackColor = true;
            this.cmdIncludeDatesEvents.Click += new System.EventHandler(this.cmdIncludeDatesEvents_Click);
            // 
            // oneTimeEventGroupBox
            // 
            this.oneTimeEventGroupBox.Controls.Add(this.lblOneTime);
            this.oneTimeEventGroupBox.Controls.Add(this.onetimeDatePicker);
            this.oneTimeEventGroupBox.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.oneTimeEventGroupBox.Location = new System.Drawing.Point(17, 214);
            this.oneTimeEventGroupBox.Name = "oneTimeEventGroupBox";
            this.oneTimeEventGroupBox.Size = new System.Drawing.Size(522, 143);
            this.oneTimeEventGroupBox.TabIndex = 10;
            this.oneTimeEventGroupBox.TabStop = false;
            this.oneTimeEventGroupBox.Text = "One Time Event";
            // 
            // lblOneTime
            // 
            this.lblOneTime.AutoSize = true;
            this.lblOneTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOneTime.Location = new System.Drawing.Point(11, 23);
            this.lblOneTime.Name = "lblOneTime";
            this.lblOneTime.Size = new System.Drawing.Size(33, 13);
            this.lblOneTime.TabIndex = 0;
            this.lblOneTime.Text = "Da&te:";
            // 
            // onetimeDatePicker
            // 
            this.onetimeDatePicker.Location = new System.Drawing.Point(14, 43);
            this.onetimeDatePicker.Name = "onetimeDatePicker";
            this.onetimeDatePicker.Size = new System.Drawing.Size(200, 20);
            this.onetimeDatePicker.TabIndex = 1;
            // 
            // optRecurringEvent
            // 
            this.optRecurringEvent.AutoSize = true;
            this.optRecurringEvent.Location = new System.Drawing.Point(155, 20);
            this.optRecurringEvent.Name = "optRecurringEvent";
            this.optRecurringEvent.Size = new System.Drawing.Size(102, 17);
            this.optRecurringEvent.TabIndex = 1;
            this.optRecurringEvent.Text = "&Recurring Event";
            this.optRecurringEvent.UseVisualStyleBackColor = true;
            this.optRecurringEvent.CheckedChanged += new System.EventHandler(this.optRecurringEvent_CheckedChanged);
            // 
            // optOneTimeEvent
            // 
            this.optOneTimeEvent.AutoSize = true;
            this.optOneTimeEvent.Location = new System.Drawing.Point(10, 20);
            this.optOneTimeEvent.Name = "optOneTimeEvent";
            this.optOneTimeEvent.Size = new System.Drawing.Size(102, 17);
            this.optOneTimeEvent.TabIndex = 0;
            this.optOneTimeEvent.Text = "&One Time Event";
            this.optOneTimeEvent.UseVisualStyleBackColor = true;
            this.optOneTimeEvent.CheckedChanged += new System.EventHandler(this.optOneTimeEvent_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(14, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "&Preset to Schedule:";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(15, 25);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(416, 20);
            this.txtTitle.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(14, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "&Event Title:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optRecurringEvent);
            this.groupBox1.Controls.Add(this.optOneTimeEvent);
            this.groupBox1.Location = new System.Drawing.Point(17, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(522, 53);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Event Type";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(463, 41);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 14;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(463, 12);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 13;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // startTimePicker
            // 
            this.startTimePicker.CustomFormat = "h:mm tt";
            this.startTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.startTimePicker.Location = new System.Drawing.Point(265, 117);
            this.startTimePicker.Name = "startTimePicker";
            this.startTimePicker.ShowUpDown = true;
            this.startTimePicker.Size = new System.Drawing.Size(166, 20);
            this.startTimePicker.TabIndex = 8;
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabel.Location = new System.Drawing.Point(14, 52);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(36, 13);
            this.lblLabel.TabIndex = 2;
            this.lblLabel.Text = "La&bel:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNotes);
            this.groupBox2.Location = new System.Drawing.Point(17, 366);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(522, 124);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(10, 16);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(501, 99);
            this.txtNotes.TabIndex = 0;
            // 
            // cboLabels
            // 
            this.cboLabels.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLabels.FormattingEnabled = true;
            this.cboLabels.Location = new System.Drawing.Point(17, 68);
            this.cboLabels.Name = "cboLabels";
            this.cboLabels.Size = new System.Drawing.Size(382, 21);
            this.cboLabels.TabIndex = 3;
            // 
            // cboEventPresetList
            // 
            this.cboEventPresetList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEventPresetList.FirstItemText = "";
            this.cboEventPresetList.FormattingEnabled = true;
            this.cboEventPresetList.Location = new System.Drawing.Point(17, 117);
            this.cboEventPresetList.Name = "cboEventPresetList";
            this.cboEventPresetList.Size = new System.Drawing.Size(233, 21);
            this.cboEventPresetList.TabIndex = 6;
            // 
            // cmdEditLabels
            // 
            this.cmdEditLabels.Location = new System.Drawing.Point(404, 67);
            this.cmdEditLabels.Name = "cmdEditLabels";
            this.cmdEditLabels.Size = new System.Drawing.Size(26, 22);
            this.cmdEditLabels.TabIndex = 4;
            this.cmdEditLabels.Text = "...";
            this.cmdEditLabels.UseVisualStyleBackColor = true;
            this.cmdEditLabels.Click += new System.EventHandler(this.cmdEditLabels_Click);
            this.cmdEditLabels.MouseHover += new System.EventHandler(this.cmdEditLabels_MouseHover);
            // 
            // EditEventForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(552, 502);
            this.Controls.Add(this.recurrencePatternGroupBox);
            this.Controls.Add(this.cmdEditLabels);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cboLabels);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.startTimePicker);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cboEventPresetList);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.oneTimeEventGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditEventForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Event";
            this.Load += new System.EventHandler(this.EditEventForm_Load);
            this.recurrencePatternGroupBox.ResumeLayout(false);
            this.recurrencePatternGroupBox.PerformLayout();
            this.dailyPanel.ResumeLayout(false);
            this.dailyPanel.PerformLayout();
            this.customPanel.ResumeLayout(false);
            this.customPanel.PerformLayout();
            this.oneTimeEventGroupBox.ResumeLayout(false);
            this.oneTimeEventGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
