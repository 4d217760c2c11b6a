/*
 * Holds one screen's name, value, idle message, display flag and last up/down press.
 */
namespace Belvirix.Mars.ControllerWizard
{
    struct ScreenInfo
    {
        public string Name;
        public string Value;
        public string IdleMessage;
        public bool bDisplayValue;
        public int lastUpDownPress;
    };
}
