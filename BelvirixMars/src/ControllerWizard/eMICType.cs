/*
 * Lists two input types, MIC and XLR, fixed at three and four.
 */
namespace Belvirix.Mars.ControllerWizard
{
    public enum eMICType
    {
        MIC = 3,
        XLR = 4
    }
}
