// Stand-in for the calendar ActiveX control (CLSID edea5f6b-2eae-4923-8fd8-a41bc9fe3fbe, XtremeCalendarControl's _DCalendarControl),
// which AxXtremeCalendarControl's AxCalendarControl hosts. It shows the events of its memory data provider in a plain month, week or
// day view, keeps a day or time-slot selection and the selected events, answers hit tests at the mouse position,
// and raises MouseDown, DblClick, KeyDownV and SelectionChanged to the wrapper's sink. The keys Delete (deletes the
// selected events) and the arrows (move the selection) act only when a KeyDownV handler leaves the key code set.
namespace Stubs.Calendar
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Stubs.ActiveX;
    using XtremeCalendarControl;

    [Guid("edea5f6b-2eae-4923-8fd8-a41bc9fe3fbe")]
    public class CalendarControlStandIn : UserControl, _DCalendarControl, CalendarControl, IEventSource
    {
        /// <summary>SelectionChanged's argument: the selected days or slots changed, or the selected events.</summary>
        public const int SelectionDays = 0, SelectionEvents = 1;

        private const int HeaderHeight = 20;
        private const int TimeScaleWidth = 48;
        private const int SlotMinutes = 30;
        private const int SlotCount = 24 * 60 / SlotMinutes;

        private static readonly Color[] labelColors = {
            Color.FromArgb(200, 220, 250), Color.FromArgb(230, 120, 110), Color.FromArgb(120, 160, 230),
            Color.FromArgb(140, 200, 120), Color.FromArgb(190, 190, 190), Color.FromArgb(250, 180, 100),
            Color.FromArgb(150, 210, 230), Color.FromArgb(170, 170, 90), Color.FromArgb(190, 150, 220),
            Color.FromArgb(110, 190, 180), Color.FromArgb(240, 230, 110) };

        private CalendarOptionsStandIn options = new CalendarOptionsStandIn();
        private MemoryDataProvider provider = new MemoryDataProvider();
        private CalendarViewStandIn dayView, weekView, monthView;
        private CalendarViewType viewType = CalendarViewType.xtpCalendarDayView;
        private DateTime shownDate = DateTime.Today;
        private DateTime selBegin = DateTime.Today, selEnd = DateTime.Today.AddDays(1);
        private bool selAllDay = true;
        private int topSlot = 8 * 60 / SlotMinutes;
        private List<CalendarViewEvent> selectedEvents = new List<CalendarViewEvent>();
        private List<ViewDayStandIn> layoutDays = new List<ViewDayStandIn>();
        private List<ViewEventStandIn> layoutEvents = new List<ViewEventStandIn>();
        private List<_DCalendarControlEvents> sinks = new List<_DCalendarControlEvents>();
        private Font boldFont;

        public CalendarControlStandIn()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            dayView = new CalendarViewStandIn(this);
            weekView = new CalendarViewStandIn(this);
            monthView = new CalendarViewStandIn(this);
            boldFont = new Font(Font, FontStyle.Bold);
        }

        #region _DCalendarControl

        /// <summary>
        /// Empty here, so no dialog appears, unlike the real control's AboutBox, which shows its
        /// about dialog.
        /// </summary>
        public void AboutBox()
        {
        }

        public void Populate()
        {
            selectedEvents.Clear();
            Invalidate();
        }

        /// <summary>Every connection string gives a new, empty memory provider.</summary>
        public void SetDataProvider(string ConnectionString)
        {
            provider = new MemoryDataProvider();
            selectedEvents.Clear();
            Invalidate();
        }

        public void RedrawControl()
        {
            Invalidate();
        }

        public bool IsToolTipVisible()
        {
            return false;
        }

        public void HideToolTip()
        {
        }

        public void EnableToolTips(bool Enable)
        {
        }

        public bool IsRemindersEnabled()
        {
            return false;
        }

        public void EnableReminders(bool Enable)
        {
        }

        /// <summary>
        /// Neither print method prints anything here, and ShowPrintPageSetup returns false without
        /// a dialog, unlike the real control, which prints and shows its page setup. PrintOptions
        /// also gives null.
        /// </summary>
        public void PrintCalendar(int lHDC)
        {
        }

        public void PrintCalendar2(bool ShowPrintDialog)
        {
        }

        public bool ShowPrintPageSetup()
        {
            return false;
        }

        public void SetMultipleResources(CalendarResources MultipleResources)
        {
        }

        public void SetMultipleResourcesEx(CalendarResources MultipleResources, CalendarDataProvider OptionsDataProvider)
        {
        }

        /// <summary>
        /// The theme is ignored and Theme gives null, whereas the real control applies the theme
        /// object to its drawing.
        /// </summary>
        public void SetTheme(object Theme)
        {
        }

        public int hWnd
        {
            get { return unchecked((int)Handle.ToInt64()); }
            set { }
        }

        public CalendarViewType ViewType
        {
            get { return viewType; }
            set
            {
                viewType = value;
                shownDate = selBegin.Date;
                Invalidate();
            }
        }

        bool _DCalendarControl.RightToLeft
        {
            get { return RightToLeft == RightToLeft.Yes; }
            set { RightToLeft = value ? RightToLeft.Yes : RightToLeft.No; }
        }

        public CalendarView ActiveView
        {
            get { return viewFor(viewType); }
        }

        public CalendarDayView DayView
        {
            get { return dayView; }
        }

        public CalendarWeekView WeekView
        {
            get { return weekView; }
        }

        public CalendarMonthView MonthView
        {
            get { return monthView; }
        }

        public CalendarDataProvider DataProvider
        {
            get { return provider; }
        }

        public CalendarOptions Options
        {
            get { return options; }
        }

        public CalendarReminders Reminders
        {
            get { return null; }
        }

        public CalendarPrintOptions PrintOptions
        {
            get { return null; }
        }

        public CalendarResources MultipleResources
        {
            get { return null; }
        }

        public object Theme
        {
            get { return null; }
        }

        public CalendarFlagsSet AskItemTextFlags
        {
            get { return null; }
        }

        public CalendarFlagsSet BeforeDrawThemeObjectFlags
        {
            get { return null; }
        }

        #endregion

        public void Advise(object sink, Type eventInterface)
        {
            if (sink is _DCalendarControlEvents)
                sinks.Add((_DCalendarControlEvents)sink);
        }

        public void Unadvise(object sink)
        {
            sinks.Remove(sink as _DCalendarControlEvents);
        }

        #region view services (CalendarViewStandIn, DatePickerStandIn)

        internal void GetSelection(ref DateTime begin, ref DateTime end, ref bool allDay)
        {
            begin = selBegin;
            end = selEnd;
            allDay = selAllDay;
        }

        internal CalendarHitTestInfo HitTest()
        {
            return hitTest(PointToClient(Control.MousePosition));
        }

        internal CalendarViewEvents GetSelectedEvents()
        {
            return new ViewEventsStandIn(new List<CalendarViewEvent>(selectedEvents));
        }

        internal void SelectViewEvent(CalendarViewEvent viewEvent, bool select)
        {
            selectedEvents.RemoveAll(delegate(CalendarViewEvent v) { return v.Event == viewEvent.Event; });
            if (select)
                selectedEvents.Add(viewEvent);
            Invalidate();
        }

        internal void ScrollToWorkDayBegin()
        {
            topSlot = (int)(options.WorkDayStartTime.TimeOfDay.TotalMinutes / SlotMinutes);
            Invalidate();
        }

        /// <summary>Shows and selects a date, as the attached date picker asks.</summary>
        internal void ShowDate(DateTime date)
        {
            shownDate = date.Date;
            setSelection(date.Date, date.Date.AddDays(1), true);
        }

        #endregion

        private CalendarViewStandIn viewFor(CalendarViewType type)
        {
            if (type == CalendarViewType.xtpCalendarMonthView)
                return monthView;
            if (type == CalendarViewType.xtpCalendarWeekView)
                return weekView;
            return dayView;
        }

        private int slotHeight
        {
            get { return Font.Height + 6; }
        }

        private void setSelection(DateTime begin, DateTime end, bool allDay)
        {
            bool changed = begin != selBegin || end != selEnd || allDay != selAllDay;
            selBegin = begin;
            selEnd = end;
            selAllDay = allDay;
            Invalidate();
            if (changed)
                raiseSelectionChanged(SelectionDays);
        }

        /// <summary>Lays out the shown days and the events on them, as painted and hit-tested.</summary>
        private void layout()
        {
            layoutDays.Clear();
            layoutEvents.Clear();
            CalendarViewStandIn view = viewFor(viewType);
            int lineHeight = Font.Height + 2;
            if (viewType == CalendarViewType.xtpCalendarDayView)
            {
                topSlot = Math.Max(0, Math.Min(topSlot, SlotCount - (ClientSize.Height - HeaderHeight) / slotHeight));
                ViewDayStandIn viewDay = new ViewDayStandIn(view, shownDate,
                    new Rectangle(TimeScaleWidth, HeaderHeight, ClientSize.Width - TimeScaleWidth - 1, ClientSize.Height - HeaderHeight - 1));
                layoutDays.Add(viewDay);
                CalendarEvents events = provider.RetrieveDayEvents(shownDate);
                int[] perSlot = new int[SlotCount], placed = new int[SlotCount];
                for (int i = 0; i < events.Count; i++)
                    perSlot[slotOf(events[i])]++;
                for (int i = 0; i < events.Count; i++)
                {
                    int slot = slotOf(events[i]);
                    int slots = Math.Max(1, (int)Math.Ceiling((events[i].EndTime - events[i].StartTime).TotalMinutes / SlotMinutes));
                    int width = (viewDay.Bounds.Width - 8) / perSlot[slot];
                    Rectangle bounds = new Rectangle(viewDay.Bounds.Left + 4 + placed[slot]++ * width,
                        HeaderHeight + (slot - topSlot) * slotHeight + 1, width - 2, slots * slotHeight - 2);
                    if (bounds.Bottom > HeaderHeight && bounds.Top < ClientSize.Height)
                        layoutEvents.Add(new ViewEventStandIn(events[i], viewDay, bounds));
                }
                return;
            }
            int rows = viewType == CalendarViewType.xtpCalendarMonthView ? 6 : 1;
            DateTime first = rows == 6 ? new DateTime(shownDate.Year, shownDate.Month, 1) : shownDate;
            first = first.AddDays(-(((int)first.DayOfWeek - options.FirstDayOfTheWeek + 7) % 7));
            float cellWidth = (ClientSize.Width - 1) / 7f, cellHeight = (ClientSize.Height - HeaderHeight - 1) / (float)rows;
            for (int cell = 0; cell < rows * 7; cell++)
            {
                Rectangle bounds = Rectangle.Round(new RectangleF((cell % 7) * cellWidth, HeaderHeight + (cell / 7) * cellHeight, cellWidth, cellHeight));
                ViewDayStandIn viewDay = new ViewDayStandIn(view, first.AddDays(cell), bounds);
                layoutDays.Add(viewDay);
                CalendarEvents events = provider.RetrieveDayEvents(viewDay.Date);
                int y = bounds.Top + lineHeight + 2;
                for (int i = 0; i < events.Count && y + lineHeight <= bounds.Bottom; i++, y += lineHeight)
                    layoutEvents.Add(new ViewEventStandIn(events[i], viewDay, new Rectangle(bounds.Left + 3, y, bounds.Width - 6, lineHeight - 1)));
            }
        }

        private int slotOf(CalendarEvent ev)
        {
            return ev.StartTime.Date < shownDate ? 0 : (int)(ev.StartTime.TimeOfDay.TotalMinutes / SlotMinutes);
        }

        private HitTestInfoStandIn hitTest(Point point)
        {
            layout();
            foreach (ViewEventStandIn viewEvent in layoutEvents)
            {
                if (viewEvent.Bounds.Contains(point))
                    return new HitTestInfoStandIn(CalendarHitTestCode.xtpCalendarHitTestEvent, viewEvent.ViewDay, viewEvent);
            }
            foreach (ViewDayStandIn viewDay in layoutDays)
            {
                if (viewDay.Bounds.Contains(point))
                    return new HitTestInfoStandIn(CalendarHitTestCode.xtpCalendarHitTestDay, viewDay, null);
            }
            return new HitTestInfoStandIn(CalendarHitTestCode.xtpCalendarHitTestUnknown, null, null);
        }

        private static short shiftBits(Keys modifiers)
        {
            return (short)(((modifiers & Keys.Shift) != 0 ? 1 : 0) | ((modifiers & Keys.Control) != 0 ? 2 : 0) | ((modifiers & Keys.Alt) != 0 ? 4 : 0));
        }

        private void raiseSelectionChanged(int selType)
        {
            foreach (_DCalendarControlEvents sink in sinks.ToArray())
                sink.SelectionChanged(selType);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            HitTestInfoStandIn hit = hitTest(e.Location);
            if (hit.ViewDay != null)
            {
                DateTime day = hit.ViewDay.Date;
                if (viewType == CalendarViewType.xtpCalendarDayView)
                {
                    DateTime slot = day.AddMinutes((topSlot + (e.Y - HeaderHeight) / slotHeight) * SlotMinutes);
                    setSelection(slot, slot.AddMinutes(SlotMinutes), false);
                }
                else
                {
                    setSelection(day, day.AddDays(1), true);
                }
            }
            CalendarEvent selected = selectedEvents.Count == 1 ? selectedEvents[0].Event : null;
            if (hit.ViewEvent == null || hit.ViewEvent.Event != selected)
            {
                selectedEvents.Clear();
                if (hit.ViewEvent != null)
                    selectedEvents.Add(hit.ViewEvent);
                raiseSelectionChanged(SelectionEvents);
            }
            Invalidate();
            short button = (short)(e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 0);
            foreach (_DCalendarControlEvents sink in sinks.ToArray())
                sink.MouseDown(button, shiftBits(Control.ModifierKeys), e.X, e.Y);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            foreach (_DCalendarControlEvents sink in sinks.ToArray())
                sink.DblClick();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            topSlot -= Math.Sign(e.Delta) * 2;
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Escape:
                case Keys.Delete:
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            short keyCode = (short)e.KeyCode;
            foreach (_DCalendarControlEvents sink in sinks.ToArray())
                sink.KeyDownV(ref keyCode, shiftBits(e.Modifiers));
            bool dayView = viewType == CalendarViewType.xtpCalendarDayView;
            TimeSpan step;
            switch ((Keys)keyCode)
            {
                case Keys.Delete:
                    foreach (CalendarViewEvent viewEvent in selectedEvents)
                        provider.DeleteEvent(viewEvent.Event);
                    selectedEvents.Clear();
                    Invalidate();
                    return;
                case Keys.Left:
                    step = TimeSpan.FromDays(-1);
                    break;
                case Keys.Right:
                    step = TimeSpan.FromDays(1);
                    break;
                case Keys.Up:
                    step = dayView ? TimeSpan.FromMinutes(-SlotMinutes) : TimeSpan.FromDays(-7);
                    break;
                case Keys.Down:
                    step = dayView ? TimeSpan.FromMinutes(SlotMinutes) : TimeSpan.FromDays(7);
                    break;
                default:
                    return;
            }
            DateTime begin = selBegin + step;
            if (dayView)
            {
                int slot = (int)(begin.TimeOfDay.TotalMinutes / SlotMinutes);
                shownDate = begin.Date;
                if (selAllDay)
                    begin = begin.Date.AddMinutes(topSlot * SlotMinutes);
                else if (slot < topSlot || slot >= topSlot + (ClientSize.Height - HeaderHeight) / slotHeight)
                    topSlot = slot;
                setSelection(begin, begin.AddMinutes(SlotMinutes), false);
                return;
            }
            layout();
            if (begin.Date < layoutDays[0].Date || begin.Date > layoutDays[layoutDays.Count - 1].Date)
                shownDate = begin.Date;
            setSelection(begin.Date, begin.Date.AddDays(1), true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            layout();
            StringFormat ellipsis = new StringFormat(StringFormatFlags.NoWrap);
            ellipsis.Trimming = StringTrimming.EllipsisCharacter;
            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            if (viewType == CalendarViewType.xtpCalendarDayView)
            {
                Rectangle column = layoutDays[0].Bounds;
                g.FillRectangle(SystemBrushes.Control, 0, 0, ClientSize.Width, HeaderHeight);
                g.DrawString(shownDate.ToString("D"), boldFont, Brushes.Black, new Rectangle(column.Left, 0, column.Width, HeaderHeight), centred());
                for (int slot = topSlot; slot < SlotCount; slot++)
                {
                    int y = HeaderHeight + (slot - topSlot) * slotHeight;
                    if (y > ClientSize.Height)
                        break;
                    DateTime time = shownDate.AddMinutes(slot * SlotMinutes);
                    bool work = time.TimeOfDay >= options.WorkDayStartTime.TimeOfDay && time.TimeOfDay < options.WorkDayEndTime.TimeOfDay;
                    bool selected = !selAllDay && time >= selBegin && time < selEnd;
                    g.FillRectangle(selected ? Brushes.LightSteelBlue : work ? Brushes.White : Brushes.WhiteSmoke, column.Left, y, column.Width, slotHeight);
                    g.DrawLine(slot % 2 == 0 ? Pens.Gray : Pens.Gainsboro, slot % 2 == 0 ? 0 : TimeScaleWidth, y, ClientSize.Width, y);
                    if (slot % 2 == 0)
                        g.DrawString(time.ToString("HH:mm"), Font, Brushes.Black, 2, y + 2);
                }
                g.DrawLine(Pens.Gray, TimeScaleWidth, HeaderHeight, TimeScaleWidth, ClientSize.Height);
            }
            else
            {
                int month = viewType == CalendarViewType.xtpCalendarMonthView ? shownDate.Month : 0;
                for (int col = 0; col < 7; col++)
                {
                    Rectangle cell = layoutDays[col].Bounds;
                    g.FillRectangle(SystemBrushes.Control, cell.Left, 0, cell.Width, HeaderHeight);
                    g.DrawString(format.GetAbbreviatedDayName(layoutDays[col].Date.DayOfWeek), Font, Brushes.Black, new Rectangle(cell.Left, 0, cell.Width, HeaderHeight), centred());
                }
                foreach (ViewDayStandIn day in layoutDays)
                {
                    bool selected = day.Date >= selBegin.Date && day.Date < selEnd;
                    Brush back = selected ? Brushes.LightSteelBlue : month != 0 && day.Date.Month != month ? Brushes.WhiteSmoke : Brushes.White;
                    g.FillRectangle(back, day.Bounds);
                    g.DrawRectangle(Pens.Gray, day.Bounds);
                    string caption = day.Date.Day == 1 || day == layoutDays[0] || month == 0 ? day.Date.ToString("d MMM") : day.Date.Day.ToString();
                    g.DrawString(caption, day.Date == DateTime.Today ? boldFont : Font, Brushes.Black, day.Bounds.Left + 3, day.Bounds.Top + 2);
                }
            }
            foreach (ViewEventStandIn viewEvent in layoutEvents)
            {
                CalendarEvent ev = viewEvent.Event;
                Rectangle r = viewEvent.Bounds;
                bool selected = selectedEvents.Exists(delegate(CalendarViewEvent v) { return v.Event == ev; });
                using (Brush brush = new SolidBrush(labelColors[ev.Label >= 0 && ev.Label < labelColors.Length ? ev.Label : 0]))
                {
                    if (viewType == CalendarViewType.xtpCalendarDayView)
                        g.FillRectangle(brush, r);
                    else
                        g.FillRectangle(brush, r.Left, r.Top + 2, 6, r.Height - 4);
                }
                if (selected || viewType == CalendarViewType.xtpCalendarDayView)
                    g.DrawRectangle(selected ? Pens.Navy : Pens.DimGray, r);
                Rectangle text = viewType == CalendarViewType.xtpCalendarDayView ? new Rectangle(r.Left + 2, r.Top + 2, r.Width - 2, r.Height - 2) : new Rectangle(r.Left + 8, r.Top, r.Width - 8, r.Height);
                g.DrawString(ev.StartTime.ToString("HH:mm") + " " + ev.Subject, Font, Brushes.Black, text, ellipsis);
            }
        }

        private static StringFormat centred()
        {
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            return format;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                boldFont.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The day, week and month view objects; each acts on the control's shown view.</summary>
    public class CalendarViewStandIn : CalendarView, CalendarDayView, CalendarWeekView, CalendarMonthView
    {
        private CalendarControlStandIn control;

        internal CalendarViewStandIn(CalendarControlStandIn control)
        {
            this.control = control;
        }

        public void GetSelection(ref DateTime Begin, ref DateTime End, ref bool AllDay)
        {
            control.GetSelection(ref Begin, ref End, ref AllDay);
        }

        public CalendarHitTestInfo HitTest()
        {
            return control.HitTest();
        }

        public CalendarViewEvents GetSelectedEvents
        {
            get { return control.GetSelectedEvents(); }
        }

        public void SelectViewEvent(CalendarViewEvent pViewEvent, bool bSelect)
        {
            control.SelectViewEvent(pViewEvent, bSelect);
        }

        public void ScrollToWorkDayBegin()
        {
            control.ScrollToWorkDayBegin();
        }
    }

    public class ViewDayStandIn : CalendarViewDay
    {
        private CalendarView view;
        private DateTime date;

        internal ViewDayStandIn(CalendarView view, DateTime date, Rectangle bounds)
        {
            this.view = view;
            this.date = date;
            Bounds = bounds;
        }

        internal Rectangle Bounds { get; private set; }

        public DateTime Date
        {
            get { return date; }
        }

        public CalendarView View
        {
            get { return view; }
        }
    }

    public class ViewEventStandIn : CalendarViewEvent
    {
        private CalendarEvent ev;
        private CalendarViewDay viewDay;

        internal ViewEventStandIn(CalendarEvent ev, CalendarViewDay viewDay, Rectangle bounds)
        {
            this.ev = ev;
            this.viewDay = viewDay;
            Bounds = bounds;
        }

        internal Rectangle Bounds { get; private set; }

        public CalendarEvent Event
        {
            get { return ev; }
        }

        public CalendarViewDay ViewDay
        {
            get { return viewDay; }
        }
    }

    public class ViewEventsStandIn : CalendarViewEvents
    {
        private List<CalendarViewEvent> items;

        internal ViewEventsStandIn(List<CalendarViewEvent> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public CalendarViewEvent this[int Index]
        {
            get { return items[Index]; }
        }
    }

    public class HitTestInfoStandIn : CalendarHitTestInfo
    {
        private CalendarHitTestCode hitCode;
        private CalendarViewDay viewDay;
        private CalendarViewEvent viewEvent;

        internal HitTestInfoStandIn(CalendarHitTestCode hitCode, CalendarViewDay viewDay, CalendarViewEvent viewEvent)
        {
            this.hitCode = hitCode;
            this.viewDay = viewDay;
            this.viewEvent = viewEvent;
        }

        public CalendarHitTestCode HitCode
        {
            get { return hitCode; }
        }

        public CalendarViewDay ViewDay
        {
            get { return viewDay; }
        }

        public CalendarViewEvent ViewEvent
        {
            get { return viewEvent; }
        }
    }
}
