/*
 * Wraps an ActiveX control in a Windows Forms AxHost so .NET code can host it on a form and call
 * it. AxHost calls AttachInterfaces, which stores the control's typed interface in ocx. It also
 * calls CreateSink, which connects an event multicaster to the control's event interface through a
 * connection-point cookie; DetachSink later breaks that connection. Every public member except the
 * constructor first checks ocx and throws InvalidActiveXStateException while it is null. Otherwise
 * the member forwards its arguments unchanged and returns the control's result.
 */
namespace AxCONTROLPANELACTIVEXLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// AxHost creates the COM object from the class ID string passed to the base constructor, and
    /// this attribute names the same ID in braces, so the two must change together.
    /// </summary>
    [AxHost.ClsidAttribute("{2d4c7641-d2e9-4f9f-9bdd-6b4198fab65c}")]
    [DesignTimeVisible(true)]
    public class AxControlPanelActiveX
        : AxHost
    {
        /// <summary>
        /// Typed interface of the running control. It stays null until AttachInterfaces casts
        /// GetOcx() successfully, and every public member checks it before forwarding.
        /// </summary>
        private CONTROLPANELACTIVEXLib._DControlPanelActiveX ocx = null;

        /// <summary>
        /// Event sink created in CreateSink and handed to the connection-point cookie, which routes
        /// the control's events to it.
        /// </summary>
        private AxControlPanelActiveXEventMulticaster eventMulticaster;

        /// <summary>
        /// Live event connection created in CreateSink, which DetachSink disconnects. It remains
        /// null if CreateSink fails before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxControlPanelActiveX()
            : base("2d4c7641-d2e9-4f9f-9bdd-6b4198fab65c")
        {
            // Registers AboutBox with AxHost so the host's About command forwards to the control's
            // own About dialog. That call throws like any other member if the control has not been
            // created.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId 1 ties the property to that dispatch ID on the control. Hidden serialization
        /// keeps the designer from writing a ConnectionMode assignment into form initialization
        /// code, so the value is set only by code at run time.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ConnectionMode
        {
            get
            {
                // Before AttachInterfaces has stored the interface, reading the property throws
                // InvalidActiveXStateException naming the property and the get access; no default
                // value is returned.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectionMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ConnectionMode;
            }
            set
            {
                // Setting also throws while ocx is null, so a value assigned too early is kept
                // nowhere and the control never sees it.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConnectionMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ConnectionMode = value;
            }
        }

        public virtual void closeConfiguration()
        {
            // The same guard applies to every method: the call reaches the control only once ocx
            // is set, and its result or COM failure passes through unchanged.
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("closeConfiguration", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.closeConfiguration();
        }

        public virtual void initControl()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("initControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.initControl();
        }

        public virtual int discoverUnits(int networkIP, int subnetMask)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("discoverUnits", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.discoverUnits(networkIP, subnetMask);
        }

        /// <summary>
        /// The control's value comes back as a plain object and no conversion is done here, so
        /// callers must cast it themselves.
        /// </summary>
        public virtual object getDiscoverUnit(int unitIndex)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("getDiscoverUnit", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.getDiscoverUnit(unitIndex);
        }

        /// <summary>
        /// Both paths are passed as given, and the bool result is the control's own answer; the
        /// wrapper adds no file checks.
        /// </summary>
        public virtual bool loadConfiguration(string fileName, string graphicsPath)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("loadConfiguration", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.loadConfiguration(fileName, graphicsPath);
        }

        public virtual void sendToController(int ipAddress, int controllerNumber, int controllerValue)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("sendToController", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.sendToController(ipAddress, controllerNumber, controllerValue);
        }

        public virtual void setIPSettings(int ipAddress, int subnetMask)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("setIPSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.setIPSettings(ipAddress, subnetMask);
        }

        public virtual void changeXMLName(string oldName, string newName)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("changeXMLName", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.changeXMLName(oldName, newName);
        }

        public virtual int changeXMLIPAddress(int dwOldIP, int dwNewIP, bool bMatch)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("changeXMLIPAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.changeXMLIPAddress(dwOldIP, dwNewIP, bMatch);
        }

        /// <summary>
        /// The dirty flag lives inside the control and this wrapper keeps no copy, so getDirtyBit
        /// always asks the control.
        /// </summary>
        public virtual void setDirtyBit(bool bModified)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("setDirtyBit", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.setDirtyBit(bModified);
        }

        public virtual bool getDirtyBit()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("getDirtyBit", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.getDirtyBit();
        }

        public virtual int getControllerValue(int index)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("getControllerValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.getControllerValue(index);
        }

        public virtual void setControllerValue(int index, int value)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("setControllerValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.setControllerValue(index, value);
        }

        public virtual void sendControllerList(int nCount)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("sendControllerList", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.sendControllerList(nCount);
        }

        public virtual int getControllerRange(int start, int end)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("getControllerRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.getControllerRange(start, end);
        }

        public virtual int getControllerValueByNumber(int controllerNumber)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("getControllerValueByNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.getControllerValueByNumber(controllerNumber);
        }

        public virtual void clearMeters()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("clearMeters", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.clearMeters();
        }

        public virtual int setAdapterIPAddress(int ipAddress)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("setAdapterIPAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.setAdapterIPAddress(ipAddress);
        }

        /// <summary>
        /// Key and value strings go to the control exactly as given; the wrapper does no validation
        /// of either.
        /// </summary>
        public virtual void setServerString(int ipAddress, string key, string value)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("setServerString", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.setServerString(ipAddress, key, value);
        }

        public virtual string getServerString(int ipAddress, string key)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("getServerString", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.getServerString(ipAddress, key);
        }

        public virtual bool setControlVisible(string key, bool bUseKey, bool visible)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("setControlVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.setControlVisible(key, bUseKey, visible);
        }

        public virtual bool setControlPostion(string key, bool bUseKey, int left, int top, int right, int bottom)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("setControlPostion", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.setControlPostion(key, bUseKey, left, top, right, bottom);
        }

        public virtual bool modifyControlColor(string key, bool bUseKey, int color)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("modifyControlColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.modifyControlColor(key, bUseKey, color);
        }

        public virtual void forcePanelListUpdate()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("forcePanelListUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.forcePanelListUpdate();
        }

        public virtual void clearFirTables()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("clearFirTables", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.clearFirTables();
        }

        public virtual bool initFirTable(int numTaps)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("initFirTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.initFirTable(numTaps);
        }

        public virtual bool addToFirTable(int index, float value)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("addToFirTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.addToFirTable(index, value);
        }

        public virtual bool downloadFirTable(int tableNumber)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("downloadFirTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.downloadFirTable(tableNumber);
        }

        public virtual void AboutBox()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// Called by AxHost to connect events. It uses ocx, so events connect only once
        /// AttachInterfaces has set it. Any failure is swallowed, and the control's methods keep
        /// working but no events arrive.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxControlPanelActiveXEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CONTROLPANELACTIVEXLib._DControlPanelActiveXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception from Disconnect is swallowed, including the one raised when CreateSink
        /// never assigned cookie, so teardown continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx throws or its result cannot be cast to the interface, the exception is
                // swallowed and ocx stays null. The failure then shows up later as
                // InvalidActiveXStateException from the first member call.
                ocx = (CONTROLPANELACTIVEXLib._DControlPanelActiveX)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
