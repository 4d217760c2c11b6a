namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Pattern of a recurring event; Daily is the default of a new event.
	/// </summary>
	public enum eRecurrencePattern
	{
		Daily = 0,
		CUSTOM = 1
	}
}
