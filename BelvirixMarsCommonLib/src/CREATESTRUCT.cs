/*
 * Win32 CREATESTRUCT, laid out sequentially with ANSI strings. The field order cy, cx, y, x
 * follows the native structure, so it must not be rearranged.
 */
namespace Belvirix.Mars.CommonLib
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
	public struct CREATESTRUCT 
	{
		private IntPtr lpCreateParams;
		private IntPtr hInstance;
		private IntPtr hMenu;
		private IntPtr hwndParent;
		private int cy;
		private int cx;
		private int y;
		private int x;
		private int style;
		private string lpszName;
		private string lpszClass;
		private uint dwExStyle;
	}
}
