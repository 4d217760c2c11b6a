/*
 * Chooses whether switches act independently or as a radio group, one at a time.
 */
namespace Belvirix.Mars.ControllerWizard
{
    public enum eSwitchMode
    {
        Independent,
        Radio
    }
}
