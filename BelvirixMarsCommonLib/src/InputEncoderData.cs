using System;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// One press-and-twist encoder of a K1 or SWK panel, sent in arrays to _downloadARCK1 and
	/// _downloadARCSWK. Values are controller values; Resolution is the step per detent and
	/// InitialValue the value the encoder starts at.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct InputEncoderData
	{
		public bool KnobEnabled;
		public ushort ControllerNumber;
		public ushort MaxValue;
		public ushort MinValue;
		public ushort Resolution;
		public ushort InitialValue;
	}
}
