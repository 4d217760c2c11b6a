using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// What a preset includes for one zone. The zone flags are single bits (tested with (f1 | f2) ==
	/// f1); the three LogicOutput values are states assigned to a logic-output slot, outside the zone
	/// bits.
	/// </summary>
	[Flags]
	public enum ePresetFlags
	{
		LogicOutputInc = 0, // logic output not included
		Volume = 0x0001,
		Mute = 0x0002,
		Select = 0x0004,
		Select2 = 0x0008,
		ZoneMix = 0x0010,
		VolumeMute = 0x0020,
		BGM = 0x0040,
		Delay = 0x0080,
		OutputRoute = 0x0100,
		LogicOutputOn = 0x0200,
		LogicOutputOff = 0x0400,
		// The same values under the names other callers use.
		INCLUDE_PARAMS = Volume,
		INCLUDE_MUTES = Mute
	}
}
