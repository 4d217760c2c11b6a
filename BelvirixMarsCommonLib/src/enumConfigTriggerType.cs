namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Trigger type passed as int to _setAnalogPresetTrigger. None is 0; a simple trigger has one
	/// preset, a latched dual trigger an on and an off preset.
	/// </summary>
	public enum enumConfigTriggerType
	{
		cttNone = 0,
		cttAnalogSimple = 1,
		cttAnalogLatchedDual = 2
	}
}
