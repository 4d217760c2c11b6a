using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Side of a room that touches another room. The values are bits, because
	/// RoomPanel.isIntersectingSide tests them with |.
	/// </summary>
	[Flags]
	public enum eIntersectingSides
	{
		Left = 0x01,
		Right = 0x02
	}
}
