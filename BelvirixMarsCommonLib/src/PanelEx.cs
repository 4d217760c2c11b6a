using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Panel base of the room layout canvas (RoomLayoutCanvas). The canvas sets its own styles,
    /// size and painting, so this adds nothing to Panel.
    /// </summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
        }
    }
}
