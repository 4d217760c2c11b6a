using System;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Raised by an ARC-SW4e insert when a button is pressed or released. buttonIndex is 1-based.
    /// </summary>
    public class SW4ButtonClickedEventArgs : EventArgs
    {
        public int buttonIndex;
        public bool buttonState;

        public SW4ButtonClickedEventArgs(int buttonIndex, bool state)
        {
            this.buttonIndex = buttonIndex;
            this.buttonState = state;
        }
    }
}
