namespace Belvirix.Mars.PresetWizard
{
    partial class SchedulePresetsForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulePresetsForm));
            this.cmdSetTime = new System.Windows.Forms.Button();
            this.lblCurrentTime = new System.Windows.Forms.Label();
            this.lblCurrentTimeDesc = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdMonth = new System.Windows.Forms.Button();
            this.cmdDay = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdEditEvent = new System.Windows.Forms.Button();
            this.cmdDeleteEvent = new System.Windows.Forms.Button();
            this.cmdAddEvent = new System.Windows.Forms.Button();
            this.monthPicker = new AxXtremeCalendarControl.AxDatePicker();
            this.wndCalendarControl = new AxXtremeCalendarControl.AxCalendarControl();
            this.currentTimer = new System.Windows.Forms.Timer(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.mnuContextNewEvent = new System.Windows.Forms.MenuItem();
            this.mnuContextEditEvent = new System.Windows.Forms.MenuItem();
            this.mnuContextDeleteEvent = new System.Windows.Forms.MenuItem();
            this.clockTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.monthPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wndCalendarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSetTime
            // 
            this.cmdSetTime.Location = new System.Drawing.Point(25, 409);
            this.cmdSetTime.Name = "cmdSetTime";
            this.cmdSetTime.Size = new System.Drawing.Size(138, 23);
            this.cmdSetTime.TabIndex = 3;
            this.cmdSetTime.Text = "&Set Device Clock...";
            this.cmdSetTime.UseVisualStyleBackColor = true;
            this.cmdSetTime.Click += new System.EventHandler(this.cmdSetTime_Click);
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.Location = new System.Drawing.Point(25, 383);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(138, 13);
            this.lblCurrentTime.TabIndex = 2;
            this.lblCurrentTime.Text = " Off-line";
            this.lblCurrentTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCurrentTimeDesc
            // 
            this.lblCurrentTimeDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentTimeDesc.Location = new System.Drawing.Point(55, 362);
            this.lblCurrentTimeDesc.Name = "lblCurrentTimeDesc";
            this.lblCurrentTimeDesc.Size = new System.Drawing.Size(83, 13);
            this.lblCurrentTimeDesc.TabIndex = 1;
            this.lblCurrentTimeDesc.Text = "Device Time:";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(789, 64);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 8;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdOK.Location = new System.Drawing.Point(789, 35);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 7;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdMonth);
            this.groupBox1.Controls.Add(this.cmdDay);
            this.groupBox1.Location = new System.Drawing.Point(192, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(187, 60);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calendar View Type";
            // 
            // cmdMonth
            // 
            this.cmdMonth.Location = new System.Drawing.Point(97, 23);
            this.cmdMonth.Name = "cmdMonth";
            this.cmdMonth.Size = new System.Drawing.Size(75, 23);
            this.cmdMonth.TabIndex = 1;
            this.cmdMonth.Text = "&Month";
            this.cmdMonth.UseVisualStyleBackColor = true;
            this.cmdMonth.Click += new System.EventHandler(this.cmdMonth_Click);
            // 
            // cmdDay
            // 
            this.cmdDay.Location = new System.Drawing.Point(16, 23);
            this.cmdDay.Name = "cmdDay";
            this.cmdDay.Size = new System.Drawing.Size(75, 23);
            this.cmdDay.TabIndex = 0;
            this.cmdDay.Text = "&Day";
            this.cmdDay.UseVisualStyleBackColor = true;
            this.cmdDay.Click += new System.EventHandler(this.cmdDay_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmdEditEvent);
            this.groupBox2.Controls.Add(this.cmdDeleteEvent);
            this.groupBox2.Controls.Add(this.cmdAddEvent);
            this.groupBox2.Location = new System.Drawing.Point(385, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(381, 60);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Commands";
            // 
            // cmdEditEvent
            // 
            this.cmdEditEvent.Location = new System.Drawing.Point(87, 23);
            this.cmdEditEvent.Name = "cmdEditEvent";
            this.cmdEditEvent.Size = new System.Drawing.Size(139, 23);
            this.cmdEditEvent.TabIndex = 1;
            this.cmdEditEvent.Text = "&Edit Selected Event...";
            this.cmdEditEvent.UseVisualStyleBackColor = true;
            this.cmdEditEvent.Click += new System.EventHandler(this.cmdEditEvent_Click);
            // 
            // cmdDeleteEvent
            // 
            this.cmdDeleteEvent.Location = new System.Drawing.Point(232, 23);
            this.cmdDeleteEvent.Name = "cmdDeleteEvent";
            this.cmdDeleteEvent.Size = new System.Drawing.Size(143, 23);
            this.cmdDeleteEvent.TabIndex = 2;
            this.cmdDeleteEvent.Text = "De&lete Selected Event...";
            this.cmdDeleteEvent.UseVisualStyleBackColor = true;
            this.cmdDeleteEvent.Click += new System.EventHandler(this.cmdDeleteEvent_Click);
            // 
            // cmdAddEvent
            // 
            this.cmdAddEvent.Location = new System.Drawing.Point(6, 23);
            this.cmdAddEvent.Name = "cmdAddEvent";
            this.cmdAddEvent.Size = new System.Drawing.Size(75, 23);
            this.cmdAddEvent.TabIndex = 0;
            this.cmdAddEvent.Text = "&Add Event...";
            this.cmdAddEvent.UseVisualStyleBackColor = true;
            this.cmdAddEvent.Click += new System.EventHandler(this.cmdAddEvent_Click);
            // 
            // monthPicker
            // 
            this.monthPicker.Location = new System.Drawing.Point(12, 12);
            this.monthPicker.Name = "monthPicker";
            this.monthPicker.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("monthPicker.OcxState")));
            this.monthPicker.Size = new System.Drawing.Size(168, 332);
            this.monthPicker.TabIndex = 0;
            // 
            // wndCalendarControl
            // 
            this.wndCalendarControl.Location = new System.Drawing.Point(192, 89);
            this.wndCalendarControl.Name = "wndCalendarControl";
            this.wndCalendarControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wndCalendarControl.OcxState")));
            this.wndCalendarControl.Size = new System.Drawing.Size(574, 425);
            this.wndCalendarControl.TabIndex = 6;
            this.wndCalendarControl.SelectionChanged += new AxXtremeCalendarControl._DCalendarControlEvents_SelectionChangedEventHandler(this.wndCalendarControl_SelectionChanged);
            this.wndCalendarControl.MouseMoveEvent += new AxXtremeCalendarControl._DCalendarControlEvents_MouseMoveEventHandler(this.wndCalendarControl_MouseMoveEvent);
            this.wndCalendarControl.IsEditOperationDisabledV += new AxXtremeCalendarControl._DCalendarControlEvents_IsEditOperationDisabledVEventHandler(this.wndCalendarControl_IsEditOperationDisabledV);
            this.wndCalendarControl.KeyDownV += new AxXtremeCalendarControl._DCalendarControlEvents_KeyDownVEventHandler(this.wndCalendarControl_KeyDownV);
            this.wndCalendarControl.MouseDownEvent += new AxXtremeCalendarControl._DCalendarControlEvents_MouseDownEventHandler(this.wndCalendarControl_MouseDownEvent);
            this.wndCalendarControl.BeforeDrawDayViewCell += new AxXtremeCalendarControl._DCalendarControlEvents_BeforeDrawDayViewCellEventHandler(this.wndCalendarControl_BeforeDrawDayViewCell);
            this.wndCalendarControl.DoDeleteEvent += new AxXtremeCalendarControl._DCalendarControlEvents_DoDeleteEventEventHandler(this.wndCalendarControl_DoDeleteEvent);
            this.wndCalendarControl.EventChanged += new AxXtremeCalendarControl._DCalendarControlEvents_EventChangedEventHandler(this.wndCalendarControl_EventChanged);
            this.wndCalendarControl.DblClick += new System.EventHandler(this.wndCalendarControl_DblClick);
            // 
            // currentTimer
            // 
            this.currentTimer.Interval = 250;
            this.currentTimer.Tick += new System.EventHandler(this.currentTimer_Tick);
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuContextNewEvent,
            this.mnuContextEditEvent,
            this.mnuContextDeleteEvent});
            // 
            // mnuContextNewEvent
            // 
            this.mnuContextNewEvent.Index = 0;
            this.mnuContextNewEvent.Text = "Add New Event...";
            this.mnuContextNewEvent.Click += new System.EventHandler(this.mnuContextNewEvent_Click);
            // 
            // mnuContextEditEvent
            // 
            this.mnuContextEditEvent.Index = 1;
            this.mnuContextEditEvent.Text = "Edit Selected Event...";
            this.mnuContextEditEvent.Click += new System.EventHandler(this.mnuContextEditEvent_Click);
            // 
            // mnuContextDeleteEvent
            // 
            this.mnuContextDeleteEvent.Index = 2;
            this.mnuContextDeleteEvent.Text = "Delete Selected Event..";
            this.mnuContextDeleteEvent.Click += new System.EventHandler(this.mnuContextDeleteEvent_Click);
            // 
            // clockTimer
            // 
            this.clockTimer.Interval = 2000;
            this.clockTimer.Tick += new System.EventHandler(this.clockTimer_Tick);
            // 
            // SchedulePresetsForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(876, 538);
            this.Controls.Add(this.wndCalendarControl);
            this.Controls.Add(this.monthPicker);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdSetTime);
            this.Controls.Add(this.lblCurrentTime);
            this.Controls.Add(this.lblCurrentTimeDesc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SchedulePresetsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Event Scheduler";
            this.Load += new System.EventHandler(this.SchedulePresetsForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SchedulePresetsForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SchedulePresetsForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.monthPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wndCalendarControl)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.Button cmdSetTime;
        private System.Windows.Forms.Label lblCurrentTime;
        private System.Windows.Forms.Label lblCurrentTimeDesc;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdEditEvent;
        private System.Windows.Forms.Button cmdDeleteEvent;
        private System.Windows.Forms.Button cmdAddEvent;
        private AxXtremeCalendarControl.AxDatePicker monthPicker;
        private AxXtremeCalendarControl.AxCalendarControl wndCalendarControl;
        private System.Windows.Forms.Button cmdMonth;
        private System.Windows.Forms.Button cmdDay;
        private System.Windows.Forms.Timer currentTimer;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem mnuContextNewEvent;
        private System.Windows.Forms.MenuItem mnuContextEditEvent;
        private System.Windows.Forms.MenuItem mnuContextDeleteEvent;
        private System.Windows.Forms.Timer clockTimer;
    }
}
