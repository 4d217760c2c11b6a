using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Control kind of a Zone. Zones filter with (zone &amp; filter) == zone, so the kinds are single
	/// bits and all has every bit set.
	/// </summary>
	[Flags]
	public enum eZoneControlType
	{
		continuous = 0x01, // volume and gain sliders
		toggle = 0x02, // mute buttons and switches
		selector = 0x04, // source selectors
		openCollector = 0x08, // logic outputs
		all = -1,
		// The same values under the names other callers use.
		eGainSlider = continuous,
		VOLUME = continuous,
		Pot = continuous,
		MUTE = toggle,
		Switch = toggle,
		eLedButton = toggle,
		STATUS = openCollector, // LED and page-station outputs of the "OC zones" list
		NoPanel = all, // label-only zones shown as tooltips
		Page = all // label-only zones shown as tooltips
	}
}
