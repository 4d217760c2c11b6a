namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// What a non-emergency analog switch does. MuteScheduler is the name ControlNetCom uses for a mute
	/// switch; HostControl maps Mute switches through the same call, so it is the same value.
	/// </summary>
	public enum eSwitchControlType
	{
		Mute = 0,
		Preset = 1,
		RoomCombine = 2,
		Routing = 3,
		// The same values under the names other callers use.
		MuteScheduler = Mute
	}
}
