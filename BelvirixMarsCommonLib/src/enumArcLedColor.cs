namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// LED colour code sent as ushort in SW4ButtonData.LedColor. Green is 0, so a button whose colour
	/// is not set lights green, the colour the emulator gives every button by default.
	/// </summary>
	public enum enumArcLedColor
	{
		Green = 0,
		Red = 1
	}
}
