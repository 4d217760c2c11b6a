using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Where a Zone lives. Filtered with (zone &amp; filter) == zone and OR-ed by the main app, so the
	/// locations are single bits and all has every bit set.
	/// </summary>
	[Flags]
	public enum eZoneLocation
	{
		zoneSelector = 0x01,
		eZCL_Primary = 0x02,
		eZCL_Input = 0x04,
		eZCL_Output = 0x08,
		eZCL_Submaster = 0x10,
		eZCL_NoiseGenerator = 0x20,
		eZCL_OpenCollector = 0x40,
		all = -1,
		// The same values under the names other callers use.
		AUDIO_IN_SPU = eZCL_Input,
		MIDI_OUT = eZCL_OpenCollector,
		BoundaryZone = all // label-only zones
	}
}
