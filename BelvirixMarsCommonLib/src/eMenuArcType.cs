namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Panel look of a MenuArc/ARC2 menu. Where the same device is also an eControllerType the values
	/// are equal, because the wizard assigns controller types to this type.
	/// </summary>
	public enum eMenuArcType
	{
		arc2 = 0, // classic ARC-2
		SWK_ARC = 5,
		ARC_WEB = 9,
		ARC_FP = 10,
		ARC2e = 13,
		ARC2c = 14, // ARC Custom
		SW4_EX2 = 16,
		SW4_EX3 = 17,
		SW4_EX4 = 18,
		UsbMuteButton = 28,
		// The same values under the names other callers use.
		ARC2 = arc2
	}
}
