using System.Drawing;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Services a combine button asks of the canvas it sits on (RoomLayoutCanvas).
    /// </summary>
    public interface ICombineCanvasControl
    {
        /// <summary>
        /// Snaps a combine button location to the grid, keeping the button inside the canvas.
        /// </summary>
        Point findClosestGridPosition(Point combineButtonLocation);

        /// <summary>
        /// True while the canvas is placing a new direct combine button.
        /// </summary>
        bool getAddingDirectCombine();
    }
}
