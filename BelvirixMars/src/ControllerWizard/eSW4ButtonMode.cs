/*
 * Chooses whether SW4 buttons act as a selector or as volume controls.
 */
namespace Belvirix.Mars.ControllerWizard
{
    public enum eSW4ButtonMode
    {
        Selector,
        Volume
    }
}
