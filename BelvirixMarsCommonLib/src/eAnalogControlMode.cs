namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Analog port mode passed as int to _setAnalogPortMode/_getAnalogPortMode. The native modes are,
	/// in order: Disabled (0), Simple 10K (1), Basic 20K (2), Dual Sw (3), Dual R (4), Preset Trig
	/// &amp; 10K Z (5).
	/// </summary>
	public enum eAnalogControlMode
	{
		POT = 1, // Simple 10K
		DUAL_SWITCH = 3, // Dual Sw
		DUAL_RHEOSTAT = 4 // Dual R
	}
}
