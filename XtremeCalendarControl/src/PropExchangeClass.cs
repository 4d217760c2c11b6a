/*
 * Managed wrapper for a COM property-exchange object. Because the class is ComImport, constructing
 * PropExchangeClass creates the COM class identified by its Guid. Every method is an extern call
 * that the runtime routes to that object under the method's DispId. The class holds no managed
 * state, so how one call affects a later one is decided on the COM side. Callers reach the members
 * through the _DPropExchange and PropExchange interfaces, since ClassInterfaceType.None generates
 * no class interface.
 */
namespace XtremeCalendarControl {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("13790E6F-92B6-4671-9613-6B2A0FBF80A8")]
    [System.Reflection.DefaultMember("Value")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PropExchangeClass : _DPropExchange, PropExchange {
        /// <summary>
        /// DispIds 1 to 3 share one shape: a Loading flag plus a BSTR-marshaled string, with a bool
        /// result the caller can check before exchanging values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern bool CreateAsXML(bool Loading, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Section);

        /// <summary>
        /// Same signature as CreateAsXML, under DispId 2; only the COM object decides how the
        /// Section string is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern bool CreateAsRegistry(bool Loading, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Section);

        /// <summary>
        /// Third variant of the same signature, but here the string parameter is named Path instead
        /// of Section.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern bool CreateAsBinaryFile(bool Loading, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        /// <summary>
        /// Takes only a path and returns a bool. SaveToFile at DispId 5 returns nothing, so it
        /// gives no result value to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool LoadFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        /// <summary>
        /// DispId 6 is not used in this class. GetSection returns its result marshaled as a COM
        /// interface pointer, typed as PropExchange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PropExchange GetSection([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Section);

        /// <summary>
        /// Value is passed by ref, so the COM call can both read the caller's string and overwrite
        /// it; DefaultValue goes in by value only. All three strings are marshaled as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void ExchangeString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DefaultValue);

        /// <summary>
        /// Integer counterpart of ExchangeString: Value is ref and may be read and replaced by the
        /// call, DefaultValue is input only, and only PropName needs string marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void ExchangeInt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropName, ref int Value, int DefaultValue);
    }
    
}
