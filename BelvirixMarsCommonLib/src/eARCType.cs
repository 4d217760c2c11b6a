namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Modular ARC model. The values equal the eControllerType values of the same devices, because
	/// HostControl casts this type to eControllerType and the wizard compares the two as int.
	/// </summary>
	public enum eARCType
	{
		K1 = 1,
		SW4 = 2,
		MIC = 3,
		XLR = 4,
		SWK = 5,
		MOD_ARC_K2 = 6, // not a model the wizard lists; ModularArc pictures it as a plain button module
		// The same values under the names other callers use.
		ARC_K1e = K1,
		ARCK1e = K1,
		ARCK1 = K1,
		eArcK1 = K1,
		ARCEx = K1,
		ARC4e = K1, // no switch insert on gang 1
		Arc_SW5_PTT_Hdpc = K1, // no switch insert on gang 1
		SW4_ARC = SW4,
		ARC_SW4e = SW4,
		eArcSW4e = SW4,
		ARC4 = SW4, // switch inserts on every gang
		ARCSWK = SWK,
		SWK_ARC = SWK,
		ArcSwk = SWK,
		MOD_ARC_SWK = SWK,
		ARCSM = SWK, // switch module in gang 0, knob in gang 1
		ARCMic = MIC,
		Mic = MIC,
		ARC_Mic = MIC,
		ARC_MicPlus = XLR
	}
}
