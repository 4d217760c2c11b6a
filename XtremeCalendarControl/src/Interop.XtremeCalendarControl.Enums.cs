namespace XtremeCalendarControl {
    
    
    /// <summary>
    /// One bit per weekday, Sunday = 1 up to Saturday = 64. The schedule's week-day masks use the
    /// same bits and are cast to this type directly.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6017A278-B957-43F3-AA00-89BF1A8C7AF3")]
    public enum CalendarWeekDay {
        
        xtpCalendarWeekDaySunday = 1,
        
        xtpCalendarWeekDayMonday = 2,
        
        xtpCalendarWeekDayTuesday = 4,
        
        xtpCalendarWeekDayWednesday = 8,
        
        xtpCalendarWeekDayThursday = 16,
        
        xtpCalendarWeekDayFriday = 32,
        
        xtpCalendarWeekDaySaturday = 64,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("068477AC-705D-47F2-9468-8B54B1157C16")]
    public enum CalendarViewType {
        
        xtpCalendarDayView = 0,
        
        xtpCalendarWeekView = 2,
        
        xtpCalendarMonthView = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BBC6470D-AFD0-46CA-BA93-8827BE5B53C3")]
    public enum CalendarEventBusyStatus {
        
        xtpCalendarBusyStatusFree = 0,
        
        xtpCalendarBusyStatusBusy = 2,
    }
    
    /// <summary>
    /// Chooses which members of CalendarRecurrencePatternOptions describe the repetition: the
    /// Daily... members or WeeklyDayOfWeekMask.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8CAA51BC-7935-4F0A-98B2-E7FD87C2CA86")]
    public enum CalendarRecurrenceType {
        
        xtpCalendarRecurrenceDaily = 1,
        
        xtpCalendarRecurrenceWeekly = 2,
    }
    
    /// <summary>
    /// What lies under the point of a hit test. Anything but xtpCalendarHitTestUnknown comes with
    /// the day under the point.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("446B4736-53B5-414B-803B-6FFF5E915E39")]
    public enum CalendarHitTestCode {
        
        xtpCalendarHitTestUnknown = 0,
        
        xtpCalendarHitTestDay = 1,
        
        xtpCalendarHitTestEvent = 2,
    }
}
