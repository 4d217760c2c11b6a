/*
 * Provides shared System.Drawing colors for green, amber and red LED indicators, as static fields
 * that can be reassigned.
 */
using System.Drawing;

namespace Belvirix.Mars.CommonLib
{
    public struct LEDColor
    {
        public static Color GreenLED = Color.FromArgb(0x73, 0xFF, 0x41);
        public static Color AmberLED = Color.DarkOrange;
        public static Color RedLED = Color.Red;
    }
}
