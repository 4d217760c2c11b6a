/*
 * Declares handler delegates paired with argument classes for the calendar control's events. For
 * MouseDown, KeyDownV and SelectionChanged, AxCalendarControlEventMulticaster builds an argument
 * object from the control's call. It hands that object through a Raise method of AxCalendarControl
 * to handlers of the matching delegate, with that control as sender. Most argument classes are
 * empty; only MouseDown, KeyDownV, SelectionChanged and IsEditOperationDisabledV carry fields.
 */
namespace AxXtremeCalendarControl
{
    // The event delegates and argument classes of AxCalendarControl. Only the arguments that the
    // control passes or that handlers use are declared. Handlers may change the public fields; the
    // multicaster copies ref arguments back to the control.

    public delegate void _DCalendarControlEvents_DoUpdateEventEventHandler(object sender, _DCalendarControlEvents_DoUpdateEventEvent e);

    /// <summary>
    /// This class has no fields, so a DoUpdateEvent handler learns only that the event fired and
    /// has no field for returning a result.
    /// </summary>
    public class _DCalendarControlEvents_DoUpdateEventEvent
    {
    }

    /// <summary>
    /// This is a separate delegate with a separate argument class, even though both are empty like
    /// those of DoUpdateEvent. The two delegate types are not convertible, so a handler instance
    /// for one cannot be attached to the other's event.
    /// </summary>
    public delegate void _DCalendarControlEvents_DoUpdateEventVEventHandler(object sender, _DCalendarControlEvents_DoUpdateEventVEvent e);

    public class _DCalendarControlEvents_DoUpdateEventVEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoDeleteEventEventHandler(object sender, _DCalendarControlEvents_DoDeleteEventEvent e);

    public class _DCalendarControlEvents_DoDeleteEventEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoDeleteEventVEventHandler(object sender, _DCalendarControlEvents_DoDeleteEventVEvent e);

    public class _DCalendarControlEvents_DoDeleteEventVEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoCreateRPatternEventHandler(object sender, _DCalendarControlEvents_DoCreateRPatternEvent e);

    public class _DCalendarControlEvents_DoCreateRPatternEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoCreateRPatternVEventHandler(object sender, _DCalendarControlEvents_DoCreateRPatternVEvent e);

    public class _DCalendarControlEvents_DoCreateRPatternVEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoUpdateRPatternEventHandler(object sender, _DCalendarControlEvents_DoUpdateRPatternEvent e);

    public class _DCalendarControlEvents_DoUpdateRPatternEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoUpdateRPatternVEventHandler(object sender, _DCalendarControlEvents_DoUpdateRPatternVEvent e);

    public class _DCalendarControlEvents_DoUpdateRPatternVEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoDeleteRPatternEventHandler(object sender, _DCalendarControlEvents_DoDeleteRPatternEvent e);

    public class _DCalendarControlEvents_DoDeleteRPatternEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoDeleteRPatternVEventHandler(object sender, _DCalendarControlEvents_DoDeleteRPatternVEvent e);

    public class _DCalendarControlEvents_DoDeleteRPatternVEvent
    {
    }

    /// <summary>
    /// Empty, so nothing a handler computes can be passed back through this object.
    /// </summary>
    public delegate void _DCalendarControlEvents_DoGetUpcomingEventsEventHandler(object sender, _DCalendarControlEvents_DoGetUpcomingEventsEvent e);

    public class _DCalendarControlEvents_DoGetUpcomingEventsEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoGetAllEventsRawEventHandler(object sender, _DCalendarControlEvents_DoGetAllEventsRawEvent e);

    public class _DCalendarControlEvents_DoGetAllEventsRawEvent
    {
    }

    public delegate void _DCalendarControlEvents_MouseDownEventHandler(object sender, _DCalendarControlEvents_MouseDownEvent e);

    /// <summary>
    /// Fields are public and filled by the constructor from the control's arguments. The
    /// multicaster reads nothing back after raising, so a handler's changes reach only handlers
    /// that run after it, never the control.
    /// </summary>
    public class _DCalendarControlEvents_MouseDownEvent
    {
        /// <summary>
        /// Kept as the COM short values, with no mapping to Windows Forms button or modifier enums.
        /// </summary>
        public short button;
        public short shift;
        /// <summary>
        /// Position as the control reported it, passed through without conversion.
        /// </summary>
        public int x;
        public int y;

        public _DCalendarControlEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Empty, unlike MouseDownEvent, so a MouseMove handler receives no button, shift or position.
    /// </summary>
    public delegate void _DCalendarControlEvents_MouseMoveEventHandler(object sender, _DCalendarControlEvents_MouseMoveEvent e);

    public class _DCalendarControlEvents_MouseMoveEvent
    {
    }

    public delegate void _DCalendarControlEvents_MouseUpEventHandler(object sender, _DCalendarControlEvents_MouseUpEvent e);

    public class _DCalendarControlEvents_MouseUpEvent
    {
    }

    /// <summary>
    /// Empty; only the KeyDownV variant carries a key code.
    /// </summary>
    public delegate void _DCalendarControlEvents_KeyDownEventHandler(object sender, _DCalendarControlEvents_KeyDownEvent e);

    public class _DCalendarControlEvents_KeyDownEvent
    {
    }

    public delegate void _DCalendarControlEvents_KeyDownVEventHandler(object sender, _DCalendarControlEvents_KeyDownVEvent e);

    /// <summary>
    /// keyCode is copied back into the control's ref argument after all handlers run, so the last
    /// value any handler assigns is what the control gets. Changing shift has no effect on the
    /// control.
    /// </summary>
    public class _DCalendarControlEvents_KeyDownVEvent
    {
        public short keyCode;
        public short shift;

        /// <summary>
        /// Starts with the control's values. For example, a handler that changes keyCode from 65 to
        /// 0 makes the multicaster write 0 back.
        /// </summary>
        public _DCalendarControlEvents_KeyDownVEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DCalendarControlEvents_ContextMenuEventHandler(object sender, _DCalendarControlEvents_ContextMenuEvent e);

    public class _DCalendarControlEvents_ContextMenuEvent
    {
    }

    public delegate void _DCalendarControlEvents_OptionsChangedEventHandler(object sender, _DCalendarControlEvents_OptionsChangedEvent e);

    public class _DCalendarControlEvents_OptionsChangedEvent
    {
    }

    public delegate void _DCalendarControlEvents_EventAddedEventHandler(object sender, _DCalendarControlEvents_EventAddedEvent e);

    public class _DCalendarControlEvents_EventAddedEvent
    {
    }

    public delegate void _DCalendarControlEvents_EventDeletedEventHandler(object sender, _DCalendarControlEvents_EventDeletedEvent e);

    public class _DCalendarControlEvents_EventDeletedEvent
    {
    }

    public delegate void _DCalendarControlEvents_EventChangedEventHandler(object sender, _DCalendarControlEvents_EventChangedEvent e);

    public class _DCalendarControlEvents_EventChangedEvent
    {
    }

    public delegate void _DCalendarControlEvents_PatternAddedEventHandler(object sender, _DCalendarControlEvents_PatternAddedEvent e);

    public class _DCalendarControlEvents_PatternAddedEvent
    {
    }

    public delegate void _DCalendarControlEvents_PatternDeletedEventHandler(object sender, _DCalendarControlEvents_PatternDeletedEvent e);

    public class _DCalendarControlEvents_PatternDeletedEvent
    {
    }

    public delegate void _DCalendarControlEvents_PatternChangedEventHandler(object sender, _DCalendarControlEvents_PatternChangedEvent e);

    public class _DCalendarControlEvents_PatternChangedEvent
    {
    }

    /// <summary>
    /// Empty, while the V variant below has a disableOperation field.
    /// </summary>
    public delegate void _DCalendarControlEvents_IsEditOperationDisabledEventHandler(object sender, _DCalendarControlEvents_IsEditOperationDisabledEvent e);

    public class _DCalendarControlEvents_IsEditOperationDisabledEvent
    {
    }

    public delegate void _DCalendarControlEvents_IsEditOperationDisabledVEventHandler(object sender, _DCalendarControlEvents_IsEditOperationDisabledVEvent e);

    /// <summary>
    /// This class has no constructor, so a new instance starts with disableOperation false, the
    /// bool default, until something assigns it.
    /// </summary>
    public class _DCalendarControlEvents_IsEditOperationDisabledVEvent
    {
        public bool disableOperation;
    }

    public delegate void _DCalendarControlEvents_BeforeEditOperationEventHandler(object sender, _DCalendarControlEvents_BeforeEditOperationEvent e);

    public class _DCalendarControlEvents_BeforeEditOperationEvent
    {
    }

    public delegate void _DCalendarControlEvents_BeforeEditOperationVEventHandler(object sender, _DCalendarControlEvents_BeforeEditOperationVEvent e);

    public class _DCalendarControlEvents_BeforeEditOperationVEvent
    {
    }

    public delegate void _DCalendarControlEvents_SelectionChangedEventHandler(object sender, _DCalendarControlEvents_SelectionChangedEvent e);

    /// <summary>
    /// selType is not copied back, so changing it in a handler affects only later handlers reading
    /// the same object.
    /// </summary>
    public class _DCalendarControlEvents_SelectionChangedEvent
    {
        public int selType;

        public _DCalendarControlEvents_SelectionChangedEvent(int selType)
        {
            this.selType = selType;
        }
    }

    public delegate void _DCalendarControlEvents_OnRemindersEventHandler(object sender, _DCalendarControlEvents_OnRemindersEvent e);

    public class _DCalendarControlEvents_OnRemindersEvent
    {
    }

    public delegate void _DCalendarControlEvents_PrePopulateEventHandler(object sender, _DCalendarControlEvents_PrePopulateEvent e);

    public class _DCalendarControlEvents_PrePopulateEvent
    {
    }

    /// <summary>
    /// Empty, so a handler has no field here to read or alter drawing parameters.
    /// </summary>
    public delegate void _DCalendarControlEvents_BeforeDrawDayViewCellEventHandler(object sender, _DCalendarControlEvents_BeforeDrawDayViewCellEvent e);

    public class _DCalendarControlEvents_BeforeDrawDayViewCellEvent
    {
    }

    public delegate void _DCalendarControlEvents_BeforeDrawThemeObjectEventHandler(object sender, _DCalendarControlEvents_BeforeDrawThemeObjectEvent e);

    public class _DCalendarControlEvents_BeforeDrawThemeObjectEvent
    {
    }

    /// <summary>
    /// Empty, so a handler has no field through which to supply text.
    /// </summary>
    public delegate void _DCalendarControlEvents_GetItemTextEventHandler(object sender, _DCalendarControlEvents_GetItemTextEvent e);

    public class _DCalendarControlEvents_GetItemTextEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoRetrieveDayEventsEventHandler(object sender, _DCalendarControlEvents_DoRetrieveDayEventsEvent e);

    public class _DCalendarControlEvents_DoRetrieveDayEventsEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoReadEventEventHandler(object sender, _DCalendarControlEvents_DoReadEventEvent e);

    public class _DCalendarControlEvents_DoReadEventEvent
    {
    }

    public delegate void _DCalendarControlEvents_DoReadRPatternEventHandler(object sender, _DCalendarControlEvents_DoReadRPatternEvent e);

    public class _DCalendarControlEvents_DoReadRPatternEvent
    {
    }

    /// <summary>
    /// Empty, like every other Do argument class in this file.
    /// </summary>
    public delegate void _DCalendarControlEvents_DoCreateEventEventHandler(object sender, _DCalendarControlEvents_DoCreateEventEvent e);

    public class _DCalendarControlEvents_DoCreateEventEvent
    {
    }

    /// <summary>
    /// Last pair; its argument class is empty as well, so this V variant differs from DoCreateEvent
    /// only by type.
    /// </summary>
    public delegate void _DCalendarControlEvents_DoCreateEventVEventHandler(object sender, _DCalendarControlEvents_DoCreateEventVEvent e);

    public class _DCalendarControlEvents_DoCreateEventVEvent
    {
    }
}
