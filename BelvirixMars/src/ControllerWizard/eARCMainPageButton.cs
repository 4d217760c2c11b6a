/*
 * Numbers the Add, Duplicate, Edit and Delete buttons from zero to three.
 */
namespace Belvirix.Mars.ControllerWizard
{
    public enum eARCMainPageButton
    {
        Add = 0,
        Duplicate = 1,
        Edit = 2,
        Delete = 3
    }
}
