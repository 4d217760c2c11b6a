using System.Drawing;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// One level LED of an ARC-K1e insert: its position and colour.
    /// </summary>
    public struct K1LED
    {
        public Point ptLED;
        public Color colorLED;
    }
}
