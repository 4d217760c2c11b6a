// Stand-in for the calendar ActiveX's date picker control (the CLSID of AxXtremeCalendarControl's AxDatePicker, XtremeCalendarControl's _DDatePicker):
// a MonthCalendar that raises SelectionChanged when its date changes and, once attached to a calendar control,
// shows and selects that date there.
namespace Stubs.Calendar
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Stubs.ActiveX;
    using XtremeCalendarControl;

    [Guid("4ffd655b-7dc8-498f-9b60-90fed80ca6c4")]
    public class DatePickerStandIn : UserControl, _DDatePicker, IEventSource
    {
        private List<_DDatePickerEvents> sinks = new List<_DDatePickerEvents>();
        private MonthCalendar monthCalendar = new MonthCalendar();
        private CalendarControlStandIn calendar;

        public DatePickerStandIn()
        {
            // The MonthCalendar keeps its own size: it draws nothing when docked into a narrower host.
            // Mono's MonthCalendar draws no days in the default 8.25 pt font here, but does in 8 pt.
            monthCalendar.Font = new Font(Font.FontFamily, 8f);
            monthCalendar.MaxSelectionCount = 1;
            monthCalendar.Location = new Point(0, 0);
            monthCalendar.DateChanged += new DateRangeEventHandler(monthCalendar_DateChanged);
            Controls.Add(monthCalendar);
        }

        public void AttachToCalendar(CalendarControl pCalendarControl)
        {
            calendar = pCalendarControl as CalendarControlStandIn;
        }

        public void Advise(object sink, Type eventInterface)
        {
            if (sink is _DDatePickerEvents)
                sinks.Add((_DDatePickerEvents)sink);
        }

        public void Unadvise(object sink)
        {
            sinks.Remove(sink as _DDatePickerEvents);
        }

        private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            if (calendar != null)
                calendar.ShowDate(e.Start);
            foreach (_DDatePickerEvents sink in sinks.ToArray())
                sink.SelectionChanged();
        }
    }
}
