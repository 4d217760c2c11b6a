// Stand-in for the calendar ActiveX's data side (XtremeCalendarControl's CalendarDataProvider, CalendarEvent,
// CalendarRecurrencePattern and CalendarOptions), used through the calendar control stand-in. The provider keeps
// its events in memory; an event gets its Id when it is created. Recurring events expand into occurrences day by
// day: daily (every n days, or Monday to Friday only) or weekly (the days of WeeklyDayOfWeekMask), from StartDate
// up to EndDate when the pattern ends by date; an exception on a date replaces that occurrence, or removes it when
// it is marked deleted.
namespace Stubs.Calendar
{
    using System;
    using System.Collections.Generic;
    using XtremeCalendarControl;

    public class MemoryDataProvider : CalendarDataProvider
    {
        private List<CalendarEventStandIn> events = new List<CalendarEventStandIn>();
        private int lastId;

        internal int NewId()
        {
            return ++lastId;
        }

        public bool Open()
        {
            return true;
        }

        public CalendarEvent CreateEvent()
        {
            return new CalendarEventStandIn(this);
        }

        public void AddEvent(CalendarEvent pEvent)
        {
            CalendarEventStandIn ev = (CalendarEventStandIn)pEvent;
            events.Remove(ev);
            events.Add(ev);
        }

        /// <summary>
        /// Deleting an occurrence of a recurring event leaves a deleted exception on its date;
        /// deleting the master removes the event with all its occurrences.
        /// </summary>
        public void DeleteEvent(CalendarEvent pEvent)
        {
            CalendarEventStandIn ev = (CalendarEventStandIn)pEvent;
            RecurrencePatternStandIn pattern = ev.Pattern;
            if (pattern != null && pattern.MasterEvent != ev)
            {
                CalendarEventStandIn exception = new CalendarEventStandIn(this);
                exception.StartTime = ev.StartTime;
                exception.EndTime = ev.EndTime;
                exception.MakeAsRException();
                exception.SetRExceptionDeleted(true);
                pattern.SetException(exception);
            }
            else
            {
                events.Remove(ev);
            }
        }

        public CalendarEvents RetrieveDayEvents(DateTime dtDay)
        {
            DateTime day = dtDay.Date;
            List<CalendarEvent> dayEvents = new List<CalendarEvent>();
            foreach (CalendarEventStandIn ev in events)
            {
                if (ev.Pattern != null)
                {
                    CalendarEventStandIn occurrence = ev.Pattern.OccurrenceOn(day);
                    if (occurrence != null)
                        dayEvents.Add(occurrence);
                }
                else if (ev.StartTime < day.AddDays(1) && (ev.EndTime > day || ev.StartTime >= day))
                {
                    dayEvents.Add(ev);
                }
            }
            dayEvents.Sort(delegate(CalendarEvent a, CalendarEvent b) { return a.StartTime.CompareTo(b.StartTime); });
            return new CalendarEventsStandIn(dayEvents);
        }
    }

    public class CalendarEventStandIn : CalendarEvent
    {
        private MemoryDataProvider provider;
        private int id;

        internal CalendarEventStandIn(MemoryDataProvider provider)
        {
            this.provider = provider;
            id = provider.NewId();
            Subject = "";
            BusyStatus = CalendarEventBusyStatus.xtpCalendarBusyStatusBusy;
        }

        /// <summary>The pattern of a recurring master, of its occurrences and of its exceptions.</summary>
        internal RecurrencePatternStandIn Pattern { get; set; }

        internal bool IsRException { get; private set; }

        internal bool RExceptionDeleted { get; private set; }

        public int Id
        {
            get { return id; }
        }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Subject { get; set; }

        public CalendarEventBusyStatus BusyStatus { get; set; }

        public int Label { get; set; }

        public bool MeetingFlag { get; set; }

        public bool PrivateFlag { get; set; }

        public CalendarRecurrencePattern RecurrencePattern
        {
            get { return Pattern; }
        }

        public CalendarRecurrencePattern CreateRecurrence()
        {
            return new RecurrencePatternStandIn(this, provider);
        }

        public void UpdateRecurrence(CalendarRecurrencePattern pPattern)
        {
            Pattern = (RecurrencePatternStandIn)pPattern;
        }

        public void MakeAsRException()
        {
            IsRException = true;
        }

        public void SetRExceptionDeleted(bool bDeleted)
        {
            RExceptionDeleted = bDeleted;
        }

        internal void CopyFrom(CalendarEventStandIn master)
        {
            Subject = master.Subject;
            BusyStatus = master.BusyStatus;
            Label = master.Label;
            MeetingFlag = master.MeetingFlag;
            PrivateFlag = master.PrivateFlag;
        }
    }

    public class CalendarEventsStandIn : CalendarEvents
    {
        private List<CalendarEvent> items;

        public CalendarEventsStandIn(List<CalendarEvent> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public CalendarEvent this[int Index]
        {
            get { return items[Index]; }
        }
    }

    public class RecurrencePatternStandIn : CalendarRecurrencePattern
    {
        private CalendarEventStandIn master;
        private MemoryDataProvider provider;
        private int id;
        private DateTime endDate;
        private RecurrencePatternOptionsStandIn options = new RecurrencePatternOptionsStandIn();
        private List<CalendarEvent> exceptions = new List<CalendarEvent>();
        private Dictionary<DateTime, CalendarEventStandIn> occurrences = new Dictionary<DateTime, CalendarEventStandIn>();

        internal RecurrencePatternStandIn(CalendarEventStandIn master, MemoryDataProvider provider)
        {
            this.master = master;
            this.provider = provider;
            id = provider.NewId();
            MasterEventId = master.Id;
            StartDate = DateTime.Today;
            EndMethod = CalendarPatternEnd.xtpCalendarPatternEndNoDate;
            options.RecurrenceType = CalendarRecurrenceType.xtpCalendarRecurrenceDaily;
            options.DailyIntervalDays = 1;
        }

        public DateTime StartTime { get; set; }

        public int DurationMinutes { get; set; }

        public DateTime StartDate { get; set; }

        /// <summary>Setting the end date also makes the pattern end by that date.</summary>
        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                endDate = value;
                EndMethod = CalendarPatternEnd.xtpCalendarPatternEndDate;
            }
        }

        public int EndAfterOccurrences { get; set; }

        public CalendarPatternEnd EndMethod { get; set; }

        public int MasterEventId { get; set; }

        public CalendarEvent MasterEvent
        {
            get { return master; }
        }

        public CalendarRecurrencePatternOptions Options
        {
            get { return options; }
        }

        public CalendarEvents Exceptions
        {
            get { return new CalendarEventsStandIn(new List<CalendarEvent>(exceptions)); }
        }

        public void SetException(CalendarEvent ExceptionEvent)
        {
            RemoveException(ExceptionEvent);
            ((CalendarEventStandIn)ExceptionEvent).Pattern = this;
            exceptions.Add(ExceptionEvent);
        }

        public void RemoveException(CalendarEvent ExceptionEvent)
        {
            exceptions.RemoveAll(delegate(CalendarEvent e) { return e.StartTime.Date == ExceptionEvent.StartTime.Date; });
        }

        public void RemoveAllExceptions()
        {
            exceptions.Clear();
        }

        public CalendarCustomProperties CustomProperties
        {
            // Gives null in this stub, where the calendar library returns the pattern's collection
            // of custom properties.
            get { return null; }
        }

        public int Id
        {
            get { return id; }
        }

        /// <summary>
        /// The occurrence on a day, or the exception that replaces it; null when the pattern has
        /// none there. An occurrence keeps its object (and Id) from call to call.
        /// </summary>
        internal CalendarEventStandIn OccurrenceOn(DateTime day)
        {
            // Only an end by date limits the occurrences here; a pattern set to end after
            // EndAfterOccurrences occurrences keeps recurring in this stub, while the library
            // stops it after that many.
            if (day < StartDate.Date || (EndMethod == CalendarPatternEnd.xtpCalendarPatternEndDate && day > endDate.Date))
                return null;
            if (!options.Matches(day, StartDate.Date))
                return null;
            foreach (CalendarEventStandIn exception in exceptions)
            {
                if (exception.StartTime.Date == day)
                    return exception.RExceptionDeleted ? null : exception;
            }
            CalendarEventStandIn occurrence;
            if (!occurrences.TryGetValue(day, out occurrence))
            {
                occurrence = new CalendarEventStandIn(provider);
                occurrence.Pattern = this;
                occurrences[day] = occurrence;
            }
            occurrence.CopyFrom(master);
            occurrence.StartTime = day + StartTime.TimeOfDay;
            occurrence.EndTime = occurrence.StartTime.AddMinutes(DurationMinutes);
            return occurrence;
        }
    }

    public class RecurrencePatternOptionsStandIn : CalendarRecurrencePatternOptions
    {
        public CalendarRecurrenceType RecurrenceType { get; set; }

        public bool DailyEveryWeekDayOnly { get; set; }

        public int DailyIntervalDays { get; set; }

        public CalendarWeekDay WeeklyDayOfWeekMask { get; set; }

        internal bool Matches(DateTime day, DateTime startDate)
        {
            if (RecurrenceType == CalendarRecurrenceType.xtpCalendarRecurrenceWeekly)
                return ((int)WeeklyDayOfWeekMask & (1 << (int)day.DayOfWeek)) != 0;
            if (DailyEveryWeekDayOnly)
                return day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday;
            // Any type other than weekly, monthly and yearly patterns included, recurs here as
            // daily, unlike the library, which expands each type by its own rule.
            return (day - startDate).Days % Math.Max(1, DailyIntervalDays) == 0;
        }
    }

    public class CalendarOptionsStandIn : CalendarOptions
    {
        public CalendarOptionsStandIn()
        {
            WorkWeekMask = CalendarWeekDay.xtpCalendarWeekDayMonday | CalendarWeekDay.xtpCalendarWeekDayTuesday | CalendarWeekDay.xtpCalendarWeekDayWednesday | CalendarWeekDay.xtpCalendarWeekDayThursday | CalendarWeekDay.xtpCalendarWeekDayFriday;
            WorkDayStartTime = DateTime.Today.AddHours(8);
            WorkDayEndTime = DateTime.Today.AddHours(17);
        }

        public CalendarWeekDay WorkWeekMask { get; set; }

        /// <summary>0 = Sunday, 1 = Monday, as System.DayOfWeek.</summary>
        public int FirstDayOfTheWeek { get; set; }

        public DateTime WorkDayStartTime { get; set; }

        public DateTime WorkDayEndTime { get; set; }

        public bool DayViewAutoResetBusyFlag { get; set; }

        public string DayViewScaleLabel { get; set; }

        public string DayViewScale2Label { get; set; }

        public bool DayViewScale2Visible { get; set; }

        public int DayViewCurrentTimeMarkVisible { get; set; }

        public bool MonthViewCompressWeekendDays { get; set; }

        public bool MonthViewShowEndDate { get; set; }

        public bool MonthViewShowTimeAsClocks { get; set; }

        public bool WeekViewShowEndDate { get; set; }

        public bool WeekViewShowTimeAsClocks { get; set; }

        public bool EnableInPlaceEditEventSubject_ByF2 { get; set; }

        public bool EnableInPlaceEditEventSubject_ByMouseClick { get; set; }

        public bool EnableInPlaceEditEventSubject_ByTab { get; set; }

        public bool EnableInPlaceEditEventSubject_AfterEventResize { get; set; }

        public bool EnableInPlaceCreateEvent { get; set; }

        public bool UseOutlookFontGlyphs { get; set; }

        public CalendarTimeZone GetCurrentTimeZone()
        {
            // Gives null in this stub, where the library returns an object describing the current
            // time zone.
            return null;
        }

        public CalendarTimeZone GetScale2TimeZone()
        {
            return null;
        }

        /// <summary>
        /// The zone passed in is ignored here; the library takes it as the time zone of the day
        /// view's second time scale.
        /// </summary>
        public void SetScale2TimeZone(CalendarTimeZone pTZInfo)
        {
        }

        public CalendarTimeZones EnumAllTimeZones()
        {
            // Gives null in this stub, where the library returns the collection of the time zones
            // the system knows.
            return null;
        }
    }
}
