/*
 * More calendar text item codes, each a single bit from 65536 (bit 16) to 33554432 (bit 25).
 */
namespace XtremeCalendarControl {
    [System.Runtime.InteropServices.GuidAttribute("F2C20B25-F5AC-491E-BF43-670BFB4751D1")]
    public enum XTPCalendarGetItemTextEx : int {
        /// <summary>
        /// These start at bit 16, which keeps them clear of the 1 to 64 bits used by
        /// XTPCalendarGetItemText, so the bits alone show which set a value comes from.
        /// </summary>
        xtpCalendarItemText_EventBody = 65536,
        xtpCalendarItemText_DayViewDayHeaderLeft = 131072,
        xtpCalendarItemText_DayViewDayHeaderCenter = 262144,
        xtpCalendarItemText_DayViewDayHeaderRight = 524288,
        xtpCalendarItemText_WeekViewDayHeaderLeft = 1048576,
        xtpCalendarItemText_WeekViewDayHeaderCenter = 2097152,
        xtpCalendarItemText_WeekViewDayHeaderRight = 4194304,
        xtpCalendarItemText_MonthViewDayHeaderLeft = 8388608,
        xtpCalendarItemText_MonthViewDayHeaderCenter = 16777216,
        xtpCalendarItemText_MonthViewDayHeaderRight = 33554432,
    }
    
}
