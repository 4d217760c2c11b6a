/*
 * Acts as the COM sink for the calendar control's events and forwards each call to the owning
 * AxCalendarControl. Each method wraps the COM arguments in an argument object, or plain EventArgs
 * for DblClick. It then calls the parent's matching Raise method with the parent as sender.
 */
namespace AxXtremeCalendarControl
{
    using System;
    using System.Runtime.InteropServices;

    /**
     * This class is the event multicaster
     */
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCalendarControlEventMulticaster : XtremeCalendarControl._DCalendarControlEvents
    {
        private AxCalendarControl parent;

        public AxCalendarControlEventMulticaster(AxCalendarControl parent)
        {
            this.parent = parent;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DCalendarControlEvents_MouseDownEvent mousedownEvent = new _DCalendarControlEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, mousedownEvent);
        }

        public virtual void DblClick()
        {
            EventArgs dblclickEvent = new EventArgs();
            parent.RaiseOnDblClick(parent, dblclickEvent);
        }

        public virtual void KeyDownV(ref short keyCode, short shift)
        {
            _DCalendarControlEvents_KeyDownVEvent keydownvEvent = new _DCalendarControlEvents_KeyDownVEvent(keyCode, shift);
            parent.RaiseOnKeyDownV(parent, keydownvEvent);
            // Runs after all handlers return, copying the possibly changed keyCode into the ref
            // parameter so the control receives the handlers' value.
            keyCode = keydownvEvent.keyCode;
        }

        public virtual void SelectionChanged(int selType)
        {
            _DCalendarControlEvents_SelectionChangedEvent selectionchangedEvent = new _DCalendarControlEvents_SelectionChangedEvent(selType);
            parent.RaiseOnSelectionChanged(parent, selectionchangedEvent);
        }
    }
}
