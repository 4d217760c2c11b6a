/*
 * Drives the event scheduler and event editor as a user would, checking both the edited event list
 * and what the calendar shows. Open puts the given events into a list, hands the form a clone,
 * shows it and keeps the calendar's underlying control. PickDay, PickEvent and PressDelete act on
 * that control, while Add and Recurring fill the nested edit and date dialogs. Shown reads one day
 * back from the calendar's data provider as sorted "HH:mm Subject" strings. All dates derive from
 * Today and Monday, fixed at class load, so expectations are computed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxXtremeCalendarControl;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.PresetWizard;
using XtremeCalendarControl;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.PresetWizard
{
    /// <summary>
    /// The event scheduler as MainForm.menuToolsSchedulePresets opens it: offline, on a copy of the
    /// site's events, which it gives back as EditedEventList; events are picked on its calendar.
    /// </summary>
    public class SchedulerTests : IDisposable
    {
        private static readonly DateTime Today = DateTime.Today;
        /// <summary>
        /// Days to the next Monday (0 when today is Monday) plus a week, so Monday lies 7 to 13
        /// days ahead. On a Wednesday (3): (1 - 3 + 7) % 7 + 7 = 12.
        /// </summary>
        private static readonly DateTime Monday = Today.AddDays(((int)DayOfWeek.Monday - (int)Today.DayOfWeek + 7) % 7 + 7);
        private readonly Presets presets = Site.Presets();
        /// <summary>
        /// Kept in a field so the label test can read the names EditEventForm saves into it.
        /// </summary>
        private readonly UserSettings settings = new UserSettings();
        private SchedulePresetsForm form;
        private Control calendar;

        public void Dispose()
        {
            form.Dispose();
        }

        private static Event NewEvent(string title, eRecurrenceType type, int hour, params DateTime[] dates)
        {
            // A daily event is on Mondays and Fridays except on the dates given.
            bool daily = type == eRecurrenceType.Recurring;
            // WeekDayMask holds one bit per DayOfWeek: Monday 1 << 1 = 2 and Friday 1 << 5 = 32
            // give 34. Only IncludeDate gets the CUSTOM pattern; one-time events get Daily like
            // recurring ones. StartTime is today at the given hour, so a daily series begins
            // today.
            return new Event { Title = title, RecurrenceType = type, PresetNumber = 1, StartTime = Today.AddHours(hour),
                IncludeDates = daily ? null : dates, ExcludeDates = daily ? dates : null, WeekDayMask = (byte)(daily ? 2 | 32 : 0),
                RecurrencePattern = type == eRecurrenceType.IncludeDate ? eRecurrencePattern.CUSTOM : eRecurrencePattern.Daily };
        }

        private void Open(params Event[] siteEvents)
        {
            Events site = new Events();
            Array.ForEach(siteEvents, site.Add);
            form = new SchedulePresetsForm(new HostControl(5, 1000), presets, (Events)site.Clone(), settings, null);
            form.Show();
            Pump();
            // GetOcx yields the control behind the ActiveX wrapper. Shown casts it to
            // CalendarControl, and the pick helpers reach its private members by reflection.
            calendar = (Control)Find<AxCalendarControl>(form, "wndCalendarControl").GetOcx();
        }

        private string[] Shown(DateTime day)
        {
            CalendarEvents events = ((CalendarControl)calendar).DataProvider.RetrieveDayEvents(day);
            // Sorting makes the result independent of provider order. A note shows as part of the
            // subject, as in "09:00 Staff, Notes: lobby".
            return Enumerable.Range(0, events.Count).Select(i => events[i].StartTime.ToString("HH:mm ") + events[i].Subject).OrderBy(s => s).ToArray();
        }

        private void PickDay(DateTime day)
        {
            ((Control)Find<AxDatePicker>(form, "monthPicker").GetOcx()).Controls.OfType<MonthCalendar>().Single().SetDate(day);
            Pump();
        }

        /// <summary>
        /// Presses the mouse on the event shown on day, as the user does: the calendar hit-tests
        /// at the mouse position.
        /// </summary>
        private void PickEvent(string subject, DateTime day)
        {
            PickDay(day);
            // Runs the private layout so layoutEvents holds the views for the day just picked. The
            // match needs both subject and day, since a series shows once per day.
            calendar.GetType().GetMethod("layout", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calendar, null);
            object shown = ((IEnumerable)calendar.GetType().GetField("layoutEvents", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(calendar))
                .Cast<CalendarViewEvent>().First(v => v.Event.Subject == subject && v.ViewDay.Date == day);
            Rectangle bounds = (Rectangle)shown.GetType().GetProperty("Bounds", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shown);
            // Takes the middle of the event's box: bounds at 10, 20 sized 100 by 30 give the point
            // 60, 35.
            Point at = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
            Cursor.Position = calendar.PointToScreen(at);
            Mouse(calendar, "OnMouseDown", at);
        }

        private void ClickWhenEnabled(string button)
        {
            // Polls up to 100 times at 10 ms, pumping messages between tries, for the button to
            // become enabled, then clicks it either way.
            for (int i = 0; i < 100 && !Find<Button>(form, button).Enabled; i++)
            {
                System.Threading.Thread.Sleep(10);
                Pump();
            }
            Click(form, button);
        }

        private void PressDelete()
        {
            Message key = Message.Create(calendar.Handle, 0x100, (IntPtr)Keys.Delete, IntPtr.Zero);  // WM_KEYDOWN
            // WndProc is protected, so the message is delivered by reflection, as if Delete were
            // pressed on the calendar.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calendar, new object[] { key });
            Pump();
        }

        private void Add(DateTime day, string title, Action<EditEventForm> fill = null)
        {
            // Picking the day first makes it the new event's date; the first test finds it as the
            // one-time event's only include date.
            PickDay(day);
            Handling<EditEventForm>(edit =>
            {
                Find<TextBox>(edit, "txtTitle").Text = title;
                // fill runs after the title is typed and before OK, so it can switch the event to
                // recurring.
                fill?.Invoke(edit);
                Click(edit, "cmdOK");
            }, () => Click(form, "cmdAddEvent"));
        }

        private static void Recurring(EditEventForm edit, string pattern, string datesButton, params DateTime[] dates)
        {
            Find<RadioButton>(edit, "optRecurringEvent").Checked = true;
            Find<RadioButton>(edit, pattern).Checked = true;
            // Each date is set on the dialog's month calendar and added in turn before the list is
            // accepted.
            Handling<EditSpecialDatesForm>(list =>
            {
                foreach (DateTime date in dates)
                {
                    Find<MonthCalendar>(list, "monthCalendar").SetDate(date);
                    Click(list, "cmdAddDate");
                }
                Click(list, "cmdOK");
            }, () => Click(edit, datesButton));
        }

        [Fact]
        public void AddedOneTimeDailyAndCustomDateEventsComeBackAfterOk()
        {
            Open();
            // Monday + 3 is a Thursday.
            DateTime day = Monday.AddDays(3);
            Add(day, "Open lobby");
            Add(day, "Music", edit =>
            {
                Recurring(edit, "optDailyRecurrence", "cmdExcludeDatesEvents", Monday);
                Find<CheckBox>(edit, "chkMonday").Checked = true;
                Find<CheckBox>(edit, "chkFriday").Checked = true;
            });
            // The picked Thursday is kept as an include date alongside the added Saturday, as the
            // asserts show.
            Add(day, "Holiday", edit => Recurring(edit, "optCustomRecurrence", "cmdIncludeDatesEvents", day.AddDays(2)));
            Click(form, "cmdOK");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.EditedEventList.IsDirty);
            Event[] events = form.EditedEventList.Cast<Event>().ToArray();
            Assert.Equal(new[] { "Open lobby", "Music", "Holiday" }, events.Select(e => e.Title));
            Assert.Equal(new[] { eRecurrenceType.OneTime, eRecurrenceType.Recurring, eRecurrenceType.IncludeDate }, events.Select(e => e.RecurrenceType).ToArray());
            Assert.Equal(day, events[0].IncludeDates.Single().Date);
            Assert.Equal(34, events[1].WeekDayMask);
            Assert.Equal(new[] { Monday }, events[1].ExcludeDates);
            Assert.Equal(new[] { day, day.AddDays(2) }, events[2].IncludeDates);
            // Thursday is not in Music's mask, so only the other two events show, both at 08:00.
            Assert.Equal(new[] { "08:00 Holiday", "08:00 Open lobby" }, Shown(day));
            // Monday + 4 is a Friday, which is in Music's mask.
            Assert.Equal(new[] { "08:00 Music" }, Shown(Monday.AddDays(4)));
        }

        [Fact]
        public void EscapeCancelsTheEdits()
        {
            Open();
            Add(Monday.AddDays(3), "Open lobby");
            // ProcessDialogKey is protected, so Escape is sent through it by reflection. The form
            // closes as cancelled even after an event was added.
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Keys.Escape });

            Assert.Equal(DialogResult.Cancel, form.DialogResult);
        }

        [Fact]
        public void SiteEventsExpandOnTheirDaysOnTheCalendar()
        {
            // staffDay is a Wednesday; holiday is the Tuesday a week later, and its other dates
            // are the Thursday and Sunday after it.
            DateTime staffDay = Monday.AddDays(2), holiday = Monday.AddDays(8);
            Event staff = NewEvent("Staff", eRecurrenceType.OneTime, 9, staffDay);
            staff.Notes = "lobby";
            // Music skips its second Monday, Monday + 7.
            Open(NewEvent("Music", eRecurrenceType.Recurring, 8, Monday.AddDays(7)), staff,
                NewEvent("Holiday", eRecurrenceType.IncludeDate, 10, holiday, holiday.AddDays(2), holiday.AddDays(5)));

            // Covers three weeks from tomorrow. Music is also expected on any Monday or Friday
            // before Monday, since its series starts today.
            for (DateTime day = Today.AddDays(1); day < Monday.AddDays(21); day = day.AddDays(1))
            {
                List<string> expected = new List<string>();
                if ((day.DayOfWeek == DayOfWeek.Monday || day.DayOfWeek == DayOfWeek.Friday) && day != Monday.AddDays(7))
                    expected.Add("08:00 Music");
                if (day == staffDay)
                    expected.Add("09:00 Staff, Notes: lobby");
                if (day == holiday || day == holiday.AddDays(2) || day == holiday.AddDays(5))
                    expected.Add("10:00 Holiday");
                // Days with nothing expect an empty list, so a stray event on any day fails the
                // test too.
                Assert.Equal(expected, Shown(day));
            }
        }

        [Fact]
        public void EditingADailyEventOnTheCalendarChangesTheWholeSeriesAndRenamesItsLabel()
        {
            Open(NewEvent("Music", eRecurrenceType.Recurring, 8));
            // Monday + 4 is a Friday occurrence of the series.
            PickEvent("Music", Monday.AddDays(4));
            Handling<EditEventForm>(edit =>
            {
                Find<TextBox>(edit, "txtTitle").Text = "Music 2";
                Handling<EditLabelsForm>(labels =>
                {
                    Find<TextBox>(labels, "txtLabel1").Text = "Lunch";
                    Click(labels, "cmdOK");
                }, () => Click(edit, "cmdEditLabels"));
                // Index 1 is the label just renamed, and it becomes LabelID 1.
                Find<ComboBox>(edit, "cboLabels").SelectedIndex = 1;
                Click(edit, "cmdOK");
            }, () => ClickWhenEnabled("cmdEditEvent"));

            Event music = Assert.Single(form.EditedEventList.Cast<Event>());
            Assert.Equal("Music 2", music.Title);
            Assert.Equal(1, music.LabelID);
            Assert.True(form.EditedEventList.IsDirty);
            Assert.Equal("Lunch", settings.EventLabelNames[1]);
            // The Monday, never picked, shows the new title too.
            Assert.Equal(new[] { "08:00 Music 2" }, Shown(Monday));
            Assert.Equal(new[] { "08:00 Music 2" }, Shown(Monday.AddDays(4)));
        }

        [Fact]
        public void DeleteKeyAndDeleteButtonRemoveOneTimeDailyCustomAndOneDateCustomEvents()
        {
            DateTime day = Monday.AddDays(2);
            // Holiday is on day and the day after; Single, Staff and Holiday share day, a
            // Wednesday.
            Open(NewEvent("Music", eRecurrenceType.Recurring, 8), NewEvent("Holiday", eRecurrenceType.IncludeDate, 10, day, day.AddDays(1)),
                NewEvent("Single", eRecurrenceType.IncludeDate, 11, day), NewEvent("Staff", eRecurrenceType.OneTime, 9, day));
            // The Delete key removes the picked event without asking, and only once however often it is pressed.
            PickEvent("Staff", day);
            PressDelete();
            PressDelete();
            // Four events less Staff leaves three, so the second press removed nothing more.
            Assert.Equal(3, form.EditedEventList.Count);
            Assert.True(form.EditedEventList.IsDirty);
            // The Delete button asks first.
            PickEvent("Holiday", day.AddDays(1));
            // Answering No leaves all three events in place.
            Answering(DialogResult.No, () => ClickWhenEnabled("cmdDeleteEvent"));
            Assert.Equal(3, form.EditedEventList.Count);

            foreach (string subject in new[] { "Holiday", "Music", "Single" })
            {
                // Music has no Wednesday, so it is picked on Monday; each confirmation text must
                // name the event.
                PickEvent(subject, subject == "Music" ? Monday : day);
                Assert.Contains(subject, Assert.Single(Answering(DialogResult.Yes, () => ClickWhenEnabled("cmdDeleteEvent"))));
            }

            Assert.Empty(form.EditedEventList);
            Assert.Empty(Shown(day));
            Assert.Empty(Shown(day.AddDays(1)));
            // The list and all three days are empty, so each delete removed the whole event, not
            // one day of it.
            Assert.Empty(Shown(Monday));
        }
    }

    /// <summary>
    /// EditEventForm's checks on OK, each broken on a site's daily event (Monday and Friday, preset 1)
    /// opened for editing as the scheduler does: the dialog stays open and the event unchanged.
    /// </summary>
    public class EditEventRulesTests
    {
        /// <summary>
        /// Builds a fresh daily Music event each call so no case sees another's changes. OK is
        /// answered on the single message box, and the dialog must stay visible with the event
        /// untouched before the text is returned.
        /// </summary>
        private static string Refused(Presets presets, Action<EditEventForm> change)
        {
            Event music = new Event { Title = "Music", RecurrenceType = eRecurrenceType.Recurring, WeekDayMask = 34, PresetNumber = 1,
                StartTime = DateTime.Today.AddHours(8), EditMode = eEventEditMode.EDIT_EXISTING };
            using (EditEventForm edit = new EditEventForm(presets, music, new UserSettings()))
            {
                edit.Show();
                Pump();
                change(edit);
                string refusal = Assert.Single(Answering(DialogResult.OK, () => Click(edit, "cmdOK")));
                Assert.True(edit.Visible);
                Assert.Equal("Music", music.Title);
                Assert.Equal(eRecurrenceType.Recurring, music.RecurrenceType);
                return refusal;
            }
        }

        [Fact]
        public void OkIsRefusedWithoutTitlePresetIncludeDatesOrWeekday()
        {
            Presets presets = Site.Presets();
            // A title of a single space counts as empty.
            Assert.Equal("Please enter an event title.", Refused(presets, edit => Find<TextBox>(edit, "txtTitle").Text = " "));
            // A Presets with no stored preset leaves nothing to schedule; the other cases use the
            // site's presets.
            Assert.Equal("Please select a preset to schedule.", Refused(new Presets(Presets.MAX_PRESETS), edit => { }));
            // Switches to custom recurrence while the event has no include dates.
            Assert.Contains("'Include Dates' is required", Refused(presets, edit => Find<RadioButton>(edit, "optCustomRecurrence").Checked = true));
            Assert.Contains("days of the week is required", Refused(presets, edit =>
            {
                // Clearing both boxes leaves no weekday in the mask.
                Find<CheckBox>(edit, "chkMonday").Checked = false;
                Find<CheckBox>(edit, "chkFriday").Checked = false;
            }));
        }
    }
}
