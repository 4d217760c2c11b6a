using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// A Panel that paints through an off-screen buffer, so panels with a background image and
    /// child controls do not flicker when they are shown or hidden.
    /// </summary>
    public class PanelDoubleBuffered : Panel
    {
        public PanelDoubleBuffered()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.OptimizedDoubleBuffer, true);

            this.UpdateStyles();
        }
    }
}
