using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Which preset scopes a preset list shows; bits tested with (mask | X) == mask.
	/// </summary>
	[Flags]
	public enum PresetListScopeMask
	{
		Global = 0x01,
		Zone = 0x02,
		Both = 0x03,
		// The same values under the names other callers use.
		All = Both
	}
}
