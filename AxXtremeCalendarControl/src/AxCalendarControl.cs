/*
 * Hosts a COM calendar control inside a Windows Forms AxHost so it can sit on a form and be driven
 * from .NET code. After the control is created, AttachInterfaces casts the hosted object to the
 * _DCalendarControl interface and keeps it in ocx. Almost every property and method forwards
 * straight to ocx and throws InvalidActiveXStateException while ocx is null; Enabled is the
 * exception and falls back to the base control's state. CreateSink connects an
 * AxCalendarControlEventMulticaster, given this instance, to the control's _DCalendarControlEvents
 * connection point, and DetachSink disconnects it. The internal RaiseOn methods at the end raise
 * the matching public events for whoever calls them inside the assembly.
 */
namespace AxXtremeCalendarControl
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class ID here and the string passed to the base constructor name the same COM class, so
    /// a change to one must be made to both. DefaultEvent makes ViewChanged the event a designer
    /// wires up on double-click.
    /// </summary>
    [AxHost.ClsidAttribute("{edea5f6b-2eae-4923-8fd8-a41bc9fe3fbe}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("ViewChanged")]
    public class AxCalendarControl
        : AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object. It stays null until AttachInterfaces succeeds, and
        /// every forwarding member except Enabled tests it before use.
        /// </summary>
        private XtremeCalendarControl._DCalendarControl ocx = null;

        /// <summary>
        /// Event sink built in CreateSink and handed this control. Keeping it in a field holds a
        /// reference to it for as long as the connection made with it may be in use.
        /// </summary>
        private AxCalendarControlEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection made in CreateSink, which DetachSink later breaks. If CreateSink threw before
        /// assigning it, it is still null when DetachSink runs, and the exception from that call
        /// ends in DetachSink's catch.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost uses the class ID string to create the COM object when the control is realised.
        /// Until then ocx is null and most members throw.
        /// </summary>
        public AxCalendarControl()
            : base("edea5f6b-2eae-4923-8fd8-a41bc9fe3fbe")
        {
            // Registers AboutBox so that the about-box request AxHost offers at design time goes
            // through the same forwarding and null check as a direct call.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        [Browsable(false)]
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            // Reads the window handle the COM object reports, which may differ from the Handle of
            // the hosting control.
            get
            {
                // Throws with the kind set to PropertyGet, so the exception names both the member
                // and how it was reached; every getter below follows this pattern.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.hWnd;
            }
            set
            {
                // Setters report PropertySet instead, so the same member name can show up with a
                // different invoke kind.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.hWnd = value;
            }
        }

        [Browsable(true)]
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            // Unlike the other properties, this getter never throws. With no COM object, or while
            // PropsValid() reports false, it answers from the inherited WinForms state.
            get
            {
                // Both checks are needed: ocx may exist before AxHost considers the properties
                // usable, and in that window the base value is returned.
                if (ocx != null && PropsValid()) return ocx.Enabled;
                else return base.Enabled;
            }
            set
            {
                // The base value is set first and unconditionally, so a value assigned before the
                // COM object exists is still held by the host.
                base.Enabled = value;
                // With no COM object the value lives only in the base state; it is not pushed to
                // the control later by this setter.
                if (ocx != null) ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Selects which calendar view the COM control shows; the value is passed through unchanged
        /// in both directions.
        /// </summary>
        [DispId(100)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarViewType ViewType
        {
            // For example, reading ViewType before the control is created throws
            // InvalidActiveXStateException rather than returning a default view.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ViewType", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ViewType;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ViewType", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ViewType = value;
            }
        }

        [DispId(101)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlRightToLeft
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RightToLeft;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.RightToLeft = value;
            }
        }

        [Browsable(false)]
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarView ActiveView
        {
            // Read-only; returns whatever view object the COM control currently reports as active,
            // so the result can change after ViewType is set.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ActiveView", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ActiveView;
            }
        }

        [Browsable(false)]
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarDayView DayView
        {
            // Read-only access to the day view object exposed by the COM control; hidden from the
            // property grid and not serialized by the designer.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DayView", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DayView;
            }
        }

        [Browsable(false)]
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarWeekView WeekView
        {
            // Read-only access to the week view object; like the other view getters it throws
            // before the control exists.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("WeekView", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.WeekView;
            }
        }

        [Browsable(false)]
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarMonthView MonthView
        {
            // Read-only access to the month view object reported by the COM control.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MonthView", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MonthView;
            }
        }

        [Browsable(false)]
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarDataProvider DataProvider
        {
            // Returns the data provider object currently held by the COM control. SetDataProvider
            // is the forwarding method that passes a connection string to the control.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DataProvider", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataProvider;
            }
        }

        [Browsable(false)]
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarOptions Options
        {
            // Returns the options object the COM control exposes; changes go through that object,
            // since this property has no setter.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Options", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Options;
            }
        }

        [Browsable(false)]
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarReminders Reminders
        {
            // Returns the reminders object from the COM control; IsRemindersEnabled and
            // EnableReminders below forward the reminder on/off state separately.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Reminders", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Reminders;
            }
        }

        [Browsable(false)]
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarPrintOptions PrintOptions
        {
            // Returns the print options object; PrintCalendar, PrintCalendar2 and
            // ShowPrintPageSetup are the forwarding methods for printing.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintOptions", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrintOptions;
            }
        }

        [Browsable(false)]
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarResources MultipleResources
        {
            // Returns the resources collection from the COM control; it is replaced through
            // SetMultipleResources or SetMultipleResourcesEx, not through this property.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MultipleResources", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MultipleResources;
            }
        }

        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Object Theme
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Theme", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Theme;
            }
        }

        [Browsable(false)]
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarFlagsSet AskItemTextFlags
        {
            // Read-only; returns the flags object exposed by the COM control under this name.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AskItemTextFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AskItemTextFlags;
            }
        }

        [Browsable(false)]
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCalendarControl.CalendarFlagsSet BeforeDrawThemeObjectFlags
        {
            // Read-only; returns the flags object the COM control exposes for its before-draw
            // theme object hook.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BeforeDrawThemeObjectFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BeforeDrawThemeObjectFlags;
            }
        }

        /// <summary>
        /// Each public event below is raised only through the matching internal RaiseOn method at
        /// the end of the class; none is raised by the forwarding members.
        /// </summary>
        public event _DCalendarControlEvents_DoUpdateEventEventHandler DoUpdateEvent;
        public event _DCalendarControlEvents_DoUpdateEventVEventHandler DoUpdateEventV;
        public event _DCalendarControlEvents_DoDeleteEventEventHandler DoDeleteEvent;
        public event _DCalendarControlEvents_DoDeleteEventVEventHandler DoDeleteEventV;
        public event _DCalendarControlEvents_DoCreateRPatternEventHandler DoCreateRPattern;
        public event _DCalendarControlEvents_DoCreateRPatternVEventHandler DoCreateRPatternV;
        public event _DCalendarControlEvents_DoUpdateRPatternEventHandler DoUpdateRPattern;
        public event _DCalendarControlEvents_DoUpdateRPatternVEventHandler DoUpdateRPatternV;
        public event _DCalendarControlEvents_DoDeleteRPatternEventHandler DoDeleteRPattern;
        public event _DCalendarControlEvents_DoDeleteRPatternVEventHandler DoDeleteRPatternV;
        public event _DCalendarControlEvents_DoGetUpcomingEventsEventHandler DoGetUpcomingEvents;
        public event _DCalendarControlEvents_DoGetAllEventsRawEventHandler DoGetAllEventsRaw;
        /// <summary>
        /// DblClick, ViewChanged, TimeScaleChanged and DoRemoveAllEvents use plain EventHandler;
        /// the rest carry their own generated argument types.
        /// </summary>
        public event EventHandler DblClick;
        /// <summary>
        /// The Event suffix on MouseDownEvent, MouseMoveEvent, MouseUpEvent, KeyDownEvent and
        /// ContextMenuEvent keeps them apart from the inherited Control events of the same base
        /// name, which are separate events.
        /// </summary>
        public event _DCalendarControlEvents_MouseDownEventHandler MouseDownEvent;
        public event _DCalendarControlEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DCalendarControlEvents_MouseUpEventHandler MouseUpEvent;
        public event _DCalendarControlEvents_KeyDownEventHandler KeyDownEvent;
        public event _DCalendarControlEvents_KeyDownVEventHandler KeyDownV;
        public event EventHandler ViewChanged;
        public event _DCalendarControlEvents_ContextMenuEventHandler ContextMenuEvent;
        public event EventHandler TimeScaleChanged;
        public event _DCalendarControlEvents_OptionsChangedEventHandler OptionsChanged;
        public event _DCalendarControlEvents_EventAddedEventHandler EventAdded;
        public event _DCalendarControlEvents_EventDeletedEventHandler EventDeleted;
        public event _DCalendarControlEvents_EventChangedEventHandler EventChanged;
        public event _DCalendarControlEvents_PatternAddedEventHandler PatternAdded;
        public event _DCalendarControlEvents_PatternDeletedEventHandler PatternDeleted;
        public event _DCalendarControlEvents_PatternChangedEventHandler PatternChanged;
        public event _DCalendarControlEvents_IsEditOperationDisabledEventHandler IsEditOperationDisabled;
        public event _DCalendarControlEvents_IsEditOperationDisabledVEventHandler IsEditOperationDisabledV;
        public event _DCalendarControlEvents_BeforeEditOperationEventHandler BeforeEditOperation;
        public event _DCalendarControlEvents_BeforeEditOperationVEventHandler BeforeEditOperationV;
        public event _DCalendarControlEvents_SelectionChangedEventHandler SelectionChanged;
        public event _DCalendarControlEvents_OnRemindersEventHandler OnReminders;
        public event _DCalendarControlEvents_PrePopulateEventHandler PrePopulate;
        public event _DCalendarControlEvents_BeforeDrawDayViewCellEventHandler BeforeDrawDayViewCell;
        public event _DCalendarControlEvents_BeforeDrawThemeObjectEventHandler BeforeDrawThemeObject;
        public event _DCalendarControlEvents_GetItemTextEventHandler GetItemText;
        public event _DCalendarControlEvents_DoRetrieveDayEventsEventHandler DoRetrieveDayEvents;
        public event EventHandler DoRemoveAllEvents;
        public event _DCalendarControlEvents_DoReadEventEventHandler DoReadEvent;
        public event _DCalendarControlEvents_DoReadRPatternEventHandler DoReadRPattern;
        public event _DCalendarControlEvents_DoCreateEventEventHandler DoCreateEvent;
        public event _DCalendarControlEvents_DoCreateEventVEventHandler DoCreateEventV;

        /// <summary>
        /// Forwards the theme object unchanged; the Theme property then reads back whatever the COM
        /// control reports.
        /// </summary>
        public virtual void SetTheme(Object theme)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetTheme", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetTheme(theme);
        }


        /// <summary>
        /// Also reached through the delegate registered in the constructor, and throws the same way
        /// if the control does not exist yet.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// Forwards to the COM control's Populate with no arguments; PrePopulate is one of the
        /// events the sink can deliver.
        /// </summary>
        public virtual void Populate()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Populate", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Populate();
        }

        /// <summary>
        /// The connection string is passed through unchanged, and no check is made on it here; what
        /// the control does with it is up to the COM control.
        /// </summary>
        public virtual void SetDataProvider(String connectionString)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetDataProvider", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetDataProvider(connectionString);
        }

        /// <summary>
        /// Forwards to the COM control's redraw method, separately from the host's own Invalidate
        /// or Refresh.
        /// </summary>
        public virtual void RedrawControl()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("RedrawControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.RedrawControl();
        }

        /// <summary>
        /// Returns the COM control's answer directly; there is no fallback value when ocx is null,
        /// the call throws instead.
        /// </summary>
        public virtual bool IsToolTipVisible()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsToolTipVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool returnObject = ocx.IsToolTipVisible();
            return returnObject;
        }

        /// <summary>
        /// Forwards to the COM control; IsToolTipVisible can be used to query the state first.
        /// </summary>
        public virtual void HideToolTip()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("HideToolTip", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.HideToolTip();
        }

        /// <summary>
        /// Passes the flag through as given.
        /// </summary>
        public virtual void EnableToolTips(bool enable)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableToolTips", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.EnableToolTips(enable);
        }

        /// <summary>
        /// Reports the flag from the COM control itself, not any value cached in this wrapper.
        /// </summary>
        public virtual bool IsRemindersEnabled()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsRemindersEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool returnObject = ocx.IsRemindersEnabled();
            return returnObject;
        }

        /// <summary>
        /// Passes the flag through; the reminders object is reached separately through the
        /// Reminders property.
        /// </summary>
        public virtual void EnableReminders(bool enable)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("EnableReminders", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.EnableReminders(enable);
        }

        /// <summary>
        /// Takes the device context handle as an int and passes it straight through, so the caller
        /// must supply a handle that fits in 32 bits.
        /// </summary>
        public virtual void PrintCalendar(int lHDC)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintCalendar", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PrintCalendar(lHDC);
        }

        /// <summary>
        /// Differs from PrintCalendar in taking a flag for showing the print dialog instead of a
        /// device context handle.
        /// </summary>
        public virtual void PrintCalendar2(bool showPrintDialog)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintCalendar2", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PrintCalendar2(showPrintDialog);
        }

        /// <summary>
        /// Returns the bool the COM control reports from its page setup call unchanged.
        /// </summary>
        public virtual bool ShowPrintPageSetup()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowPrintPageSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool returnObject = ocx.ShowPrintPageSetup();
            return returnObject;
        }

        /// <summary>
        /// Hands the resources object to the COM control; MultipleResources then returns whatever
        /// the control holds afterwards.
        /// </summary>
        public virtual void SetMultipleResources(XtremeCalendarControl.CalendarResources multipleResources)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMultipleResources", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMultipleResources(multipleResources);
        }

        /// <summary>
        /// Same as SetMultipleResources but also passes a data provider; both arguments go through
        /// as given.
        /// </summary>
        public virtual void SetMultipleResourcesEx(XtremeCalendarControl.CalendarResources multipleResources, XtremeCalendarControl.CalendarDataProvider optionsDataProvider)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMultipleResourcesEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMultipleResourcesEx(multipleResources, optionsDataProvider);
        }

        /// <summary>
        /// AxHost calls this to hook up COM events. The sink is built from this control and
        /// connected to the control's connection point for _DCalendarControlEvents.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxCalendarControlEventMulticaster(this);
                // Uses ocx, so it depends on AttachInterfaces having set it; with ocx still null
                // the cookie constructor is expected to fail and the catch below absorbs it.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCalendarControl._DCalendarControlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Breaks the connection made in CreateSink so the COM control stops calling the sink.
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

        /// <summary>
        /// AxHost calls this once the COM object exists; it is the only place ocx is assigned in
        /// this class.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the hosted COM object, and the cast succeeds only if it
                // implements _DCalendarControl.
                ocx = (XtremeCalendarControl._DCalendarControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes sender and arguments on unchanged to subscribers; with no subscribers the call
        /// does nothing. Every RaiseOn method below works this way.
        /// </summary>
        internal void RaiseOnDoUpdateEvent(object sender, _DCalendarControlEvents_DoUpdateEventEvent e)
        {
            if (DoUpdateEvent != null) DoUpdateEvent(sender, e);
        }

        internal void RaiseOnDoUpdateEventV(object sender, _DCalendarControlEvents_DoUpdateEventVEvent e)
        {
            if (DoUpdateEventV != null) DoUpdateEventV(sender, e);
        }

        internal void RaiseOnDoDeleteEvent(object sender, _DCalendarControlEvents_DoDeleteEventEvent e)
        {
            if (DoDeleteEvent != null) DoDeleteEvent(sender, e);
        }

        internal void RaiseOnDoDeleteEventV(object sender, _DCalendarControlEvents_DoDeleteEventVEvent e)
        {
            if (DoDeleteEventV != null) DoDeleteEventV(sender, e);
        }

        /// <summary>
        /// The V variants below raise separate events with their own argument types, so a handler
        /// on the non-V event does not see V notifications.
        /// </summary>
        internal void RaiseOnDoCreateRPattern(object sender, _DCalendarControlEvents_DoCreateRPatternEvent e)
        {
            if (DoCreateRPattern != null) DoCreateRPattern(sender, e);
        }

        internal void RaiseOnDoCreateRPatternV(object sender, _DCalendarControlEvents_DoCreateRPatternVEvent e)
        {
            if (DoCreateRPatternV != null) DoCreateRPatternV(sender, e);
        }

        internal void RaiseOnDoUpdateRPattern(object sender, _DCalendarControlEvents_DoUpdateRPatternEvent e)
        {
            if (DoUpdateRPattern != null) DoUpdateRPattern(sender, e);
        }

        internal void RaiseOnDoUpdateRPatternV(object sender, _DCalendarControlEvents_DoUpdateRPatternVEvent e)
        {
            if (DoUpdateRPatternV != null) DoUpdateRPatternV(sender, e);
        }

        internal void RaiseOnDoDeleteRPattern(object sender, _DCalendarControlEvents_DoDeleteRPatternEvent e)
        {
            if (DoDeleteRPattern != null) DoDeleteRPattern(sender, e);
        }

        internal void RaiseOnDoDeleteRPatternV(object sender, _DCalendarControlEvents_DoDeleteRPatternVEvent e)
        {
            if (DoDeleteRPatternV != null) DoDeleteRPatternV(sender, e);
        }

        internal void RaiseOnDoGetUpcomingEvents(object sender, _DCalendarControlEvents_DoGetUpcomingEventsEvent e)
        {
            if (DoGetUpcomingEvents != null) DoGetUpcomingEvents(sender, e);
        }

        internal void RaiseOnDoGetAllEventsRaw(object sender, _DCalendarControlEvents_DoGetAllEventsRawEvent e)
        {
            if (DoGetAllEventsRaw != null) DoGetAllEventsRaw(sender, e);
        }

        /// <summary>
        /// Forwards the EventArgs as received, without substituting EventArgs.Empty.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (DblClick != null) DblClick(sender, e);
        }

        internal void RaiseOnMouseDownEvent(object sender, _DCalendarControlEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null) MouseDownEvent(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DCalendarControlEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null) MouseMoveEvent(sender, e);
        }

        internal void RaiseOnMouseUpEvent(object sender, _DCalendarControlEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null) MouseUpEvent(sender, e);
        }

        internal void RaiseOnKeyDownEvent(object sender, _DCalendarControlEvents_KeyDownEvent e)
        {
            if (KeyDownEvent != null) KeyDownEvent(sender, e);
        }

        internal void RaiseOnKeyDownV(object sender, _DCalendarControlEvents_KeyDownVEvent e)
        {
            if (KeyDownV != null) KeyDownV(sender, e);
        }

        /// <summary>
        /// Raises ViewChanged, the class's default designer event.
        /// </summary>
        internal void RaiseOnViewChanged(object sender, EventArgs e)
        {
            if (ViewChanged != null) ViewChanged(sender, e);
        }

        internal void RaiseOnContextMenuEvent(object sender, _DCalendarControlEvents_ContextMenuEvent e)
        {
            if (ContextMenuEvent != null) ContextMenuEvent(sender, e);
        }

        internal void RaiseOnTimeScaleChanged(object sender, EventArgs e)
        {
            if (TimeScaleChanged != null) TimeScaleChanged(sender, e);
        }

        internal void RaiseOnOptionsChanged(object sender, _DCalendarControlEvents_OptionsChangedEvent e)
        {
            if (OptionsChanged != null) OptionsChanged(sender, e);
        }

        internal void RaiseOnEventAdded(object sender, _DCalendarControlEvents_EventAddedEvent e)
        {
            if (EventAdded != null) EventAdded(sender, e);
        }

        internal void RaiseOnEventDeleted(object sender, _DCalendarControlEvents_EventDeletedEvent e)
        {
            if (EventDeleted != null) EventDeleted(sender, e);
        }

        internal void RaiseOnEventChanged(object sender, _DCalendarControlEvents_EventChangedEvent e)
        {
            if (EventChanged != null) EventChanged(sender, e);
        }

        internal void RaiseOnPatternAdded(object sender, _DCalendarControlEvents_PatternAddedEvent e)
        {
            if (PatternAdded != null) PatternAdded(sender, e);
        }

        internal void RaiseOnPatternDeleted(object sender, _DCalendarControlEvents_PatternDeletedEvent e)
        {
            if (PatternDeleted != null) PatternDeleted(sender, e);
        }

        internal void RaiseOnPatternChanged(object sender, _DCalendarControlEvents_PatternChangedEvent e)
        {
            if (PatternChanged != null) PatternChanged(sender, e);
        }

        /// <summary>
        /// Handlers receive the argument object directly, so any value a handler writes into it is
        /// visible to whoever called this method.
        /// </summary>
        internal void RaiseOnIsEditOperationDisabled(object sender, _DCalendarControlEvents_IsEditOperationDisabledEvent e)
        {
            if (IsEditOperationDisabled != null) IsEditOperationDisabled(sender, e);
        }

        internal void RaiseOnIsEditOperationDisabledV(object sender, _DCalendarControlEvents_IsEditOperationDisabledVEvent e)
        {
            if (IsEditOperationDisabledV != null) IsEditOperationDisabledV(sender, e);
        }

        /// <summary>
        /// Subscribers run in the order they were added, on the thread that calls this method.
        /// </summary>
        internal void RaiseOnBeforeEditOperation(object sender, _DCalendarControlEvents_BeforeEditOperationEvent e)
        {
            if (BeforeEditOperation != null) BeforeEditOperation(sender, e);
        }

        internal void RaiseOnBeforeEditOperationV(object sender, _DCalendarControlEvents_BeforeEditOperationVEvent e)
        {
            if (BeforeEditOperationV != null) BeforeEditOperationV(sender, e);
        }

        internal void RaiseOnSelectionChanged(object sender, _DCalendarControlEvents_SelectionChangedEvent e)
        {
            if (SelectionChanged != null) SelectionChanged(sender, e);
        }

        /// <summary>
        /// The method name keeps the On prefix twice because the event itself is named OnReminders.
        /// </summary>
        internal void RaiseOnOnReminders(object sender, _DCalendarControlEvents_OnRemindersEvent e)
        {
            if (OnReminders != null) OnReminders(sender, e);
        }

        internal void RaiseOnPrePopulate(object sender, _DCalendarControlEvents_PrePopulateEvent e)
        {
            if (PrePopulate != null) PrePopulate(sender, e);
        }

        internal void RaiseOnBeforeDrawDayViewCell(object sender, _DCalendarControlEvents_BeforeDrawDayViewCellEvent e)
        {
            if (BeforeDrawDayViewCell != null) BeforeDrawDayViewCell(sender, e);
        }

        internal void RaiseOnBeforeDrawThemeObject(object sender, _DCalendarControlEvents_BeforeDrawThemeObjectEvent e)
        {
            if (BeforeDrawThemeObject != null) BeforeDrawThemeObject(sender, e);
        }

        internal void RaiseOnGetItemText(object sender, _DCalendarControlEvents_GetItemTextEvent e)
        {
            if (GetItemText != null) GetItemText(sender, e);
        }

        internal void RaiseOnDoRetrieveDayEvents(object sender, _DCalendarControlEvents_DoRetrieveDayEventsEvent e)
        {
            if (DoRetrieveDayEvents != null) DoRetrieveDayEvents(sender, e);
        }

        /// <summary>
        /// Uses plain EventArgs like DblClick, ViewChanged and TimeScaleChanged.
        /// </summary>
        internal void RaiseOnDoRemoveAllEvents(object sender, EventArgs e)
        {
            if (DoRemoveAllEvents != null) DoRemoveAllEvents(sender, e);
        }

        internal void RaiseOnDoReadEvent(object sender, _DCalendarControlEvents_DoReadEventEvent e)
        {
            if (DoReadEvent != null) DoReadEvent(sender, e);
        }

        internal void RaiseOnDoReadRPattern(object sender, _DCalendarControlEvents_DoReadRPatternEvent e)
        {
            if (DoReadRPattern != null) DoReadRPattern(sender, e);
        }

        internal void RaiseOnDoCreateEvent(object sender, _DCalendarControlEvents_DoCreateEventEvent e)
        {
            if (DoCreateEvent != null) DoCreateEvent(sender, e);
        }

        /// <summary>
        /// Last of the RaiseOn methods; each public event declared above has exactly one of them.
        /// </summary>
        internal void RaiseOnDoCreateEventV(object sender, _DCalendarControlEvents_DoCreateEventVEvent e)
        {
            if (DoCreateEventV != null) DoCreateEventV(sender, e);
        }
    }
}
