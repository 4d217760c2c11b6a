namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Whether an event is being added or edited; AddNew is the default of a new event.
	/// </summary>
	public enum eEventEditMode
	{
		AddNew = 0,
		EDIT_EXISTING = 1
	}
}
