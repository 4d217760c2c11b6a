/*
 * Declares the dispatch interfaces through which the program works with the control's views: the
 * active view's selection, its selected events and mouse hit tests, plus the day and event objects
 * those return. A hit test yields a CalendarHitTestInfo. Its ViewDay and ViewEvent lead, through
 * CalendarViewDay.View and CalendarViewEvent.Event, back to the view and to the calendar event
 * itself. Every call goes through IDispatch by the DispIdAttribute number on the member, so these
 * numbers, not the order of members, have to match the native control. Four of the interfaces
 * carry no members and serve only as types.
 */
namespace XtremeCalendarControl {
    
    
    /// <summary>
    /// The view the control shows (ActiveView): its day/time selection, the selected events and
    /// hit tests.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("CB24462D-8FA8-4484-A9A8-40A9FA159FD1")]
    public interface CalendarView {
        
        /// <summary>
        /// Begin and End bound the selected days or time slots; AllDay is true for a selection of
        /// whole days.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void GetSelection(ref System.DateTime Begin, ref System.DateTime End, ref bool AllDay);
        
        /// <summary>
        /// Tests the current mouse position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CalendarHitTestInfo HitTest();
        
        /// <summary>
        /// Declared as a property although it is named like a method, so callers read it without
        /// parentheses. Each read is a separate dispatch call to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        CalendarViewEvents GetSelectedEvents { get; }
        
        /// <summary>
        /// MarshalAs Interface passes the view event as its COM interface pointer. bSelect chooses
        /// between adding the event to the selection and taking it out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SelectViewEvent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CalendarViewEvent pViewEvent, bool bSelect);
    }
    
    /// <summary>
    /// Kept apart from CalendarView: a day view object is cast to this interface to reach
    /// ScrollToWorkDayBegin, which CalendarView does not declare.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("47A4D88B-2803-498A-82A9-75F2FD62BEA3")]
    public interface CalendarDayView {
        
        /// <summary>
        /// Scrolls the time scale to CalendarOptions.WorkDayStartTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ScrollToWorkDayBegin();
    }
    
    /// <summary>
    /// Has no members. Selection and hit tests on a week view go through CalendarView, for instance
    /// the control's ActiveView.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3D8D6F1F-509F-415C-817F-3E6CCF5F9F61")]
    public interface CalendarWeekView {
    }
    
    /// <summary>
    /// Empty as well; it only gives a type to the control's month view object, and its view
    /// services go through CalendarView.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("7056651E-0FFD-4C88-A9B2-9FD1D7A9C776")]
    public interface CalendarMonthView {
    }
    
    /// <summary>
    /// One day of a view, as returned by hit tests and carried by each view event.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3C93290B-248A-4C97-AD7D-1D90B750BABB")]
    public interface CalendarViewDay {
        
        /// <summary>
        /// System.DateTime on a dispatch interface is marshalled as a COM DATE value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        System.DateTime Date { get; }
        
        /// <summary>
        /// Leads back to the view the day belongs to, so a handler that holds only a day can still
        /// reach GetSelection or HitTest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CalendarView View { get; }
    }
    
    /// <summary>
    /// An event as drawn on one day of a view.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("A213ED88-CAD4-49B0-A405-AA033E69E85D")]
    public interface CalendarViewEvent {
        
        /// <summary>
        /// Event is the calendar event to read, edit or delete; the view event only ties it to a
        /// day of the view.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CalendarEvent Event { get; }
        
        /// <summary>
        /// The day on which this drawing of the event appears.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CalendarViewDay ViewDay { get; }
    }
    
    /// <summary>
    /// A read-only list with only Count and an indexer and no enumerator, so callers walk it with a
    /// for loop from 0 to Count - 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6C0AE6A4-D0FA-4607-855A-B039803504B9")]
    public interface CalendarViewEvents {
        
        /// <summary>
        /// Read through IDispatch on every access, so a loop that tests Count each time makes one
        /// call per pass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count { get; }
        
        /// <summary>
        /// Zero-based.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        CalendarViewEvent this[int Index] { get; }
    }
    
    /// <summary>
    /// ViewDay is set whenever HitCode is not xtpCalendarHitTestUnknown; ViewEvent is null unless
    /// the point is on an event.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("ABB4937B-EAA4-4736-9B56-05EFCB35CE28")]
    public interface CalendarHitTestInfo {
        
        /// <summary>
        /// Worked cases: a point on an event gives xtpCalendarHitTestEvent with both ViewDay and
        /// ViewEvent set. A point on an empty part of a day gives xtpCalendarHitTestDay with
        /// ViewEvent null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CalendarHitTestCode HitCode { get; }
        
        /// <summary>
        /// Carries the day only; the time of day under the point is not part of the hit-test
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CalendarViewDay ViewDay { get; }
        
        /// <summary>
        /// When not null, its Event is the calendar event under the point and its ViewDay is the
        /// same day as above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        CalendarViewEvent ViewEvent { get; }
    }
    
    /// <summary>
    /// Declared without members; the control's Reminders property is typed with it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6617A9AB-734A-4BB5-95EF-4425FB019E13")]
    public interface CalendarReminders {
    }
    
    /// <summary>
    /// Empty; it types the control's AskItemTextFlags and BeforeDrawThemeObjectFlags properties.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("852E2AED-8C27-4965-AB90-0829527363B1")]
    public interface CalendarFlagsSet {
    }
}
