/*
 * Lets .NET code create an ActiveX control and call it through COM, and read the unit-description
 * objects that the control returns. ControlPanelActiveXClass is the class that can be created. Its
 * extern members have no managed bodies, so the runtime forwards each call to the underlying COM
 * object, matched by dispatch ID. _DControlPanelActiveX declares the same members as an IDispatch
 * interface, and ControlPanelActiveX ties that interface to the class so the interface type can be
 * used with new. getDiscoverUnit returns an IDispatch object that can be viewed through
 * _DDiscoveryItem, whose read-only properties describe one unit. The event interfaces declare no
 * members.
 */
namespace CONTROLPANELACTIVEXLib {
    
    
    /// <summary>
    /// The CoClass ControlPanelActiveXClass.
    /// </summary>
    /// <remarks>
    /// Summary of the ControlPanelActiveX Interface:
    /// 1) void closeConfiguration() - [DispId(2)]
    /// 2) void initControl() - [DispId(3)]
    /// 3) int discoverUnits(int networkIP, int subnetMask) - [DispId(4)]
    /// 4) void stopControl() - [DispId(5)]
    /// 5) System.Object getDiscoverUnit(int unitIndex) - [DispId(6)]
    /// 6) bool loadConfiguration(BSTR fileName, BSTR graphicsPath) - [DispId(7)]
    /// 7) void sendToController(int ipAddress, int controllerNumber, int
    ///    controllerValue) - [DispId(8)]
    /// 8) void setIPSettings(int ipAddress, int subnetMask) - [DispId(9)]
    /// 9) void changeXMLName(BSTR oldName, BSTR newName) - [DispId(10)]
    /// 10) void changeXMLDeviceName(BSTR oldName, BSTR newName) - [DispId(11)]
    /// 11) int changeXMLIPAddress(int dwOldIP, int dwNewIP, bool bMatch) - [DispId(12)]
    /// 12) void setDirtyBit(bool bModified) - [DispId(13)]
    /// 13) bool getDirtyBit() - [DispId(14)]
    /// 14) int getControllersCount() - [DispId(15)]
    /// 15) int getControllerValue(int index) - [DispId(16)]
    /// 16) void setControllerValue(int index, int value) - [DispId(17)]
    /// 17) void sendControllerList(int nCount) - [DispId(18)]
    /// 18) int getControllerRange(int start, int end) - [DispId(19)]
    /// 19) int getControllerValueByNumber(int controllerNumber) - [DispId(20)]
    /// 20) void clearMeters() - [DispId(21)]
    /// 21) int setAdapterIPAddress(int ipAddress) - [DispId(22)]
    /// 22) void setActivePanel(int nPanel) - [DispId(23)]
    /// 23) void setServerString(int ipAddress, BSTR key, BSTR value) - [DispId(24)]
    /// 24) BSTR getServerString(int ipAddress, BSTR key) - [DispId(25)]
    /// 25) bool setControlVisible(LPWSTR key, bool bUseKey, bool Visible) - [DispId(26)]
    /// 26) bool setControlPostion(LPWSTR key, bool bUseKey, int left, int top, int
    ///     right, int bottom) - [DispId(27)]
    /// 27) bool modifyControlColor(LPWSTR key, bool bUseKey, int color) - [DispId(28)]
    /// 28) void forcePanelListUpdate() - [DispId(29)]
    /// 29) void clearFirTables() - [DispId(30)]
    /// 30) bool initFirTable(int numTaps) - [DispId(31)]
    /// 31) bool addToFirTable(int index, float value) - [DispId(32)]
    /// 32) bool downloadFirTable(int tableNumber) - [DispId(33)]
    /// 33) void AboutBox() - [DispId(-552)]
    /// </remarks>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.Guid("2D4C7641-D2E9-4F9F-9BDD-6B4198FAB65C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CONTROLPANELACTIVEXLib._DControlPanelActiveXEvents\0\0")]
    public class ControlPanelActiveXClass : _DControlPanelActiveX, ControlPanelActiveX, _DControlPanelActiveXEvents_Event {
        /// <summary>
        /// ConnectionMode is a short, so the control receives a 16-bit integer. Both accessors
        /// share dispatch ID 1: the get is sent as a property read and the set as a property write.
        /// A value outside -32768..32767 must be cast, and the cast wraps; for example
        /// unchecked((short)40000) becomes -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern short ConnectionMode {
            // extern together with InternalCall means no managed code runs here, and the runtime
            // routes the read straight to the COM object behind this instance.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter is routed the same way, so no managed code checks the value before the
            // control receives it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Every method from here on follows one pattern. The DispId picks which control member is
        /// invoked, InternalCall leaves the body to the runtime, and PreserveSig keeps the
        /// signature exactly as written. Changing a DispId sends the call to a different member or
        /// makes it fail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void closeConfiguration();
        
        /// <summary>
        /// initControl takes no arguments and returns nothing, so a caller gets no status value
        /// back from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void initControl();
        
        /// <summary>
        /// Network address and mask travel as signed 32-bit ints. An address whose unsigned value
        /// exceeds int.MaxValue has to be passed as a negative number; for example,
        /// unchecked((int)0xC0000000) is -1073741824.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int discoverUnits(int networkIP, int subnetMask);
        
        /// <summary>
        /// stopControl is also argument-free and void. Neither it nor initControl has a managed
        /// body, so the managed code itself enforces no order between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void stopControl();
        
        /// <summary>
        /// The result is marshalled as an IDispatch pointer and handed back as an object wrapper.
        /// Casting it to _DDiscoveryItem queries the object for that interface's GUID and throws
        /// InvalidCastException if the object does not support it. A null pointer comes back as
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object getDiscoverUnit(int unitIndex);
        
        /// <summary>
        /// Both paths are passed as BSTRs, which carry their own length. The bool result comes back
        /// through the dispatch layer as a VARIANT_BOOL converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool loadConfiguration([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string graphicsPath);
        
        /// <summary>
        /// The IP address uses the same signed 32-bit form as discoverUnits. Controller number and
        /// value are separate ints, so swapping them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void sendToController(int ipAddress, int controllerNumber, int controllerValue);
        
        /// <summary>
        /// Address and mask are passed in the same signed int form and nothing is returned, so the
        /// caller learns nothing from the call's result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void setIPSettings(int ipAddress, int subnetMask);
        
        /// <summary>
        /// Old and new names are passed as BSTRs. A null managed string reaches the control as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void changeXMLName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newName);
        
        /// <summary>
        /// Same shape as changeXMLName, a pair of BSTRs, but bound to dispatch ID 11, so the two
        /// calls reach different control members despite identical signatures.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void changeXMLDeviceName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newName);
        
        /// <summary>
        /// This is the only member taking both an old and a new address. The bMatch flag travels as
        /// a VARIANT_BOOL beside them, and the int result is passed back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int changeXMLIPAddress(int dwOldIP, int dwNewIP, bool bMatch);
        
        /// <summary>
        /// The managed class holds no fields, so the dirty flag set here lives only inside the COM
        /// object, and getDirtyBit must ask the control for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void setDirtyBit(bool bModified);
        
        /// <summary>
        /// Each call is a separate dispatch round trip; reading the flag repeatedly repeats the
        /// cross-boundary call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool getDirtyBit();
        
        /// <summary>
        /// The count, the indexed getter and the indexed setter each cross into the control on
        /// every call, so reading many values costs one dispatch per value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int getControllersCount();
        
        /// <summary>
        /// This getter addresses a controller by index, while getControllerValueByNumber (dispatch
        /// ID 20) takes a controller number. The declarations give no mapping between the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int getControllerValue(int index);
        
        /// <summary>
        /// Index comes first and value second. Both are int, so swapped arguments compile without
        /// warning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void setControllerValue(int index, int value);
        
        /// <summary>
        /// The call carries only an int count and no list data, so whatever it sends is taken from
        /// what the control already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void sendControllerList(int nCount);
        
        /// <summary>
        /// It takes two int bounds and returns a single int rather than a collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int getControllerRange(int start, int end);
        
        /// <summary>
        /// Lookup here is by controller number, unlike getControllerValue's index; the two are
        /// separate entry points with separate dispatch IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int getControllerValueByNumber(int controllerNumber);
        
        /// <summary>
        /// Takes no arguments and returns nothing, like the other void members, so it reports no
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void clearMeters();
        
        /// <summary>
        /// Unlike setIPSettings, this setter returns an int, so the caller has a result to check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int setAdapterIPAddress(int ipAddress);
        
        /// <summary>
        /// The panel is chosen by an int. forcePanelListUpdate (dispatch ID 29) is a separate,
        /// argument-free panel call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void setActivePanel(int nPanel);
        
        /// <summary>
        /// The address is a signed int, and key and value are BSTRs. getServerString (dispatch ID
        /// 25) reads using the same address and key pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void setServerString(int ipAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);
        
        /// <summary>
        /// The returned BSTR is converted into a managed string by the marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getServerString(int ipAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// key is declared LPWStr, while the other string parameters in this class use BStr. Each
        /// attribute has to stay as declared for its own parameter. bUseKey travels beside the key
        /// as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool setControlVisible([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key, bool bUseKey, bool Visible);
        
        /// <summary>
        /// Four separate ints carry left, top, right and bottom in that order rather than a
        /// rectangle structure. Argument order is the only thing that keeps the edges apart. The
        /// misspelled name is used as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool setControlPostion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key, bool bUseKey, int left, int top, int right, int bottom);
        
        /// <summary>
        /// The colour is a single int, and any packing of channels into it is left to the caller.
        /// key and bUseKey are passed as in setControlVisible.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool modifyControlColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key, bool bUseKey, int color);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the update it requests produces no value for
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void forcePanelListUpdate();
        
        /// <summary>
        /// The four FIR members (dispatch IDs 30 to 33) are separate calls with no managed state
        /// between them, and the declarations do not enforce any order among them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void clearFirTables();
        
        /// <summary>
        /// The tap count is an int, and the outcome comes back as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool initFirTable(int numTaps);
        
        /// <summary>
        /// value is a float, a 32-bit single. A double must be cast explicitly, keeping about seven
        /// significant digits; for example, (float)0.1 is stored as 0.100000001.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool addToFirTable(int index, float value);
        
        /// <summary>
        /// The table number is an int, and the outcome is a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool downloadFirTable(int tableNumber);
        
        /// <summary>
        /// -552 is the standard ActiveX dispatch ID for the about box. It sits outside the 1 to 33
        /// sequence used by the other members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void AboutBox();
    }
    
    // Summary of the _DControlPanelActiveX Interface:
    // 1) void closeConfiguration() - [DispId(2)]
    // 2) void initControl() - [DispId(3)]
    // 3) int discoverUnits(int networkIP, int subnetMask) - [DispId(4)]
    // 4) void stopControl() - [DispId(5)]
    // 5) System.Object getDiscoverUnit(int unitIndex) - [DispId(6)]
    // 6) bool loadConfiguration(BSTR fileName, BSTR graphicsPath) - [DispId(7)]
    // 7) void sendToController(int ipAddress, int controllerNumber, int controllerValue)
    //    - [DispId(8)]
    // 8) void setIPSettings(int ipAddress, int subnetMask) - [DispId(9)]
    // 9) void changeXMLName(BSTR oldName, BSTR newName) - [DispId(10)]
    // 10) void changeXMLDeviceName(BSTR oldName, BSTR newName) - [DispId(11)]
    // 11) int changeXMLIPAddress(int dwOldIP, int dwNewIP, bool bMatch) - [DispId(12)]
    // 12) void setDirtyBit(bool bModified) - [DispId(13)]
    // 13) bool getDirtyBit() - [DispId(14)]
    // 14) int getControllersCount() - [DispId(15)]
    // 15) int getControllerValue(int index) - [DispId(16)]
    // 16) void setControllerValue(int index, int value) - [DispId(17)]
    // 17) void sendControllerList(int nCount) - [DispId(18)]
    // 18) int getControllerRange(int start, int end) - [DispId(19)]
    // 19) int getControllerValueByNumber(int controllerNumber) - [DispId(20)]
    // 20) void clearMeters() - [DispId(21)]
    // 21) int setAdapterIPAddress(int ipAddress) - [DispId(22)]
    // 22) void setActivePanel(int nPanel) - [DispId(23)]
    // 23) void setServerString(int ipAddress, BSTR key, BSTR value) - [DispId(24)]
    // 24) BSTR getServerString(int ipAddress, BSTR key) - [DispId(25)]
    // 25) bool setControlVisible(LPWSTR key, bool bUseKey, bool Visible) - [DispId(26)]
    // 26) bool setControlPostion(LPWSTR key, bool bUseKey, int left, int top, int
    //     right, int bottom) - [DispId(27)]
    // 27) bool modifyControlColor(LPWSTR key, bool bUseKey, int color) - [DispId(28)]
    // 28) void forcePanelListUpdate() - [DispId(29)]
    // 29) void clearFirTables() - [DispId(30)]
    // 30) bool initFirTable(int numTaps) - [DispId(31)]
    // 31) bool addToFirTable(int index, float value) - [DispId(32)]
    // 32) bool downloadFirTable(int tableNumber) - [DispId(33)]
    // 33) void AboutBox() - [DispId(-552)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("70C08CE0-D93E-42F3-B389-F542A12F7A3C")]
    public interface _DControlPanelActiveX {
        
        /// <summary>
        /// The interface repeats the class's dispatch IDs. A call made through either type reaches
        /// the control by these IDs, so the two declarations have to agree number for number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        short ConnectionMode {
            // Interface accessors carry no InternalCall marker; for an IDispatch interface the
            // runtime supplies the call itself.
            get;
            set;
        }
        
        /// <summary>
        /// From here on, each method mirrors the class member with the same DispId, so calling
        /// through _DControlPanelActiveX or through ControlPanelActiveXClass lands on the same
        /// control member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void closeConfiguration();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void initControl();
        
        /// <summary>
        /// The same signed 32-bit address convention applies when discovery is called through the
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        int discoverUnits(int networkIP, int subnetMask);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void stopControl();
        
        /// <summary>
        /// The IDispatch return marshalling is repeated here, so the interface also yields an
        /// object to cast to _DDiscoveryItem.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getDiscoverUnit(int unitIndex);
        
        /// <summary>
        /// Both path strings are BSTRs here too; the marshalling attributes must match the class
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        bool loadConfiguration([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string graphicsPath);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void sendToController(int ipAddress, int controllerNumber, int controllerValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void setIPSettings(int ipAddress, int subnetMask);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void changeXMLName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newName);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void changeXMLDeviceName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newName);
        
        /// <summary>
        /// The old address, new address and match flag keep the class's order and types; a mismatch
        /// would change what the control receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        int changeXMLIPAddress(int dwOldIP, int dwNewIP, bool bMatch);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void setDirtyBit(bool bModified);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        bool getDirtyBit();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        int getControllersCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        int getControllerValue(int index);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void setControllerValue(int index, int value);
        
        /// <summary>
        /// As in the class, only a count is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void sendControllerList(int nCount);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        int getControllerRange(int start, int end);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        int getControllerValueByNumber(int controllerNumber);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void clearMeters();
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        int setAdapterIPAddress(int ipAddress);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void setActivePanel(int nPanel);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void setServerString(int ipAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);
        
        /// <summary>
        /// The returned BSTR is declared the same way as in the class, so reads through either type
        /// come back as managed strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getServerString(int ipAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// The LPWStr marking on key is repeated here and in the next two members, matching the
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        bool setControlVisible([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key, bool bUseKey, bool Visible);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        bool setControlPostion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key, bool bUseKey, int left, int top, int right, int bottom);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        bool modifyControlColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key, bool bUseKey, int color);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void forcePanelListUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void clearFirTables();
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        bool initFirTable(int numTaps);
        
        /// <summary>
        /// float again carries each FIR value as a 32-bit single.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        bool addToFirTable(int index, float value);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        bool downloadFirTable(int tableNumber);
        
        /// <summary>
        /// The standard about-box dispatch ID is repeated so the interface reaches the same member
        /// as the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void AboutBox();
    }
    
    /// <summary>
    /// Sink helper for the events of ControlPanelActiveXClass.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DControlPanelActiveXEvents_SinkHelper : _DControlPanelActiveXEvents {
        /// <summary>
        /// Public, so code outside the sink can read or store the cookie. The constructor starts it
        /// at zero.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The internal constructor means only code inside this assembly can create a sink
        /// instance.
        /// </summary>
        internal _DControlPanelActiveXEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// Declares no methods, so a sink implementing it handles no incoming calls, and the control
    /// has nothing to raise through it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B1F0EEEE-A8DF-4549-9C3B-FE0F0F45966E")]
    public interface _DControlPanelActiveXEvents {
    }
    
    /// <summary>
    /// ComEventInterface pairs the events interface with the provider type named in its second
    /// argument. With no methods on _DControlPanelActiveXEvents, this interface exposes no events.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DControlPanelActiveXEvents), typeof(_DControlPanelActiveXEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DControlPanelActiveXEvents_Event {
    }
    
    /// <summary>
    /// It shares the GUID of _DControlPanelActiveX and names ControlPanelActiveXClass as its
    /// coclass, so new ControlPanelActiveX() in C# creates a ControlPanelActiveXClass instance.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("70C08CE0-D93E-42F3-B389-F542A12F7A3C")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ControlPanelActiveXClass))]
    public interface ControlPanelActiveX : _DControlPanelActiveX, _DControlPanelActiveXEvents_Event {
    }
    
    /// <summary>
    /// The unit description that getDiscoverUnit returns, read late-bound through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("5E3B8F0A-6C1D-4B2E-9A47-3D2C1B0F8E61")]
    public interface _DDiscoveryItem {
        
        /// <summary>
        /// Every property here is get-only, so a unit's description can be read but not changed
        /// through this interface. ipAddress is a signed int in the same 32-bit form the control's
        /// methods use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int ipAddress { get; }
        
        /// <summary>
        /// ComAliasNameAttribute records the alias name attached to this property; the value itself
        /// arrives as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.String")]
        string MacAddress { get; }
        
        /// <summary>
        /// Each property read is its own dispatch call to the object, so reading all eleven
        /// properties costs eleven round trips.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Name { get; }
        
        /// <summary>
        /// Family is a number, and FamilyDescription (dispatch ID 5) is a separate string property
        /// read independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Family { get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string FamilyDescription { get; }
        
        /// <summary>
        /// Type and TypeDescription form a similar number-and-text pair; SubType is a further int
        /// with no matching text property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Type { get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string TypeDescription { get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int SubType { get; }
        
        /// <summary>
        /// Ring, Id and Version are plain ints with dispatch IDs 9, 10 and 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int Ring { get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int Id { get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Version { get; }
    }
    
    /// <summary>
    /// DiscoveryItem shares _DDiscoveryItem's GUID and names DiscoveryItemClass as its coclass, so
    /// the interface type can be used with new.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5E3B8F0A-6C1D-4B2E-9A47-3D2C1B0F8E61")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DiscoveryItemClass))]
    public interface DiscoveryItem : _DDiscoveryItem {
    }
    
    /// <summary>
    /// The class has a GUID of its own, distinct from the interface. FCanCreate marks it as
    /// creatable, and ClassInterfaceType.None means no extra class interface is generated for it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9A61C2D4-0B7E-4F35-8C19-E2D47B5A3F08")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DiscoveryItemClass : _DDiscoveryItem, DiscoveryItem {
        
        /// <summary>
        /// Each extern getter has no managed body; the runtime forwards the read to the COM object
        /// using the same dispatch ID as the interface property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int ipAddress { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The MAC address comes back as a managed string, converted from whatever the object
        /// returns for dispatch ID 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string MacAddress { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int Family { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern string FamilyDescription { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Type is an int property; its name matches no member of System.Object, so reading it
        /// calls the control and does not return a runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int Type { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern string TypeDescription { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int SubType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int Ring { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int Id { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Version is the last of the eleven getters, keeping dispatch IDs 1 to 11 in the same
        /// order as _DDiscoveryItem.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int Version { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
