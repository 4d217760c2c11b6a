using System;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Names the button (Add, Duplicate, Edit, Delete) clicked on the ARC-2 main page.
    /// </summary>
    public class ARCMainPageButtonClickedEventArgs : EventArgs
    {
        public eARCMainPageButton buttonIndex;

        public ARCMainPageButtonClickedEventArgs(eARCMainPageButton buttonIndex)
        {
            this.buttonIndex = buttonIndex;
        }
    }
}
