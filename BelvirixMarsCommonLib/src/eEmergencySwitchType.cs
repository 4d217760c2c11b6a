namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Emergency role of an analog switch. None (also spelt NotEmergency) is an ordinary switch.
	/// </summary>
	public enum eEmergencySwitchType
	{
		None = 0,
		MuteAll = 1,
		Route = 2,
		// The same values under the names other callers use.
		NotEmergency = None,
		muteAll = MuteAll
	}
}
