namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Power-on state of a logic output as shown by OpenCollectorState; any value other than these two
	/// shows as On.
	/// </summary>
	public enum eOpenCollectorState
	{
		NotIncluded = 0,
		Off = 1
	}
}
