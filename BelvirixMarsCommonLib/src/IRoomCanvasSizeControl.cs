using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Snap-to-grid services a room panel asks of the canvas it sits on while it is being sized or
    /// moved (RoomLayoutCanvas).
    /// </summary>
    public interface IRoomCanvasSizeControl
    {
        /// <summary>
        /// Aligns a panel rectangle being sized to the closest grid points; the panel's current
        /// bounds come back when the new size does not fit.
        /// </summary>
        Rectangle findClosestGridSize(Control excludePanel, Rectangle targetRect, DragModes sizingMode);

        /// <summary>
        /// Moves a panel rectangle to the closest grid position that does not overlap another room.
        /// </summary>
        Rectangle findClosestGridPosition(Control excludePanel, Rectangle targetRect, Point ptLastPosition);
    }
}
