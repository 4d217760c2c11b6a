/*
 * Shows a dialog where scheduled preset events are displayed on a calendar control and added,
 * edited or deleted through EditEventForm, and where the connected device's clock can be read and
 * set. The constructor loads each Event of the supplied list into the calendar's data provider as
 * a single item, a daily pattern with gaps, or a weekly pattern, and stores the calendar id back
 * on the Event. Editing deletes the calendar item and re-adds it from the edited Event; deleting
 * removes both the calendar item and the list entry, and both set IsDirty. m_contextEvent, set by
 * mouse clicks, is the shared selection read by the buttons, the context menu, the Delete key and
 * a 250 ms timer, while a 2 s timer refreshes the device time label when the host is connected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

using XtremeCalendarControl;
using AxXtremeCalendarControl;

namespace Belvirix.Mars.PresetWizard
{
    public partial class SchedulePresetsForm : Form
    {
        // member variables

        private HostControl m_hostControl = null;
        /// <summary>
        /// Kept so cmdSetTime_Click can switch the connection mode for the duration of a clock
        /// write and then restore it.
        /// </summary>
        private ControlNetCom m_controlNet = null;

        /// <summary>
        /// Passed on to every EditEventForm so the event being edited can be tied to a preset.
        /// </summary>
        private Presets m_presets;
        /// <summary>
        /// The list the dialog reads at start-up and changes in place; callers read it back through
        /// EditedEventList and check IsDirty.
        /// </summary>
        private Events m_eventList;

        /// <summary>
        /// The calendar item most recently hit by a click, or null; it may be a single occurrence
        /// of a recurring pattern, so handlers map it to the master id before looking up the Event.
        /// </summary>
        private CalendarEvent m_contextEvent;

        private MarsDateTime m_currentDeviceTime = new MarsDateTime();
        /// <summary>
        /// Counter behind getLabel, cycling through label numbers 1 to 10.
        /// </summary>
        int m_labelColor = 0;

        private UserSettings userSettings;

        public SchedulePresetsForm(HostControl hostControl, Presets presets, Events eventList, UserSettings userSettings, ControlNetCom controlNet)
        {
            // The designer controls must exist before the calendar options below are set.
            InitializeComponent();
            
            this.userSettings = userSettings;

            m_controlNet = controlNet;

            // get presets list
            m_presets = presets;
            m_eventList = eventList;

            #region calendar configuration

            wndCalendarControl.Options.MonthViewCompressWeekendDays = false;
            wndCalendarControl.Options.FirstDayOfTheWeek = 1;           // Monday = 1, default = Sunday = 0
            wndCalendarControl.Options.EnableInPlaceEditEventSubject_ByF2 = false;
            wndCalendarControl.Options.EnableInPlaceEditEventSubject_AfterEventResize = false;
            wndCalendarControl.Options.EnableInPlaceEditEventSubject_ByMouseClick = false;
            wndCalendarControl.Options.EnableInPlaceEditEventSubject_ByTab = false;
            wndCalendarControl.Options.MonthViewCompressWeekendDays = false;
            wndCalendarControl.Options.EnableInPlaceCreateEvent = false;
            // Every day of the week is flagged as a working day, so weekends are not shaded or
            // compressed.
            wndCalendarControl.Options.WorkWeekMask = CalendarWeekDay.xtpCalendarWeekDayMonday | CalendarWeekDay.xtpCalendarWeekDayTuesday | CalendarWeekDay.xtpCalendarWeekDayWednesday | CalendarWeekDay.xtpCalendarWeekDayThursday | CalendarWeekDay.xtpCalendarWeekDayFriday | CalendarWeekDay.xtpCalendarWeekDaySaturday | CalendarWeekDay.xtpCalendarWeekDaySunday;
            // Only the time of day matters here; 08:00 to 20:00 is the working window, and
            // cmdDay_Click scrolls the day view to its start.
            wndCalendarControl.Options.WorkDayStartTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0);
            wndCalendarControl.Options.WorkDayEndTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 20, 0, 0);

            monthPicker.SelectionChanged += new EventHandler(monthPicker_SelectionChanged);
            
            wndCalendarControl.SetDataProvider("");
            // The data provider must be set and opened before addEventsToCalendar, since every add
            // method creates items through it; Populate in refreshCalendarEvents then makes them
            // visible.
            wndCalendarControl.DataProvider.Open();
            addEventsToCalendar();

            refreshCalendarEvents();

            // connect the monthview control to the calendar control 
            monthPicker.AttachToCalendar( (CalendarControl)wndCalendarControl.GetOcx() );

            #endregion

            m_hostControl = hostControl;
            // The clock button and clock timer depend on a live connection at construction time;
            // if the host is off-line the label keeps its designer text and no polling happens.
            cmdSetTime.Enabled = hostControl.IsConnected();
            if (cmdSetTime.Enabled)
            {
                // start the clock timer
                clockTimer.Enabled = true;
                updateClock();
            }

            // The month view is chosen last, after events are loaded and the picker is attached.
            wndCalendarControl.ViewType = CalendarViewType.xtpCalendarMonthView;
        }

        void monthPicker_SelectionChanged(object sender, EventArgs e)
        {
            // Only logs; the attached picker drives the calendar's visible dates itself.
            Console.WriteLine("monthPicker_SelectionChanged");
        }

        public Events EditedEventList
        {
            // Returns m_eventList, to which the add, edit and delete handlers apply their changes.
            get { return m_eventList; }
        }

        private void addTestEvents()
        {
            // Builds five zero-length sample items at now and at 2, 4, 6 and 8 hours later, each
            // with a fixed label number, and adds them straight to the data provider without
            // touching m_eventList.
            DateTime baseTime = new DateTime(System.DateTime.Now.Ticks);
            CalendarDataProvider pDataProvider = wndCalendarControl.DataProvider;

            CalendarEvent pEvent = pDataProvider.CreateEvent();
            pEvent.StartTime = baseTime;
            pEvent.EndTime = baseTime;
            pEvent.Subject = "Event &Now [Tentative Meeting]";
            pEvent.BusyStatus = CalendarEventBusyStatus.xtpCalendarBusyStatusBusy;
            pEvent.MeetingFlag = true;
            pEvent.Label = 5;
            pDataProvider.AddEvent(pEvent);

            // add private event
            pEvent = pDataProvider.CreateEvent();
            pEvent.StartTime = baseTime.AddHours(2);
            pEvent.EndTime = baseTime.AddHours(2);
            pEvent.Subject = "Event &Now [Tentative Meeting]";
            pEvent.BusyStatus = CalendarEventBusyStatus.xtpCalendarBusyStatusBusy;
            pEvent.PrivateFlag = true;
            pEvent.Label = 1;
            pDataProvider.AddEvent(pEvent);

            pEvent = pDataProvider.CreateEvent();
            pEvent.StartTime = baseTime.AddHours(4);
            pEvent.EndTime = baseTime.AddHours(4);
            pEvent.Subject = "bday";
            pEvent.BusyStatus = CalendarEventBusyStatus.xtpCalendarBusyStatusBusy;
            pEvent.PrivateFlag = true;
            pEvent.Label = 8;
            pDataProvider.AddEvent(pEvent);

            pEvent = pDataProvider.CreateEvent();
            pEvent.StartTime = baseTime.AddHours(6);
            pEvent.EndTime = baseTime.AddHours(6);
            pEvent.Subject = "bday 2 ";
            pEvent.BusyStatus = CalendarEventBusyStatus.xtpCalendarBusyStatusBusy;
            pEvent.Label = 2;
            pDataProvider.AddEvent(pEvent);

            pEvent = pDataProvider.CreateEvent();
            pEvent.StartTime = baseTime.AddHours(8);
            pEvent.EndTime = baseTime.AddHours(8);
            pEvent.Subject = "Hockey Game";
            pEvent.BusyStatus = CalendarEventBusyStatus.xtpCalendarBusyStatusBusy;
            pEvent.Label = 3;
            pDataProvider.AddEvent(pEvent);
        }

        private String getConnectionString(String filename)
        {
            // For example "events.xml" gives "Provider=XML;Data Source=events.xml".
            return "Provider=XML;Data Source=" + filename;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The caller reads EditedEventList after the dialog ends, so the form is only hidden.
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void onCloseDialog()
        {
            // Shared by the Cancel button and the Escape key seen in wndCalendarControl_KeyDownV.
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            onCloseDialog();
        }

        private void cmdSetTime_Click(object sender, System.EventArgs e)
        {
            MarsDateTime currentDeviceTime = new MarsDateTime();

            Cursor = Cursors.WaitCursor;

            // If the device clock cannot be read, nothing further happens and no dialog is shown.
            if (m_hostControl.getClock(ref currentDeviceTime))
            {
                string ipAddress = ControlNetCom.formatIPAddressStr(m_hostControl.getIPAddress());
                string uri = MarsRegistryFile.getRemoteRegistryFileURI(ipAddress);

                MarsRegistryFile registryFile = new MarsRegistryFile(uri);
                string timezone_index = "";
                NTPServerData ntpServerData = null;
                // The registry file is read from the unit to pre-fill the time zone and NTP
                // settings; when it can't be loaded the dialog gets an empty index and null NTP
                // data.
                if( registryFile.loadFromUnit(null) )
                {
                    timezone_index = registryFile.getValue("timezone index");
                    if (timezone_index == "")
                    {
                        // An empty "timezone index" value is passed to SetTimeForm as "-1".
                        timezone_index = "-1";
                    }
                    ntpServerData = registryFile.TimeServerData;
                }

                SetTimeForm setTimeForm = new SetTimeForm(currentDeviceTime, timezone_index, ntpServerData);
                Cursor = Cursors.Default;

                if (setTimeForm.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;

                    DateTime newTime = setTimeForm.TimeInfo;
                    DateTime newDate = setTimeForm.DateInfo;
                    MarsTimeZoneInfo timeZoneInfo = setTimeForm.TimeZoneInfo;

                    // The date part comes from DateInfo and the hour, minute and second from
                    // TimeInfo, since the dialog supplies them as separate values.
                    DateTime newDeviceDateTime = new DateTime(newDate.Year, newDate.Month, newDate.Day, newTime.Hour, newTime.Minute, newTime.Second);
                    CN_CONNECTION_MODE currentState = m_controlNet.ConnectionMode;
                    bool result = false;

                    // The clock write is done in automatic connection mode; the previous mode is
                    // saved and restored in the finally block whether setClock succeeds, fails or
                    // throws.
                    m_controlNet.ConnectionMode = CN_CONNECTION_MODE.cnAuto;

                    // Waits 100 ms after the mode change before the write.
                    Utility.Pause(100);

                    try
                    {
                        // Any exception leaves result false, so it is reported by the same failure
                        // message box as a false return.
                        result = m_hostControl.setClock(newDeviceDateTime, timeZoneInfo);
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        m_controlNet.ConnectionMode = currentState;
                    }

                    if (!result)
                    {
                        MessageBox.Show("Setting the date and time Failed.", "Set Time", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Only after a successful write is the registry file reloaded and the
                        // chosen time zone index and NTP data saved back to the unit; if loading
                        // fails they are not saved.
                        ipAddress = ControlNetCom.formatIPAddressStr(m_hostControl.getIPAddress());
                        uri = MarsRegistryFile.getRemoteRegistryFileURI(ipAddress);

                        registryFile = new MarsRegistryFile(uri);

                        if (registryFile.loadFromUnit(null))
                        {
                            registryFile.setIntValue("timezone index", timeZoneInfo.timeZoneIndex);
                            registryFile.TimeServerData = setTimeForm.NTPData;
                            registryFile.saveToUnit(null);
                        }
                    }
                }
                setTimeForm.Close();

                Cursor = Cursors.Default;
            }
        }

        private void onOpenAddEventForm()
        {
            DateTime dtStart = DateTime.Now;
            DateTime dtEnd = DateTime.Now;
            bool endDateIsRestricted = false;
            // Reads the calendar's current selection range; dtStart and dtEnd start as now and
            // keep that value only if the view leaves them unchanged.
            wndCalendarControl.ActiveView.GetSelection(ref dtStart, ref dtEnd, ref endDateIsRestricted);

            Event newEvent = new Event();
            newEvent.Title = "New Event";
            newEvent.StartTime = dtStart;
            if (endDateIsRestricted)
            {
                // When the view reports endDateIsRestricted, the start time is moved 8 hours
                // later, e.g. a selection starting at 00:00 gives 08:00, while setOneTimeStartDate
                // below still receives the unshifted dtStart.
                newEvent.StartTime = newEvent.StartTime.AddHours(8.0);
            }
            newEvent.setOneTimeStartDate(dtStart);
            newEvent.EditMode = eEventEditMode.AddNew;
            newEvent.RecurrenceType = eRecurrenceType.eRTypeOneTime;

            EditEventForm dlg = new EditEventForm(m_presets, newEvent, userSettings);
            dlg.Text = "Add Event";

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                Event savedEvent = dlg.EditedEvent;
                // The list is changed only when the dialog returns OK; a cancelled add leaves both
                // the list and the calendar untouched.
                m_eventList.Add(savedEvent);
                m_eventList.IsDirty = true;
                // Only the one-time, include-date and weekly recurrence types are placed on the
                // calendar; an event of any other type is kept in the list but not drawn.
                if (savedEvent.RecurrenceType == eRecurrenceType.eRTypeOneTime)
                {
                    addOneTimeEventToCalendar(savedEvent);
                }
                else if (savedEvent.RecurrenceType == eRecurrenceType.eRTypeIncludeDate)
                {
                    addIncludeDateEventToCalendar(savedEvent);
                }
                else if (savedEvent.RecurrenceType == eRecurrenceType.eRTypeWeekly)
                {
                    addRecurringEventToCalendar(savedEvent);
                }
                refreshCalendarEvents();
            }
            dlg.Close();
        }

        private void addEventsToCalendar()
        {
            // Same dispatch on recurrence type as the add and edit paths; each add method writes
            // the calendar id back onto the Event, which later lookups depend on.
            foreach (Event ev in m_eventList)
            {
                if (ev.RecurrenceType == eRecurrenceType.eRTypeOneTime)
                {
                    addOneTimeEventToCalendar(ev);
                }
                else if (ev.RecurrenceType == eRecurrenceType.eRTypeIncludeDate)
                {
                    addIncludeDateEventToCalendar(ev);
                }
                else if (ev.RecurrenceType == eRecurrenceType.eRTypeWeekly)
                {
                    addRecurringEventToCalendar(ev);
                }
            }
        }

        private void cmdAddEvent_Click(object sender, EventArgs e)
        {
            onOpenAddEventForm();
        }

        /// <summary>
        /// Builds a zero-length, free item at dt and turns it into a deleted recurrence exception,
        /// so the pattern occurrence at exactly that date and time is suppressed.
        /// </summary>
        private CalendarEvent createExceptionEvent(DateTime dt)
        {
            CalendarEvent excEvent = wndCalendarControl.DataProvider.CreateEvent();
            excEvent.StartTime = dt;
            excEvent.EndTime = dt;
            // The time passed in must match the pattern's time of day, which both callers build
            // from pPattern.StartTime.
            excEvent.BusyStatus = CalendarEventBusyStatus.xtpCalendarBusyStatusFree;

            // Make it an exception.
            excEvent.MakeAsRException();
            // Mark it as "Not Occurring"
            excEvent.SetRExceptionDeleted(true);
            return excEvent;
        }

        /// <summary>
        /// Returns the next label number, wrapping after 10: starting from 0, the first call
        /// returns 1, the tenth returns 10 and the eleventh returns 1 again.
        /// </summary>
        private int getLabel()
        {
            m_labelColor++;
            if (m_labelColor > 10)
            {
                m_labelColor = 1;
            }
            return m_labelColor;
        }

        private string getEventSubject(Event eventSubject)
        {
            String subject = "";
            // Notes that are null or only whitespace are left out: Title "Morning" with Notes "  "
            // gives "Morning", and with Notes "Lobby" gives "Morning, Notes: Lobby".
            if (eventSubject.Notes == null || eventSubject.Notes.Trim().Length == 0)
            {
                subject = eventSubject.Title;
            }
            else
            {
                subject = String.Format("{0}, Notes: {1}", eventSubject.Title, eventSubject.Notes);
            }
            return subject;
        }

        /// <summary>
        /// Builds one recurring calendar item that repeats weekly on the days in WeekDayMask with
        /// no end date; each occurrence has zero duration.
        /// </summary>
        private void addRecurringEventToCalendar(Event eventToAdd)
        {
            CalendarDataProvider pDataProvider = wndCalendarControl.DataProvider;
            CalendarEvent pEvent = pDataProvider.CreateEvent();
            pEvent.Subject = getEventSubject(eventToAdd);
            pEvent.Label = eventToAdd.LabelID;

            CalendarRecurrencePattern pPattern = pEvent.CreateRecurrence();
            pPattern.StartTime = eventToAdd.getStartDateAndTime();
            pPattern.DurationMinutes = 0;
            pPattern.StartDate = pPattern.StartTime;
            pPattern.EndMethod = CalendarPatternEnd.xtpCalendarPatternEndNoDate;

            if ((eventToAdd.ExcludeDates != null) && (eventToAdd.ExcludeDates.Length > 0))
            {
                for (int i = 0; i < eventToAdd.ExcludeDates.Length; i++)
                {
                    // Each exclude date keeps only its date and takes the pattern's hour, minute
                    // and second, so the exception lines up with the occurrence it should hide.
                    DateTime exceptionDate = new DateTime(eventToAdd.ExcludeDates[i].Year,
                                                            eventToAdd.ExcludeDates[i].Month,
                                                            eventToAdd.ExcludeDates[i].Day,
                                                            pPattern.StartTime.Hour,
                                                            pPattern.StartTime.Minute,
                                                            pPattern.StartTime.Second);
                    CalendarEvent exceptionEvent = createExceptionEvent(exceptionDate);
                    pPattern.SetException(exceptionEvent);
                }
            }

            pPattern.Options.RecurrenceType = CalendarRecurrenceType.xtpCalendarRecurrenceWeekly;
            pPattern.Options.DailyEveryWeekDayOnly = false;
            pPattern.Options.DailyIntervalDays = 1;
            // WeekDayMask is cast directly to the calendar's weekday flags, so its bits must
            // follow the CalendarWeekDay layout.
            pPattern.Options.WeeklyDayOfWeekMask = (CalendarWeekDay)eventToAdd.WeekDayMask;

            // The pattern, with its exceptions, only takes effect on the item once
            // UpdateRecurrence is called; the item is added to the provider afterwards.
            pEvent.UpdateRecurrence(pPattern);

            // This id is what onOpenEditEventForm and removeEvent pass to FindEventByID after
            // mapping an occurrence to its master id.
            eventToAdd.CalendarEventID = pEvent.Id;

            // Add the event to data provider.
            pDataProvider.AddEvent(pEvent);
        }

        private void addIncludeDateEventToCalendar(Event eventToAdd)
        {
            // if the time length of the event is 1
            // just add a one-time event
            if (eventToAdd.IncludeDates.Length == 1)
            {
                // A single include date is drawn as a plain one-time item instead of a pattern.
                addOneTimeEventToCalendar(eventToAdd);
            }
            else
            {
                CalendarDataProvider pDataProvider = wndCalendarControl.DataProvider;
                CalendarEvent pEvent = pDataProvider.CreateEvent();
                pEvent.Subject = getEventSubject(eventToAdd);
                pEvent.Label = eventToAdd.LabelID;

                CalendarRecurrencePattern pPattern = pEvent.CreateRecurrence();
                pPattern.StartTime = eventToAdd.getStartDateAndTime();
                pPattern.DurationMinutes = 0;
                // The pattern runs daily from the first include date to the last one, so the list
                // is read with its first element as the earliest day and its last as the latest.
                pPattern.StartDate = eventToAdd.IncludeDates[0];
                int dateCount = eventToAdd.IncludeDates.Length - 1;
                pPattern.EndDate = eventToAdd.IncludeDates[dateCount];

                // add exception dates not in the list
                DateTime exceptionDate = pPattern.StartDate.AddDays(1);
                DateTime endDate = pPattern.EndDate.AddDays(-1);

                // Both loop bounds are rebuilt with the pattern's time of day so each candidate
                // matches an occurrence exactly and the endDate comparison includes the last
                // in-between day.
                exceptionDate = new DateTime(exceptionDate.Year, exceptionDate.Month, exceptionDate.Day, pPattern.StartTime.Hour, pPattern.StartTime.Minute, pPattern.StartTime.Second);
                endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, pPattern.StartTime.Hour, pPattern.StartTime.Minute, pPattern.StartTime.Second);
                while (exceptionDate <= endDate)
                {
                    if (!Event.isDateInList(exceptionDate, eventToAdd.IncludeDates))
                    {
                        CalendarEvent exceptionEvent = createExceptionEvent(exceptionDate);
                        pPattern.SetException(exceptionEvent);
                    }
                    exceptionDate = exceptionDate.AddDays(1);
                }

                pPattern.Options.RecurrenceType = CalendarRecurrenceType.xtpCalendarRecurrenceDaily;
                pPattern.Options.DailyEveryWeekDayOnly = false;
                pPattern.Options.DailyIntervalDays = 1;
                pEvent.UpdateRecurrence(pPattern);

                eventToAdd.CalendarEventID = pEvent.Id;

                // Add the event to data provider.
                pDataProvider.AddEvent(pEvent);
            }
        }

        /// <summary>
        /// Adds a zero-length busy item at the event's start date and time, labelled with the
        /// event's LabelID.
        /// </summary>
        private void addOneTimeEventToCalendar(Event eventToAdd)
        {
            CalendarDataProvider pDataProvider = wndCalendarControl.DataProvider;
            CalendarEvent pEvent = pDataProvider.CreateEvent();
            pEvent.StartTime = eventToAdd.getStartDateAndTime();
            pEvent.EndTime = pEvent.StartTime;
            pEvent.Subject = getEventSubject(eventToAdd);
            pEvent.BusyStatus = CalendarEventBusyStatus.xtpCalendarBusyStatusBusy;
            pEvent.Label = eventToAdd.LabelID;

            eventToAdd.CalendarEventID = pEvent.Id;

            // Add the event to data provider.
            pDataProvider.AddEvent(pEvent);
        }

        private void refreshCalendarEvents()
        {
            // Populate reloads the view from the data provider and RedrawControl repaints it;
            // every add, edit and delete path ends here.
            wndCalendarControl.Populate();
            wndCalendarControl.RedrawControl();
        }

        private void onOpenEditEventForm(CalendarEvent calEvent)
        {
            // The selection is cleared up front, so after an edit the buttons go disabled on the
            // next currentTimer tick until something is clicked again.
            m_contextEvent = null;
            int calID = calEvent.Id;
            // A clicked occurrence of a recurring item carries a pattern; its master id is the id
            // stored on the Event by the add methods.
            if (calEvent.RecurrencePattern != null)
            {
                calID = calEvent.RecurrencePattern.MasterEventId;
            }
            Event editEvent = m_eventList.FindEventByID(calID);
            editEvent.EditMode = eEventEditMode.EDIT_EXISTING;

            EditEventForm dlg = new EditEventForm(m_presets, editEvent, userSettings);
            dlg.Text = string.Format("Edit Event - {0}", editEvent.Title);
            
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                editEvent = dlg.EditedEvent;
                // For a recurring item the master is deleted so every occurrence goes; the item is
                // then re-created from the edited Event, which also gives it a new calendar id.
                if (calEvent.RecurrencePattern != null)
                {
                    wndCalendarControl.DataProvider.DeleteEvent(calEvent.RecurrencePattern.MasterEvent);
                }
                else
                {
                    wndCalendarControl.DataProvider.DeleteEvent(calEvent);
                }
                m_eventList.IsDirty = true;
                if (editEvent.RecurrenceType == eRecurrenceType.eRTypeOneTime)
                {
                    addOneTimeEventToCalendar(editEvent);
                }
                else if (editEvent.RecurrenceType == eRecurrenceType.eRTypeIncludeDate)
                {
                    addIncludeDateEventToCalendar(editEvent);
                }
                else if (editEvent.RecurrenceType == eRecurrenceType.eRTypeWeekly)
                {
                    addRecurringEventToCalendar(editEvent);
                }
                refreshCalendarEvents();
            }
            dlg.Close();
        }

        private void cmdEditEvent_Click(object sender, EventArgs e)
        {
            // The button acts on m_contextEvent, so it does nothing until a calendar item has been
            // clicked.
            if (m_contextEvent != null)
            {
                onOpenEditEventForm(m_contextEvent);
            }
        }

        private void removeEvent(CalendarEvent calEvent)
        {
            int calID = calEvent.Id;
            if (calEvent.RecurrencePattern != null)
            {
                calID = calEvent.RecurrencePattern.MasterEventId;
            }
            Event ev = m_eventList.FindEventByID(calID);
            // A one-time event or an item without a pattern is deleted directly; otherwise the
            // master is deleted, removing every occurrence rather than only the one clicked.
            if (ev.RecurrenceType == eRecurrenceType.eRTypeOneTime || calEvent.RecurrencePattern == null)
            {
                wndCalendarControl.DataProvider.DeleteEvent(calEvent);
            }
            else
            {
                wndCalendarControl.DataProvider.DeleteEvent(calEvent.RecurrencePattern.MasterEvent);
            }
            // The list entry is removed by the same mapped id, keeping the list and the calendar
            // in step.
            m_eventList.RemoveById(calID);
            refreshCalendarEvents();
        }

        private void onDeleteEvent(CalendarEvent calEvent)
        {
            // Null arrives from the context menu path when no item is selected, and returns
            // without prompting.
            if (calEvent == null)
            {
                return;
            }
            
            // ask the user for confirmation
            string message = String.Format("Delete event '{0}'?", calEvent.Subject);
            // The confirmation box uses the application's full name as its title; nothing is
            // removed unless the user answers Yes.
            string title = ResourceMgr.getResString(ResourceStringName.AppFullName);
            if (MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                removeEvent(calEvent);

                m_eventList.IsDirty = true;
                m_contextEvent = null;
            }
        }

        private void cmdDeleteEvent_Click(object sender, EventArgs e)
        {
            if (m_contextEvent != null)
            {
                onDeleteEvent(m_contextEvent);
            }
        }

        private void cmdDay_Click(object sender, EventArgs e)
        {
            wndCalendarControl.ViewType = CalendarViewType.xtpCalendarDayView;
            // Scrolls to the 08:00 working-day start set in the constructor, then refreshes the
            // control.
            wndCalendarControl.DayView.ScrollToWorkDayBegin();
            wndCalendarControl.Refresh();
        }

        private void cmdMonth_Click(object sender, EventArgs e)
        {
            wndCalendarControl.ViewType = CalendarViewType.xtpCalendarMonthView;
        }

        private void SchedulePresetsForm_Load(object sender, EventArgs e)
        {
            // Starts the 250 ms polling that keeps the edit and delete buttons in step with
            // m_contextEvent.
            currentTimer.Enabled = true;
        }

        private void SchedulePresetsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both timers are stopped on closing so their ticks no longer touch the controls or
            // query the device.
            currentTimer.Enabled = false;
            clockTimer.Enabled = false;
        }

        private void currentTimer_Tick(object sender, EventArgs e)
        {
            // Polling replaces per-click updates: the buttons follow m_contextEvent within about
            // 250 ms of any change.
            cmdEditEvent.Enabled = (m_contextEvent != null);
            cmdDeleteEvent.Enabled = (m_contextEvent != null);
        }

        private void wndCalendarControl_DblClick(object sender, EventArgs e)
        {
            // The hit test uses the current mouse position; when a day was hit, its events are
            // loaded before deciding between add and edit.
            CalendarHitTestInfo hitTest = wndCalendarControl.ActiveView.HitTest();
            if (hitTest.HitCode != CalendarHitTestCode.xtpCalendarHitTestUnknown)
            {
                wndCalendarControl.DataProvider.RetrieveDayEvents(hitTest.ViewDay.Date);
            }
            // Double-clicking empty space opens the add dialog; double-clicking an item selects it
            // and opens the edit dialog.
            if (hitTest.ViewEvent == null)
            {
                m_contextEvent = null;
                onOpenAddEventForm();
            }
            else
            {
                m_contextEvent = hitTest.ViewEvent.Event;
                onOpenEditEventForm(m_contextEvent);
            }
        }

        private void wndCalendarControl_MouseDownEvent(object sender, _DCalendarControlEvents_MouseDownEvent e)
        {
            CalendarHitTestInfo hitTest = wndCalendarControl.ActiveView.HitTest();
            e.shift = 0;
            if (hitTest.ViewEvent != null)
            {
                // Any click on an item makes it the context event; a click elsewhere clears it,
                // which in turn disables the edit and delete buttons.
                m_contextEvent = hitTest.ViewEvent.Event;
                CalendarViewEvents pSelectedEvents = hitTest.ViewEvent.ViewDay.View.GetSelectedEvents;
                
                // When more than one item is selected, SelectViewEvent is called on the first
                // selected item with false.
                if ((pSelectedEvents != null) && pSelectedEvents.Count > 1)
                {
                    hitTest.ViewEvent.ViewDay.View.SelectViewEvent(pSelectedEvents[0], false);
                }
            }
            else
            {
                m_contextEvent = null;
            }

            // Button value 2 is the right mouse button; its coordinates are relative to the
            // calendar, so the calendar's Left and Top are added to place the menu in form
            // coordinates.
            if (e.button == 2)
            {
                Point drawPoint = new Point(e.x + ((Control)wndCalendarControl).Left, 
                                            e.y + ((Control)wndCalendarControl).Top);

                if (hitTest.ViewEvent != null)
                {
                    m_contextEvent = hitTest.ViewEvent.Event;
                    // On an item the Add entry is hidden; on an empty cell the Edit and Delete
                    // entries are hidden; after Show returns the hidden entries are made visible
                    // again so the next menu starts complete.
                    contextMenu.MenuItems[0].Visible = false;
                    contextMenu.Show(this, drawPoint);
                    contextMenu.MenuItems[0].Visible = true;
                }
                else if (hitTest.HitCode != CalendarHitTestCode.xtpCalendarHitTestUnknown)
                {
                    contextMenu.MenuItems[1].Visible = false;
                    contextMenu.MenuItems[2].Visible = false;
                    contextMenu.Show(this, drawPoint);
                    contextMenu.MenuItems[1].Visible = true;
                    contextMenu.MenuItems[2].Visible = true;
                }
            }
        }

        private void wndCalendarControl_MouseMoveEvent(object sender, _DCalendarControlEvents_MouseMoveEvent e)
        {

        }

        private void wndCalendarControl_SelectionChanged(object sender, _DCalendarControlEvents_SelectionChangedEvent e)
        {
            // Only logs the selection type.
            Console.WriteLine(e.selType);
        }

        private void mnuContextDeleteEvent_Click(object sender, EventArgs e)
        {
            onDeleteEvent(m_contextEvent);
        }

        private void mnuContextEditEvent_Click(object sender, EventArgs e)
        {
            // Reached only from the menu shown over an item, so m_contextEvent is set at that
            // point.
            onOpenEditEventForm(m_contextEvent);
        }

        private void mnuContextNewEvent_Click(object sender, EventArgs e)
        {
            onOpenAddEventForm();
        }

        private void updateClock()
        {
            MarsDateTime deviceMarsTime = new MarsDateTime();

            if (m_hostControl.getClock(ref deviceMarsTime))
            {
                DateTime now = System.DateTime.Now;
                // Only the device's hour, minute and second are used; today's local date is joined
                // to them just to build a DateTime for ToShortTimeString.
                DateTime deviceTime = new DateTime(now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, deviceMarsTime.nHour, deviceMarsTime.nMinute, deviceMarsTime.nSecond);
                lblCurrentTime.Text = deviceTime.ToShortTimeString();
            }
            else
            {
                // Any failed read, such as a dropped connection, shows "Off-line" until a later
                // tick succeeds.
                lblCurrentTime.Text = "Off-line";
            }
        }

        private void clockTimer_Tick(object sender, EventArgs e)
        {
            updateClock();
        }

        private void wndCalendarControl_DoDeleteEvent(object sender, _DCalendarControlEvents_DoDeleteEventEvent e)
        {
            
        }

        private void SchedulePresetsForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Delete before the focused control; unlike the
            // button and menu path, this removes the selected event without asking for
            // confirmation.
            if (e.KeyCode == Keys.Delete)
            {
                if (m_contextEvent != null)
                {
                    removeEvent(m_contextEvent);
                    m_eventList.IsDirty = true;
                    m_contextEvent = null;
                }
                // Delete is marked handled even when nothing is selected.
                e.Handled = true;
            }
        }

        private void wndCalendarControl_KeyDownV(object sender, _DCalendarControlEvents_KeyDownVEvent e)
        {
            // The calendar reports raw key codes; Delete's code is cleared so the calendar does
            // not act on it itself, and Escape closes the dialog as Cancel.
            if (int.Parse(e.keyCode.ToString()) == 46) //Delete
            {
                e.keyCode = 0;
            }
            else if (int.Parse(e.keyCode.ToString()) == 27) //escape
            {
                onCloseDialog();
            }
        }

        private uint vbRGB( byte r, byte g, byte b)
        {
            // Packs red into the low byte, green into the next and blue into the third, so r=1,
            // g=2, b=3 gives 0x030201, which is 197121.
            return ((uint)b << 16) + ((uint)g << 8) + r;
        }

        private void wndCalendarControl_BeforeDrawDayViewCell(object sender, _DCalendarControlEvents_BeforeDrawDayViewCellEvent e)
        {
        }

        private void wndCalendarControl_IsEditOperationDisabledV(object sender, _DCalendarControlEvents_IsEditOperationDisabledVEvent e)
        {
            // Every edit operation the calendar asks about is refused, so items can't be dragged,
            // resized or edited in place and all changes go through the dialogs, keeping
            // m_eventList and the calendar in step.
            e.disableOperation = true;
        }

        private void wndCalendarControl_EventChanged(object sender, _DCalendarControlEvents_EventChangedEvent e)
        {
        }
    }
}
