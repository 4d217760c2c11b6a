using System;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Names the button clicked on the controller selection page.
    /// </summary>
    public class SelectControllerExPageButtonClickedEventArgs : EventArgs
    {
        public eSelectControllerExPageButton buttonIndex;

        public SelectControllerExPageButtonClickedEventArgs(eSelectControllerExPageButton buttonIndex)
        {
            this.buttonIndex = buttonIndex;
        }
    }
}
