/*
 * Win32 combo box message that asks whether the drop-down list is open.
 */
namespace Belvirix.Mars.CommonLib
{
	public enum ComboBoxMessages : int
	{
		CB_GETDROPPEDSTATE = 0x0157
	}
}
