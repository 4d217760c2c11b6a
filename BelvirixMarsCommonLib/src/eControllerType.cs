namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Device type of a Controller (Controller.cType, stored by name in site files). The analog codes
	/// are the ones of ControllerWizard.eAnalogControllerType (pot 0x06, switchType 0x08, openCollector
	/// 0x0B, rc4 0x0C); the modular ARC codes equal eARCType, which HostControl casts to this type
	/// (arcMic 3 and arcXLR 4 as in ControllerWizard.eMICType).
	/// </summary>
	public enum eControllerType
	{
		arcMenu = 0, // ARC-2
		arcK1 = 1, // ARC-K1e
		arcSW4 = 2, // ARC-SW4e
		arcMic = 3, // ARC-MIC
		arcXLR = 4, // ARC-XLR
		arcSWK = 5, // ARC-SWK
		pot = 0x06, // RC-3
		switchType = 0x08,
		arcWeb = 9, // ARC-WEB
		arcFrontPanel = 10, // ARC-FP
		openCollector = 0x0B, // LO
		rc4 = 0x0C, // RC-4
		arcMenu2e = 13, // ARC-2e
		arcCustom = 14, // ARC Custom
		IR_UsingARC2 = 15, // IR receiver through an ARC-2 (no RS-485 address)
		SW4_ARC_EX2 = 16,
		SW4_ARC_EX3 = 17,
		SW4_ARC_EX4 = 18,
		UsbTouch5Line = 19,
		UsbMultiLine5Line = 20,
		UsbTouch5Line5Key = 21,
		UsbMultiLine5Line5Key = 22,
		ARCSWKRedBlack = 23,
		ARCSWKRedGray1 = 24,
		ARCSWKRedGray = 25,
		ARCSWK5SRedGray = 26,
		JupiterSoundwall = 27,
		// The same values under the names other callers use.
		ARC2 = arcMenu,
		MenuArcEthernet = arcMenu,
		K1 = arcK1,
		MOD_ARC_K1e = arcK1,
		ARC_K1 = arcK1,
		SW4 = arcSW4,
		MOD_ARC_SW4e = arcSW4,
		ARC_SW4 = arcSW4,
		MIC = arcMic,
		MOD_ARC_MIC = arcMic,
		ARC_MIC = arcMic,
		DualMIC = arcXLR,
		MOD_ARC_XLR = arcXLR,
		SWK_Keypad = arcSWK,
		MOD_ARC_SWK = arcSWK,
		ARC_SWK = arcSWK,
		RC3_AnalogPot = pot,
		Analog_Switch = switchType,
		ARC_WEB = arcWeb,
		ARC_WEB2 = arcWeb,
		EMBEDDED_XP = arcWeb, // the only type with login security
		MOD_ARC_FP = arcFrontPanel,
		ARC_FP = arcFrontPanel,
		OC = openCollector,
		OpenCollectorOutput = openCollector,
		RC4 = rc4,
		RC4_AnalogPot = rc4
	}
}
