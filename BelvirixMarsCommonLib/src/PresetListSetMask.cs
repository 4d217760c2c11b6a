using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Whether a preset list shows stored (Set) or empty (UnSet) presets; bits tested with (mask | X)
	/// == mask.
	/// </summary>
	[Flags]
	public enum PresetListSetMask
	{
		Set = 0x01,
		UnSet = 0x02,
		Both = 0x03,
		// The same values under the names other callers use.
		LocalPresetSet = Set
	}
}
