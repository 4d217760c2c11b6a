namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Unit controller behind an analog input; the values are the ControlNetCom *_CONTROLLER_NUMBER
	/// numbers of the same names. NONE is 0.
	/// </summary>
	public enum eAnalogControllerChannel
	{
		NONE = 0,
		SWITCH1A = 12,
		SWITCH1B = 13,
		SWITCH2A = 15,
		SWITCH2B = 16,
		RC4_Pot3 = 19,
		RC4_Pot4 = 22,
		RC4_Selector3 = 23,
		RC4_Selector4 = 24
	}
}
