/*
 * Numbers the Menu, Up and Down buttons; Count is three, None is minus one.
 */
namespace Belvirix.Mars.ControllerWizard
{
    internal enum eMenuButtons
    {
        Menu = 0,
        Up = 1,
        Down = 2,
        Count = 3,
        None = -1
    }
}
