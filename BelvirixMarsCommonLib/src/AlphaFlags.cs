/*
 * Win32 alpha-blend flags: source-over operation and per-pixel source alpha.
 */
namespace Belvirix.Mars.CommonLib
{
	using System.Windows.Forms;
	using Microsoft.Win32;

	public enum AlphaFlags: byte
	{
		AC_SRC_OVER=0,
		AC_SRC_ALPHA=1
	}
}
