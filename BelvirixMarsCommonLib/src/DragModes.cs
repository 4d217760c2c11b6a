/*
 * Says which edge or corner a drag acts on, or None.
 */
namespace Belvirix.Mars.CommonLib
{
	public enum DragModes
	{
		None,
		TopLeft,
		TopRight,
		Top,
		BottomLeft,
		BottomRight,
		Bottom,
		Left,
		Right
	}
}
