/*
 * Names the three wizard pages: start, controller selection and finish.
 */
namespace Belvirix.Mars.ControllerWizard
{
    public enum eWizardPage
    {
        startPage,
        selectController,
        finishPage
    };
}
