using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Analog potentiometer input (RC-3 and RC-4). Each input is one bit, so the wizard can build the
	/// set of inputs that are still free; None is 0.
	/// </summary>
	[Flags]
	public enum ePotInput
	{
		None = 0,
		Input1 = 1,
		Input2 = 2,
		Input3 = 4,
		Input4 = 8
	}
}
