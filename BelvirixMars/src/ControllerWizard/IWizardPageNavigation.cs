using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Determines the "Next" page the user should be taken to when he has completed the current wizard page.
    /// </summary>
    public interface IWizardPageNavigation
    {
        /// <summary>
        /// Returns startPage, selectController or finishPage as the following step.
        /// </summary>
        eWizardPage getNextPage();
    }
}
