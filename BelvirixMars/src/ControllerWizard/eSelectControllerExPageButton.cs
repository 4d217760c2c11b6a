/*
 * Numbers the page buttons Refresh, Duplicate, Download, Add and Edit from zero.
 */
namespace Belvirix.Mars.ControllerWizard
{
    public enum eSelectControllerExPageButton
    {
        Refresh = 0,
        Duplicate = 1,
        Download = 2,
        Add = 3,
        Edit = 4
    }
}
