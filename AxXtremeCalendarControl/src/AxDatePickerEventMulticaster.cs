/*
 * Serves as the COM sink for the date picker's events and turns its SelectionChanged notification
 * into a call to the parent's RaiseOnSelectionChanged, with the parent as sender and empty
 * EventArgs.
 */
namespace AxXtremeCalendarControl
{
    using System;
    using System.Runtime.InteropServices;

    /**
     * This class is the event multicaster
     */
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDatePickerEventMulticaster : XtremeCalendarControl._DDatePickerEvents
    {
        private AxDatePicker parent;

        public AxDatePickerEventMulticaster(AxDatePicker parent)
        {
            this.parent = parent;
        }

        public virtual void SelectionChanged()
        {
            EventArgs selectionchangedEvent = new EventArgs();
            parent.RaiseOnSelectionChanged(parent, selectionchangedEvent);
        }
    }
}
