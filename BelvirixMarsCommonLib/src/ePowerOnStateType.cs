namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// What the unit loads at power-on; the values are the native DC_ flags of
	/// _getPowerOnState/_setPowerOnState (DeviceConfig). NO_ACTION (0) is the value left when the unit
	/// reports none of them.
	/// </summary>
	public enum ePowerOnStateType
	{
		NO_ACTION = 0,
		Factory = 0x0001, // DC_LOAD_CONFIG
		LastKnown = 0x0002, // DC_LAST_SAVED_STATE
		Preset = 0x0008 // DC_DESIGNATED_PRESET
	}
}
