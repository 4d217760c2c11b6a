using System;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// The unit's RS-232 and telnet port settings, passed by reference to _getRS232Settings and
	/// _setRS232Settings. Every field is a 4-byte int; the b... fields are 1 for on and 0 for off.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct MarsAccessorySettings
	{
		public int nBaudRate;
		public int bQuietMode;
		public int bEchoMode;
		public int bDeafMode;
		public int bTelnetQuietMode;
		public int bTelnetEchoMode;
		public int bTelnetDeafMode;
		public int n485BaudRate;
		public int nHostCommPort;
	}
}
