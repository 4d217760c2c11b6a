/*
 * Chooses whether a switch toggles on each click or acts only while held.
 */
namespace Belvirix.Mars.ControllerWizard
{
    public enum eModARCSwitchClickMode
    {
        Toggle,
        Momentary
    }
}
