namespace XtremeCalendarControl {
    
    
    /// <summary>
    /// One calendar item. Id is given when the data provider creates the event, before AddEvent.
    /// An occurrence of a recurring event has its own Id and RecurrencePattern leads to its master;
    /// RecurrencePattern is null for a plain event.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D80652F9-D7B4-4674-ACB5-6FBC9AFF3E71")]
    public interface CalendarEvent {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Id { get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        System.DateTime StartTime { get; set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        System.DateTime EndTime { get; set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Subject { get; set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        CalendarEventBusyStatus BusyStatus { get; set; }
        
        /// <summary>
        /// Index of the colour label; 0 is no label.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Label { get; set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool MeetingFlag { get; set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool PrivateFlag { get; set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        CalendarRecurrencePattern RecurrencePattern { get; }
        
        /// <summary>
        /// Returns a new pattern for this event; it takes effect with UpdateRecurrence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        CalendarRecurrencePattern CreateRecurrence();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void UpdateRecurrence([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CalendarRecurrencePattern pPattern);
        
        /// <summary>
        /// Makes this event an exception of a recurrence, to be handed to
        /// CalendarRecurrencePattern.SetException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void MakeAsRException();
        
        /// <summary>
        /// A deleted exception removes the occurrence on its date.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SetRExceptionDeleted(bool bDeleted);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("C07C5830-5177-4565-8875-CFF99EEA87C5")]
    public interface CalendarEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count { get; }
        
        /// <summary>
        /// Zero-based.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        CalendarEvent this[int Index] { get; }
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0733DAEC-5B52-4D6F-8511-200B7FAC7F7F")]
    public interface CalendarRecurrencePatternOptions {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CalendarRecurrenceType RecurrenceType { get; set; }
        
        /// <summary>
        /// Daily recurrence on Monday to Friday only; DailyIntervalDays is then not used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool DailyEveryWeekDayOnly { get; set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int DailyIntervalDays { get; set; }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        CalendarWeekDay WeeklyDayOfWeekMask { get; set; }
    }
    
    /// <summary>
    /// Holds the events. Open before use; CreateEvent gives the event its Id, and the event is
    /// stored by AddEvent. Deleting a recurring master deletes all its occurrences.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D20E3D79-AE6C-406A-AA3C-D96377A9872E")]
    public interface CalendarDataProvider {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool Open();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CalendarEvent CreateEvent();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void AddEvent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CalendarEvent pEvent);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void DeleteEvent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CalendarEvent pEvent);
        
        /// <summary>
        /// The events and occurrences of one day, in order of start time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        CalendarEvents RetrieveDayEvents(System.DateTime dtDay);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("C338A766-14EF-476F-82E4-74D504123BD9")]
    public interface CalendarCustomProperties {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("1E05B2C1-A3B1-4EDB-A8B8-6E64AEF24282")]
    public interface CalendarResources {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6D3E3B83-6683-4610-8E81-27600333EB28")]
    public interface CalendarTimeZone {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("129AE614-C262-4A8A-B650-83618F1220BA")]
    public interface CalendarTimeZones {
    }
}
