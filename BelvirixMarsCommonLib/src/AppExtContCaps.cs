/*
 * Bit flags for what a controller can do, combined with |. The upper-case aliases reuse the same
 * bits, so CONTROLLER_GENERAL equals None, which is 0.
 */
namespace Belvirix.Mars.CommonLib
{
	public enum AppExtContCaps
	{
		None = 0,
		Volumes		= 0x0001,
		Buttons		= 0x0002,
		RadioButtons	= 0x0004,
		SelectAndSet	= 0x0008,
		Presets			= 0x0010,
		PageGroup		= 0x0020,
		Emergency		= 0x0040,
		LogicOutputs	= 0x0080,
		// The same values under the names other callers use.
		CONTROLLER_GENERAL		= None,
		CONTROLLER_VOLUME		= Volumes,
		CONTROLLER_BUTTONS		= Buttons,
		CONTROLLER_RADIO_BUTTONS	= RadioButtons,
		CONTROLLER_LOGICOUTPUT	= LogicOutputs,
	}
}
