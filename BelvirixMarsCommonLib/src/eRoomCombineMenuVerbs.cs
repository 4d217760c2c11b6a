namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Verb of a room/combine context-menu item, kept in ToolStripItem.Tag.
	/// </summary>
	public enum eRoomCombineMenuVerbs
	{
		Delete = 0
	}
}
