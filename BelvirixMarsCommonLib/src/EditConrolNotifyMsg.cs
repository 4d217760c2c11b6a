/*
 * Win32 edit control notification codes, carried in the high word of the wParam of WM_COMMAND.
 */
namespace Belvirix.Mars.CommonLib
{
	public enum EditConrolNotifyMsg: int 
	{
		EN_SETFOCUS = 0x100,
		EN_KILLFOCUS = 0x200,
		EN_CHANGE = 0x300,
		EN_UPDATE = 0x400,
		EN_ERRSPACE = 0x500,
		EN_MAXTEXT = 0x501,
		EN_HSCROLL = 0x601,
		EN_VSCROLL = 0x602
	}
}
