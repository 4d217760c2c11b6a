using System;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// Sets the device clock: date, time, time zone with its daylight-saving rule, and the
    /// network time server the device may synchronise with. The caller reads DateInfo, TimeInfo,
    /// TimeZoneInfo and NTPData after an OK and sends them to the device itself.
    /// </summary>
    public partial class SetTimeForm : Form
    {
        #region time zones

        /// <summary>
        /// Bit of MarsTimeZoneInfo.nTimeOptions that turns the daylight-saving rule on.
        /// </summary>
        private const byte TIME_OPTION_DST = 0x01;

        /// <summary>
        /// One entry of the time zone list. The rule fields follow the device: hours from GMT,
        /// and for each change the week of the month (1-4, 5 = last), the day of the week
        /// (0 = Sunday), the month (1-12) and the local hour it happens at.
        /// </summary>
        private class TimeZoneItem
        {
            public string Name;
            public MarsTimeZoneInfo Info;

            public TimeZoneItem(string name, int hours)
            {
                Name = name;
                Info.nTimeZoneHours = (sbyte)hours;
            }

            public TimeZoneItem(string name, int hours, int weekFwd, int monthFwd, int weekBck, int monthBck, int hour)
                : this(name, hours)
            {
                // Every rule in the list changes on a Sunday and by one hour.
                Info.nTimeOptions = TIME_OPTION_DST;
                Info.nDSTMinutes = 60;
                Info.nDSTTime = (byte)hour;
                Info.nDSTWeekFwd = (byte)weekFwd;
                Info.nDSTDayFwd = 0;
                Info.nDSTMonthFwd = (byte)monthFwd;
                Info.nDSTWeekBck = (byte)weekBck;
                Info.nDSTDayBck = 0;
                Info.nDSTMonthBck = (byte)monthBck;
            }

            public bool HasDaylightSaving
            {
                get { return (Info.nTimeOptions & TIME_OPTION_DST) != 0; }
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// The list the device's "timezone index" points into, so entries may only be added at
        /// the end.
        /// </summary>
        private static readonly TimeZoneItem[] TimeZones = new TimeZoneItem[] {
            new TimeZoneItem("(GMT-12:00) International Date Line West", -12),
            new TimeZoneItem("(GMT-11:00) Midway Island, Samoa", -11),
            new TimeZoneItem("(GMT-10:00) Hawaii", -10),
            new TimeZoneItem("(GMT-09:00) Alaska", -9, 2, 3, 1, 11, 2),
            new TimeZoneItem("(GMT-08:00) Pacific Time (US & Canada)", -8, 2, 3, 1, 11, 2),
            new TimeZoneItem("(GMT-07:00) Arizona", -7),
            new TimeZoneItem("(GMT-07:00) Mountain Time (US & Canada)", -7, 2, 3, 1, 11, 2),
            new TimeZoneItem("(GMT-06:00) Central America", -6),
            new TimeZoneItem("(GMT-06:00) Central Time (US & Canada)", -6, 2, 3, 1, 11, 2),
            new TimeZoneItem("(GMT-06:00) Saskatchewan", -6),
            new TimeZoneItem("(GMT-05:00) Bogota, Lima, Quito", -5),
            new TimeZoneItem("(GMT-05:00) Eastern Time (US & Canada)", -5, 2, 3, 1, 11, 2),
            new TimeZoneItem("(GMT-04:00) Atlantic Time (Canada)", -4, 2, 3, 1, 11, 2),
            new TimeZoneItem("(GMT-04:00) Caracas, La Paz", -4),
            new TimeZoneItem("(GMT-03:00) Buenos Aires, Georgetown", -3),
            new TimeZoneItem("(GMT-02:00) Mid-Atlantic", -2),
            new TimeZoneItem("(GMT-01:00) Azores", -1, 5, 3, 5, 10, 0),
            new TimeZoneItem("(GMT-01:00) Cape Verde Is.", -1),
            new TimeZoneItem("(GMT) Casablanca, Monrovia, Reykjavik", 0),
            new TimeZoneItem("(GMT) Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London", 0, 5, 3, 5, 10, 1),
            new TimeZoneItem("(GMT+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna", 1, 5, 3, 5, 10, 2),
            new TimeZoneItem("(GMT+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague", 1, 5, 3, 5, 10, 2),
            new TimeZoneItem("(GMT+01:00) Brussels, Copenhagen, Madrid, Paris", 1, 5, 3, 5, 10, 2),
            new TimeZoneItem("(GMT+01:00) West Central Africa", 1),
            new TimeZoneItem("(GMT+02:00) Athens, Bucharest, Istanbul", 2, 5, 3, 5, 10, 3),
            new TimeZoneItem("(GMT+02:00) Cairo", 2),
            new TimeZoneItem("(GMT+02:00) Harare, Pretoria", 2),
            new TimeZoneItem("(GMT+02:00) Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius", 2, 5, 3, 5, 10, 3),
            new TimeZoneItem("(GMT+03:00) Baghdad", 3),
            new TimeZoneItem("(GMT+03:00) Kuwait, Riyadh", 3),
            new TimeZoneItem("(GMT+03:00) Moscow, St. Petersburg", 3),
            new TimeZoneItem("(GMT+03:00) Nairobi", 3),
            new TimeZoneItem("(GMT+04:00) Abu Dhabi, Muscat", 4),
            new TimeZoneItem("(GMT+05:00) Islamabad, Karachi, Tashkent", 5),
            new TimeZoneItem("(GMT+06:00) Astana, Dhaka", 6),
            new TimeZoneItem("(GMT+07:00) Bangkok, Hanoi, Jakarta", 7),
            new TimeZoneItem("(GMT+08:00) Beijing, Chongqing, Hong Kong, Urumqi", 8),
            new TimeZoneItem("(GMT+08:00) Kuala Lumpur, Singapore", 8),
            new TimeZoneItem("(GMT+08:00) Perth", 8),
            new TimeZoneItem("(GMT+08:00) Taipei", 8),
            new TimeZoneItem("(GMT+09:00) Osaka, Sapporo, Tokyo", 9),
            new TimeZoneItem("(GMT+09:00) Seoul", 9),
            new TimeZoneItem("(GMT+10:00) Brisbane", 10),
            new TimeZoneItem("(GMT+10:00) Canberra, Melbourne, Sydney", 10, 1, 10, 1, 4, 2),
            new TimeZoneItem("(GMT+10:00) Guam, Port Moresby", 10),
            new TimeZoneItem("(GMT+10:00) Hobart", 10, 1, 10, 1, 4, 2),
            new TimeZoneItem("(GMT+11:00) Magadan, Solomon Is., New Caledonia", 11),
            new TimeZoneItem("(GMT+12:00) Auckland, Wellington", 12, 5, 9, 1, 4, 2),
            new TimeZoneItem("(GMT+12:00) Fiji, Kamchatka, Marshall Is.", 12),
            new TimeZoneItem("(GMT+13:00) Nuku'alofa", 13)
        };

        #endregion

        public SetTimeForm(MarsDateTime deviceTime, string timeZoneIndex, NTPServerData ntpData)
        {
            InitializeComponent();

            cboTimeZone.Items.AddRange(TimeZones);

            // The device's own date and time are shown; a clock that does not hold a valid date
            // shows the computer's instead.
            DateTime current;
            try
            {
                current = new DateTime(deviceTime.nCentury * 100 + deviceTime.nYear, deviceTime.nMonth, deviceTime.nDay,
                                       deviceTime.nHour, deviceTime.nMinute, deviceTime.nSecond);
            }
            catch (ArgumentOutOfRangeException)
            {
                current = DateTime.Now;
            }
            setDateTime(current);

            // "-1" (or no index at all) means the device never stored one: the first zone with
            // the device's GMT offset is offered instead.
            int index = -1;
            bool indexFromDevice = int.TryParse(timeZoneIndex, out index) && index >= 0 && index < TimeZones.Length;
            if (!indexFromDevice)
            {
                index = 0;
                for (int i = 0; i < TimeZones.Length; i++)
                {
                    if (TimeZones[i].Info.nTimeZoneHours == deviceTime.nTimeZoneHours)
                    {
                        index = i;
                        break;
                    }
                }
            }
            // Selecting the zone checks the daylight-saving box when the zone has a rule; a zone
            // the device keeps with the rule turned off stays unchecked.
            cboTimeZone.SelectedIndex = index;
            if (indexFromDevice && (deviceTime.nTimeOptions & TIME_OPTION_DST) == 0)
            {
                chkAutoDST.Checked = false;
            }

            if (ntpData != null)
            {
                chkNTPEnabled.Checked = ntpData.Enabled;
                txtNTPServer.Text = ntpData.Address;
            }
            txtNTPServer.Enabled = chkNTPEnabled.Checked;
        }

        #region accessors

        /// <summary>
        /// The chosen date; only its date part is meant.
        /// </summary>
        public DateTime DateInfo
        {
            get { return datePicker.Value; }
        }

        /// <summary>
        /// The chosen time; only its time of day is meant.
        /// </summary>
        public DateTime TimeInfo
        {
            get { return timePicker.Value; }
        }

        /// <summary>
        /// The chosen zone; timeZoneIndex is its place in the list, kept by the device.
        /// </summary>
        public MarsTimeZoneInfo TimeZoneInfo
        {
            get
            {
                MarsTimeZoneInfo info = TimeZones[cboTimeZone.SelectedIndex].Info;
                info.timeZoneIndex = cboTimeZone.SelectedIndex;
                if (!chkAutoDST.Checked)
                {
                    info.nTimeOptions = (byte)(info.nTimeOptions & ~TIME_OPTION_DST);
                }
                return info;
            }
        }

        /// <summary>
        /// Never null, so it can be written to the device's registry file as it is.
        /// </summary>
        public NTPServerData NTPData
        {
            get
            {
                NTPServerData ntpData = new NTPServerData();
                ntpData.Enabled = chkNTPEnabled.Checked;
                ntpData.Address = txtNTPServer.Text.Trim();
                return ntpData;
            }
        }

        #endregion

        private void setDateTime(DateTime dt)
        {
            datePicker.Value = dt;
            timePicker.Value = dt;
        }

        private void cboTimeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a zone with a daylight-saving rule can adjust for it.
            bool hasDST = TimeZones[cboTimeZone.SelectedIndex].HasDaylightSaving;
            chkAutoDST.Enabled = hasDST;
            chkAutoDST.Checked = hasDST;
        }

        private void chkNTPEnabled_CheckedChanged(object sender, EventArgs e)
        {
            txtNTPServer.Enabled = chkNTPEnabled.Checked;
        }

        private void cmdUsePCTime_Click(object sender, EventArgs e)
        {
            setDateTime(DateTime.Now);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Hidden rather than closed, so the caller can still read the chosen values.
            Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }
    }
}
