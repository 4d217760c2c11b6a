using System.Drawing;
using System.Drawing.Drawing2D;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// One button of an ARC-SW4e (or ARC-MIC) insert: where its LED and label are drawn, the
    /// parameter it shows, its on state and click behaviour, and the circle that takes mouse
    /// presses. A struct, so an array of them needs no per-element construction.
    /// </summary>
    public struct SW4Button
    {
        public Point ptLED;
        public Point ptLabel;
        public Zone zoneParam;
        public bool buttonState;
        public bool momentary;
        public bool invert;
        public Color colorLED;
        public GraphicsPath pathButton;
    }
}
