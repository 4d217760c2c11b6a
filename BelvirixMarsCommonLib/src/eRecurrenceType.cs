namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// How an event repeats: once, on a list of include dates, or on the days of its WeekDayMask.
	/// OneTime is 0, the type of a new event.
	/// </summary>
	public enum eRecurrenceType
	{
		OneTime = 0,
		IncludeDate = 1,
		Recurring = 2, // weekly, on the WeekDayMask days
		// The same values under the names other callers use.
		ONE_TIME_ONLY = OneTime,
		eRTypeOneTime = OneTime,
		eRTypeIncludeDate = IncludeDate,
		eRTypeWeekly = Recurring
	}
}
