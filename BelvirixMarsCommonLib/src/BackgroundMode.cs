/*
 * Win32 SetBkMode values for a transparent or an opaque text background.
 */
namespace Belvirix.Mars.CommonLib
{
	using System.Windows.Forms;
	using Microsoft.Win32;

	public enum BackgroundMode
	{
		TRANSPARENT = 1,
		OPAQUE = 2
	}
}
