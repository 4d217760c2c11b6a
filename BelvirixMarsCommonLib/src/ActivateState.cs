/*
 * Window activation states, matching the Win32 WA_ codes of WM_ACTIVATE.
 */
namespace Belvirix.Mars.CommonLib
{
	using System.Windows.Forms;
	using Microsoft.Win32;

	public enum ActivateState
	{
		WA_INACTIVE=0,
		WA_ACTIVE=1,
		WA_CLICKACTIVE=2
	}
}
