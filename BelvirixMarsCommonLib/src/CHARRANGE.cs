/*
 * Win32 character range for rich edit text, running from cpMin to cpMax.
 */
namespace Belvirix.Mars.CommonLib
{
	using System.Windows.Forms;
	using Microsoft.Win32;

	public struct CHARRANGE
	{
		public int cpMin;
		public int cpMax;
	}
}
