using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Analog switch input. Each input is one bit, so the wizard can build and subtract sets of free
	/// inputs; NotAssigned is 0 and All is every input.
	/// </summary>
	[Flags]
	public enum eSwitchInput
	{
		NotAssigned = 0,
		OneA = 0x01, // S1A
		OneB = 0x02, // S1B
		TwoA = 0x04, // S2A
		TwoB = 0x08, // S2B
		ThreeA = 0x10, // S3A
		ThreeB = 0x20, // S3B
		FourA = 0x40, // S4A
		FourB = 0x80, // S4B
		All = 0xFF,
		// The same values under the names other callers use.
		None = NotAssigned
	}
}
