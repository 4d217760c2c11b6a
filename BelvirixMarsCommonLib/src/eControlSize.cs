namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Size of a modular ARC picture. ARC_CTRL_1 to ARC_CTRL_10 are the sizes of one insert: small and
	/// large style of a plate with 1 to 5 gangs. The other values are the plate sizes the wizard pages set.
	/// </summary>
	public enum eControlSize
	{
		ARC_CTRL_1 = 1, // small, 1 gang
		ARC_CTRL_2 = 2, // large, 1 gang
		ARC_CTRL_3 = 3, // small, 2 gangs
		ARC_CTRL_4 = 4, // large, 2 gangs
		ARC_CTRL_5 = 5, // small, 3 gangs
		ARC_CTRL_6 = 6, // large, 3 gangs
		ARC_CTRL_7 = 7, // small, 4 gangs
		ARC_CTRL_8 = 8, // large, 4 gangs
		ARC_CTRL_9 = 9, // small, 5 gangs
		ARC_CTRL_10 = 10, // large, 5 gangs
		Single = 11,
		Double = 12,
		Full = 13,
		Medium = 14,
		NORMAL = 15,
		Standard = 16,
		Skinny = 17,
		_6Buttons = 18,
		eControlSizeEconomy = 19,
		eControlSizeLarge = 20,
		eControlSizeMedium = 21,
		// The same values under the names other callers use.
		SmallStyle = ARC_CTRL_1,
		Small = ARC_CTRL_1,
		LargeStyle = ARC_CTRL_2,
		Large = ARC_CTRL_2,
		DoubleGangedStyle = ARC_CTRL_3,
		LargeDoubleGangedStyle = ARC_CTRL_4,
		TripleGangedStyle = ARC_CTRL_5,
		LargeGangedStyle = ARC_CTRL_6,
		QuadGangedStyle = ARC_CTRL_7,
		LargeQuadGangedStyle = ARC_CTRL_8,
		QuintGangedStyle = ARC_CTRL_9,
		LargeGangDualStyle = ARC_CTRL_10
	}
}
