/*
 * Device configuration choices given as the single-bit flags 1, 2 and 8.
 */
namespace Belvirix.Mars.CommonLib
{
	public enum DeviceConfig:int
	{   
		DC_LOAD_CONFIG		= 0x0001, 
		DC_LAST_SAVED_STATE = 0x0002, 
		DC_DESIGNATED_PRESET = 0x0008
	}

}
