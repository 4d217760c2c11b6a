namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// RS-232 baud rate. The values 0..8 follow the rate buttons of RS232SettingsForm, which indexes
	/// them with (int)BaudRate; HostControl converts to and from the numeric rate.
	/// </summary>
	public enum eBaudRate
	{
		br1200 = 0,
		br2400 = 1,
		br4800 = 2,
		br9600 = 3,
		br19200 = 4,
		br31250 = 5,
		br38400 = 6,
		br57600 = 7,
		br115200 = 8
	}
}
