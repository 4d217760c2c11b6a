/*
 * Declares the dispatch interface of a native calendar control, so managed code can drive it
 * through IDispatch late binding. The methods act on the control. They load data through
 * SetDataProvider and then Populate, handle tooltips and reminders, print, and set resources and
 * the theme. The properties mostly return sub-objects that hold the rest of the state: the three
 * views, the data provider, options, reminders, print options, resources and two flag sets.
 * Several of these are read-only and pair with a setter method under a nearby DispId, such as
 * DataProvider with SetDataProvider, MultipleResources with SetMultipleResources and Theme with
 * SetTheme.
 */
namespace XtremeCalendarControl {
    /// <summary>
    /// Dispatch-only interface: calls resolve by DispId at runtime, so each DispIdAttribute must
    /// match the native control.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("1CC36260-AD0A-47AC-95EB-B54A218A7B9C")]
    public interface _DCalendarControl {
        
        /// <summary>
        /// DispId -552 is the standard OLE About box dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// Reloads items from the data provider into the views; call after changing the provider or
        /// resources.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Populate();
        
        /// <summary>
        /// The connection string selects and configures the data provider; call Populate afterwards
        /// to show its data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SetDataProvider([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConnectionString);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only way to tell the call's effect is the
        /// control's display.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void RedrawControl();
        
        /// <summary>
        /// Works with HideToolTip and EnableToolTips (DispIds 11 to 13): this one only reports
        /// whether a tooltip is showing now, while EnableToolTips switches tooltips on or off as a
        /// whole.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool IsToolTipVisible();
        
        /// <summary>
        /// Hides the tooltip shown right now, whereas EnableToolTips(false) turns tooltips off as a
        /// setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void HideToolTip();
        
        /// <summary>
        /// The bool crosses IDispatch as a VARIANT_BOOL, the default COM marshaling for bool
        /// parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void EnableToolTips(bool Enable);
        
        /// <summary>
        /// Reminders are switched through this method pair (DispIds 14 and 15), not through a
        /// property. The Reminders property under DispId 16 returns the separate reminders object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool IsRemindersEnabled();
        
        /// <summary>
        /// Sets the switch that IsRemindersEnabled reads back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void EnableReminders(bool Enable);
        
        /// <summary>
        /// lHDC is a device context handle passed as a 32-bit OLE_HANDLE int, so a 64-bit handle
        /// value can be truncated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void PrintCalendar([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int lHDC);
        
        /// <summary>
        /// Separate DispId 27 keeps PrintCalendar unchanged; this variant can show the print dialog
        /// first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void PrintCalendar2(bool ShowPrintDialog);
        
        /// <summary>
        /// Returns whether the user confirmed the page setup dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool ShowPrintPageSetup();
        
        /// <summary>
        /// The resources object goes across as a COM interface pointer. The read-only
        /// MultipleResources property (DispId 20) returns what the control holds, so this method is
        /// the way to replace it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void SetMultipleResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CalendarResources MultipleResources);
        
        /// <summary>
        /// OptionsDataProvider supplies resource options separately from the providers held in
        /// MultipleResources.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void SetMultipleResourcesEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CalendarResources MultipleResources, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CalendarDataProvider OptionsDataProvider);
        
        /// <summary>
        /// Passed as IDispatch, so any theme object is accepted at compile time and only checked by
        /// the native control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void SetTheme([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Theme);
        
        /// <summary>
        /// DispId -515 is the standard OLE id for a window handle. The handle is an int, so, as
        /// with lHDC, a 64-bit handle value may not fit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-515)]
        int hWnd { get; set; }
        
        /// <summary>
        /// DispId -514 is the standard OLE id for the Enabled property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        bool Enabled { get; set; }
        
        /// <summary>
        /// Setting this changes which view ActiveView returns. The enum crosses IDispatch as its
        /// integer value, so the values must match the native control's view numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        CalendarViewType ViewType { get; set; }
        
        /// <summary>
        /// A read-write bool under a DispId of its own (101), next to ViewType (100) rather than
        /// among the method ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        bool RightToLeft { get; set; }
        
        /// <summary>
        /// The view that ViewType selects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CalendarView ActiveView { get; }
        
        /// <summary>
        /// Returns the day view under its own type, whatever ViewType is set to, unlike ActiveView.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        CalendarDayView DayView { get; }
        
        /// <summary>
        /// Gives direct access to the week view, with no need to switch ViewType first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        CalendarWeekView WeekView { get; }
        
        /// <summary>
        /// Gives direct access to the month view, with no need to switch ViewType first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        CalendarMonthView MonthView { get; }
        
        /// <summary>
        /// Read-only, so the provider is replaced only through SetDataProvider (DispId 8).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        CalendarDataProvider DataProvider { get; }
        
        /// <summary>
        /// Read-only: callers get the options object and change it rather than replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        CalendarOptions Options { get; }
        
        /// <summary>
        /// Returns the reminders object. Whether reminders run is set through EnableReminders.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        CalendarReminders Reminders { get; }
        
        /// <summary>
        /// Read-only, and next to the printing DispIds (17 and 18). It gives the object whose
        /// settings apply to printing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        CalendarPrintOptions PrintOptions { get; }
        
        /// <summary>
        /// Read-only. It is replaced through SetMultipleResources or SetMultipleResourcesEx, the
        /// DispIds that follow it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        CalendarResources MultipleResources { get; }
        
        /// <summary>
        /// The getter is marshaled as IDispatch, to match SetTheme (DispId 24). The result is
        /// therefore untyped, and the caller must cast it to a theme type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        object Theme { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        
        /// <summary>
        /// Get-only, so the flag set itself cannot be replaced through this interface, only reached
        /// through the returned object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        CalendarFlagsSet AskItemTextFlags { get; }
        
        /// <summary>
        /// Same type and get-only shape as AskItemTextFlags, under the next DispId (26).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        CalendarFlagsSet BeforeDrawThemeObjectFlags { get; }
    }
}
