/*
 * Declares late-bound COM dispatch interfaces and one enum through which .NET code reads and sets
 * a calendar component's view and editing options, print settings and recurring-event patterns.
 * Every interface here is marked ComImport and IDispatch-only, and every accessor and method is
 * InternalCall, so no member has a managed body: the runtime turns each property access or call
 * into an IDispatch invocation carrying the member's DispId. Objects are reached by following
 * returned references. CalendarPrintOptions hands out CalendarPrintHeaderFooter and
 * CalendarPrinterInfo objects, and CalendarRecurrencePattern hands out its master event, options,
 * exception list and custom properties. CalendarPatternEnd is the type of the pattern's EndMethod.
 */
namespace XtremeCalendarControl
{
    
    
    /// <summary>
    /// ComImport tells the runtime this interface is already defined in COM under the GUID below.
    /// InterfaceIsIDispatch makes every call late-bound, so the order of members in this
    /// declaration carries no meaning. Only the DispId on each member decides which COM member is
    /// reached. Calendar-wide settings sit at DispIds 1 to 21, and four time-zone methods sit at
    /// 100 to 103.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DFED5027-B4A5-492F-ADA0-56E1B0772A53")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CalendarOptions
    {
        
        /// <summary>
        /// The property and both of its accessors carry DispId 1. That number, not the name or the
        /// position, is what the runtime passes to IDispatch::Invoke. All three attributes must
        /// therefore agree with each other and with the COM object, or the call reaches a different
        /// member or fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        XtremeCalendarControl.CalendarWeekDay WorkWeekMask
        {
            // InternalCall marks the accessor as having no managed body; the runtime supplies the
            // call into COM, so the accessor cannot be given code here.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is declared as a plain int, unlike WorkWeekMask, so the managed side accepts any
        /// integer. Range checking, if there is any, happens only inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int FirstDayOfTheWeek
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A DateTime passed through IDispatch travels as an OLE Automation date, so the date part
        /// goes along with the time of day. Ticks below one millisecond do not survive the round
        /// trip.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        System.DateTime WorkDayStartTime
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This uses the same date conversion as WorkDayStartTime. Nothing in this declaration
        /// requires the end to come after the start.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        System.DateTime WorkDayEndTime
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A bool crosses the dispatch boundary as a VARIANT_BOOL and comes back as true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool DayViewAutoResetBusyFlag
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// No member uses DispId 6, so the labels start at 7. The gap is harmless because dispatch
        /// goes by number, not by sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string DayViewScaleLabel
        {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispIds 101 and 102, GetScale2TimeZone and SetScale2TimeZone, share the Scale2 prefix
        /// with this label and the visibility flag below it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string DayViewScale2Label
        {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Setting this flag changes only the value stored in the COM object. The label and time
        /// zone keep their own values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool DayViewScale2Visible
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This member is declared between DispIds 9 and 10 but uses 21. It is typed int rather
        /// than bool like the other visibility flags, so values other than 0 and 1 pass through
        /// unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int DayViewCurrentTimeMarkVisible
        {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispIds 10 to 12 cover the month view, and 13 and 14 repeat the same end-date and clock
        /// pair for the week view. Each of these is a separate flag in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool MonthViewCompressWeekendDays
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool MonthViewShowEndDate
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the month-view counterpart of WeekViewShowTimeAsClocks at DispId 14. Setting one
        /// does not set the other through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool MonthViewShowTimeAsClocks
        {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the week-view counterpart of MonthViewShowEndDate at DispId 11, and it is stored
        /// under its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool WeekViewShowEndDate
        {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool WeekViewShowTimeAsClocks
        {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispIds 15 to 18 are four independent switches for in-place subject editing. Each one is
        /// read and written on its own call, and no member here sets them together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool EnableInPlaceEditEventSubject_ByF2
        {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the mouse-click switch. It shares nothing with the F2, Tab or after-resize
        /// switches apart from its bool type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool EnableInPlaceEditEventSubject_ByMouseClick
        {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool EnableInPlaceEditEventSubject_ByTab
        {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the last of the four in-place subject-editing switches, at DispId 18.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool EnableInPlaceEditEventSubject_AfterEventResize
        {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is a separate switch at DispId 19, next to the subject-editing group but not part
        /// of it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool EnableInPlaceCreateEvent
        {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispId 20 is the highest property number in this interface. The methods below start
        /// again at 100.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool UseOutlookFontGlyphs
        {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Unlike the properties above, this is a method. The returned COM object is marshalled as
        /// an interface pointer, and the caller receives it inside a runtime callable wrapper.
        /// PreserveSig asks the runtime to keep the declared signature instead of rewriting it
        /// around an HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XtremeCalendarControl.CalendarTimeZone GetCurrentTimeZone();
        
        /// <summary>
        /// This returns its object the same way as GetCurrentTimeZone, but through DispId 101.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XtremeCalendarControl.CalendarTimeZone GetScale2TimeZone();
        
        /// <summary>
        /// The argument is marshalled as a COM interface pointer, so whatever object implements
        /// CalendarTimeZone is handed to the COM side by reference, not by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScale2TimeZone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCalendarControl.CalendarTimeZone pTZInfo);
        
        /// <summary>
        /// This returns a single CalendarTimeZones object through DispId 103 rather than an array.
        /// Callers then walk that object to reach the individual time zones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        XtremeCalendarControl.CalendarTimeZones EnumAllTimeZones();
    }
    
    /// <summary>
    /// The GUID on the enum only labels the type. The values that travel through
    /// CalendarRecurrencePattern.EndMethod are the integers below. A C# enum accepts any int, so a
    /// number outside 0 to 2 coming back from COM converts without error.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("224FFFD4-A6AC-46F6-A791-69522EC9F482")]
    public enum CalendarPatternEnd
    {
        
        /// <summary>
        /// Each member is numbered explicitly, so reordering members in source does not change what
        /// crosses the COM boundary. Renumbering a member would, however.
        /// </summary>
        xtpCalendarPatternEndDate = 0,
        
        /// <summary>
        /// Value 1 sits between the date case and the no-date case. Only the EndMethod property
        /// carries it.
        /// </summary>
        xtpCalendarPatternEndAfterOccurrences = 1,
        
        /// <summary>
        /// The highest defined value is 2. Adding a member means picking a number the COM object
        /// also understands.
        /// </summary>
        xtpCalendarPatternEndNoDate = 2,
    }
    
    /// <summary>
    /// One interface serves both bands: CalendarPrintOptions.Header and CalendarPrintOptions.Footer
    /// are both typed as this interface. That means the same font, three text slots and Clear apply
    /// to either band.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BE944CAB-8EB3-43D0-A21D-B0FCC3063F03")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CalendarPrintHeaderFooter
    {
        
        /// <summary>
        /// This is the only negative DispId in this interface and must be kept exactly as given.
        /// The value is a stdole.StdFont object reference, not a copy of font fields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        stdole.StdFont Font
        {
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This interface has no DispId 1, so the text slots use 2, 3 and 4 for left, center and
        /// right.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string TextLeft
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The center text is independent of the left and right slots. Each slot is assigned on its
        /// own dispatch call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string TextCenter
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The right-hand slot is the last of the three text properties, at DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string TextRight
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Clear takes no arguments and is reached through DispId 50, well above the property
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
    }
    
    /// <summary>
    /// This interface gathers page margins, the printed date range, the date-header settings, and
    /// three read-only entry points at DispIds 51 to 53. Those entry points return further dispatch
    /// objects for the header, footer and printer details.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6B9DAE04-26C8-40CC-8B85-4539098E18A1")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CalendarPrintOptions
    {
        
        /// <summary>
        /// The four margins use DispIds 1 to 4 and are plain ints. The declaration states no unit
        /// and no bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int MarginLeft
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int MarginRight
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int MarginTop
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int MarginBottom
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// PrintFrom and PrintTo cross as OLE Automation dates, like the calendar options' times.
        /// Nothing here requires PrintFrom to be on or before PrintTo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        System.DateTime PrintFrom
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        System.DateTime PrintTo
        {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A bool at DispId 13, next to the range properties it shares the PrintFrom prefix with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool PrintFromToExactly
        {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispIds 21 to 23 group the date-header flag with its two fonts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool PrintDateHeader
        {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Assigning sets a StdFont reference through dispatch. Later edits made through the same
        /// StdFont object are not routed through this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        stdole.StdFont DateHeaderFont
        {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is a second, separate font slot at DispId 23. Setting DateHeaderFont does not
        /// change it through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        stdole.StdFont DateHeaderCalendarFont
        {
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This has a getter only, so it can be read through this interface but assigning it will
        /// not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        bool MarginsMeasureMetrics
        {
            [System.Runtime.InteropServices.DispIdAttribute(50)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// There is no setter, so callers change the header by editing the returned
        /// CalendarPrintHeaderFooter object instead of replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        XtremeCalendarControl.CalendarPrintHeaderFooter Header
        {
            [System.Runtime.InteropServices.DispIdAttribute(51)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is the same interface type as Header but at DispId 52, so it returns a different
        /// object from the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        XtremeCalendarControl.CalendarPrintHeaderFooter Footer
        {
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is read-only and returns a CalendarPrinterInfo object whose three strings are also
        /// read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        XtremeCalendarControl.CalendarPrinterInfo PrinterInfo
        {
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// This interface exposes three getter-only strings at DispIds 1 to 3. Nothing can be assigned
    /// through it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5FA1DAF2-8BC2-4D00-8593-BCF219E9CB75")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CalendarPrinterInfo
    {
        
        /// <summary>
        /// MarshalAs BStr makes the runtime receive the value as a BSTR and convert it into a
        /// managed string for the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string DeviceName
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This uses the same BSTR return marshalling as DeviceName, at DispId 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string DriverName
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This is the last read-only string, at DispId 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string PortName
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// This interface describes a recurring event through start and duration values, an end rule,
    /// and links to its master event. Its exception events are read through Exceptions and changed
    /// only through SetException, RemoveException and RemoveAllExceptions.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12ED5027-B4A5-492F-ADA0-56E1B0772A53")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface CalendarRecurrencePattern
    {
        
        /// <summary>
        /// StartTime at DispId 1 and StartDate at DispId 3 are separate DateTime properties. Each
        /// crosses as its own OLE Automation date.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        System.DateTime StartTime
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The duration is a plain int count of minutes. The declaration does not forbid zero or
        /// negative values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int DurationMinutes
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is a separate property from StartTime, so setting one does not set the other
        /// through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        System.DateTime StartDate
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is a DateTime at DispId 4. It is stored apart from EndAfterOccurrences and
        /// EndMethod, so callers set each one with its own call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        System.DateTime EndDate
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is an int at DispId 5, and the declaration places no limit on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int EndAfterOccurrences
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is typed as CalendarPatternEnd. The value travels as its integer, so 0, 1 and 2 are
        /// the defined cases.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        XtremeCalendarControl.CalendarPatternEnd EndMethod
        {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispId 16 is declared out of sequence, and DispId 7 is unused. This id can be both read
        /// and written, while MasterEvent at DispId 8 has only a getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int MasterEventId
        {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This returns the event object through an interface pointer. There is no setter, so the
        /// link to the master event can only be changed through MasterEventId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        XtremeCalendarControl.CalendarEvent MasterEvent
        {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is read-only and returns a CalendarRecurrencePatternOptions object. Callers edit
        /// the returned object rather than assign a new one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        XtremeCalendarControl.CalendarRecurrencePatternOptions Options
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The property has no setter. The collection it returns is changed through the three
        /// exception methods that follow, not by replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        XtremeCalendarControl.CalendarEvents Exceptions
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This passes the event to COM as an interface pointer at DispId 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetException([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCalendarControl.CalendarEvent ExceptionEvent);
        
        /// <summary>
        /// This takes an event reference like SetException, but dispatches to DispId 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveException([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] XtremeCalendarControl.CalendarEvent ExceptionEvent);
        
        /// <summary>
        /// This takes no arguments and is reached through DispId 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllExceptions();
        
        /// <summary>
        /// This returns a CalendarCustomProperties object at DispId 14. The property cannot be
        /// reassigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        XtremeCalendarControl.CalendarCustomProperties CustomProperties
        {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This pattern's own Id is getter-only at DispId 15. It is a different member from the
        /// writable MasterEventId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int Id
        {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
