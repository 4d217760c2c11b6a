namespace XtremeCalendarControl {
    
    
    /// <summary>
    /// The calendar's source interface: the events the control raises to its sink.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("9421A7E6-4A21-4A0E-A356-D1C7C6F35404")]
    public interface _DCalendarControlEvents {
        
        /// <summary>
        /// Button is 1 (left), 2 (right) or 4 (middle); Shift holds 1 (Shift), 2 (Ctrl) and 4
        /// (Alt); x and y are in control coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, int x, int y);
        
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        void DblClick();
        
        /// <summary>
        /// A handler that sets KeyCode to 0 stops the control's own handling of the key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void KeyDownV(ref short KeyCode, short Shift);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SelectionChanged(int SelType);
    }
    
    /// <summary>
    /// The calendar control's coclass interface; GetOcx() of the wrapper returns an object of this
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1CC36260-AD0A-47AC-95EB-B54A218A7B9C")]
    public interface CalendarControl : _DCalendarControl {
    }
    
    /// <summary>
    /// The date picker control: a month calendar that, once attached, moves a calendar control to
    /// the date picked.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6959D2B0-2356-4F69-86F1-6D071765E81A")]
    public interface _DDatePicker {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void AttachToCalendar([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CalendarControl pCalendarControl);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("C00A2E91-C648-4857-934B-215BC0BFE98C")]
    public interface _DDatePickerEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SelectionChanged();
    }
}
