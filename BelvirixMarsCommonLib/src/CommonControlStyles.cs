/*
 * Win32 common control styles. Each composite value ORs CCS_VERT (0x80) with a base style, so
 * CCS_LEFT is 0x81 and CCS_RIGHT is 0x83.
 */
namespace Belvirix.Mars.CommonLib
{
	public enum CommonControlStyles
	{
		CCS_TOP = 0x00000001,
		CCS_NOMOVEY = 0x00000002,
		CCS_BOTTOM = 0x00000003,
		CCS_NORESIZE = 0x00000004,
		CCS_NOPARENTALIGN = 0x00000008,
		CCS_ADJUSTABLE = 0x00000020,
		CCS_NODIVIDER = 0x00000040,
		CCS_VERT = 0x00000080,
		CCS_LEFT = (CCS_VERT | CCS_TOP),
		CCS_RIGHT = (CCS_VERT | CCS_BOTTOM),
		CCS_NOMOVEX = (CCS_VERT | CCS_NOMOVEY)
	}
}
