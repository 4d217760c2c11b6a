/*
 * Hosts the date-picker ActiveX control in an AxHost and exposes its AttachToCalendar method and
 * SelectionChanged event. AttachInterfaces stores the control's interface in ocx. CreateSink
 * connects an AxDatePickerEventMulticaster, whose SelectionChanged call comes back through
 * RaiseOnSelectionChanged to raise the public event. Failures in either step are swallowed,
 * leaving ocx null or events unconnected.
 */
namespace AxXtremeCalendarControl
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    [AxHost.ClsidAttribute("{4ffd655b-7dc8-498f-9b60-90fed80ca6c4}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("SelectionChanged")]
    public class AxDatePicker
        : AxHost
    {
        private XtremeCalendarControl._DDatePicker ocx = null;

        private AxDatePickerEventMulticaster eventMulticaster;

        private AxHost.ConnectionPointCookie cookie;

        public AxDatePicker()
            : base("4ffd655b-7dc8-498f-9b60-90fed80ca6c4")
        {
        }

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Passes the calendar object to the control unchanged, and throws
        /// InvalidActiveXStateException while ocx is null.
        /// </summary>
        public virtual void AttachToCalendar(XtremeCalendarControl.CalendarControl pCalendarControl)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AttachToCalendar", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AttachToCalendar(pCalendarControl);
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxDatePickerEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCalendarControl._DDatePickerEvents));
            }
            catch (Exception)
            {
            }
        }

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
                ocx = (XtremeCalendarControl._DDatePicker)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster. With no subscribers the event is null and nothing is raised.
        /// </summary>
        internal void RaiseOnSelectionChanged(object sender, EventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(sender, e);
        }
    }
}
