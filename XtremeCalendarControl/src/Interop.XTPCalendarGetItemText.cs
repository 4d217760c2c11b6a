/*
 * Integer codes for calendar text items. Each value is a single bit from 1 to 64, so no two codes
 * share a bit.
 */
namespace XtremeCalendarControl {
    [System.Runtime.InteropServices.GuidAttribute("C9D2A6AD-CFFA-49EC-9DE4-24738B9F1E72")]
    public enum XTPCalendarGetItemText : int {
        xtpCalendarItemText_EventSubject = 1,
        xtpCalendarItemText_EventLocation = 2,
        xtpCalendarItemText_DayViewDayHeader = 4,
        xtpCalendarItemText_WeekViewDayHeader = 8,
        xtpCalendarItemText_MonthViewDayHeader = 16,
        xtpCalendarItemText_MonthViewWeekDayHeader = 32,
        xtpCalendarItemText_EventToolTipText = 64,
    }
    
}
