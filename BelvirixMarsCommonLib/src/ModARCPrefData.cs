using System;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// The preferences of a modular ARC, passed by value to the four _downloadARC... calls. Six
	/// 4-byte slots, 24 bytes, as their @52, @44, @48 and @40 decorations require: the button mode
	/// (an eButtonMode value) and five bools with the default 4-byte BOOL marshalling.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ModARCPrefData
	{
		public Byte buttonMode;
		public bool bTimeout;
		public bool swLocking;
		public bool swStartupLocking;
		public bool hwLocking;
		public bool hwPinLocking;
	}
}
