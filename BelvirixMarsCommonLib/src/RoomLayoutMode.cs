namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// What the room layout canvas is editing: the rooms, or the combine buttons between them.
	/// </summary>
	public enum RoomLayoutMode
	{
		RoomLayout = 0,
		CombineLayout = 1
	}
}
