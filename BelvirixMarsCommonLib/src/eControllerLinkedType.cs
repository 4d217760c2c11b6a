namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Link state of a zone or controller. None: a plain zone that cannot be grouped; Add: the
	/// "&lt;Create New&gt;" entry that starts a linked group; Edit: an existing linked group.
	/// Linked, NotLinked and NotLinkable are the names the zone lists of the controller wizard test them under.
	/// </summary>
	public enum eControllerLinkedType
	{
		None = 0,
		Add = 1,
		Edit = 2,
		Linked = Edit,
		NotLinked = Add,
		NotLinkable = None
	}
}
