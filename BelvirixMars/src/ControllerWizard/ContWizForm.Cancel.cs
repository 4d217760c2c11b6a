/*
 * Handles the wizard's cancel event by sometimes advancing the current page through the Next
 * handler, then hiding the form.
 */
using System;
using System.Windows.Forms;
using System.Security;

using UtilityLibrary;
using UtilityLibrary.Utility;
using UtilityLibrary.Wizards;
using Converter;

namespace Belvirix.Mars.ControllerWizard
{
    public partial class ContWizForm : System.Windows.Forms.Form
    {
        private void wizardControl_Cancel(object sender, WizardForm.EventWizardCancelArgs e)
        {
            // When the cancel button text is not "Cancel" and the page is not the
            // controller-selection page, cancelling first runs the Next handler one step.
            if (currentPage != null && !currentPage.Equals(wizardSelectControllerExPage) && wizardControl.CancelText != "Cancel")
                wizardControl_Next(currentPage, new WizardForm.EventNextArgs(currentPage, 1));

            // Hides the form rather than closing it.
            Hide();
        }
    }
}
