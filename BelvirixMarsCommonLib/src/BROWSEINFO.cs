/*
 * Win32 BROWSEINFO for the shell folder picker, marshaled sequentially with ANSI strings. lpfn
 * passes a BrowseCallbackProc delegate as a native function pointer.
 */
namespace Belvirix.Mars.CommonLib
{
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System;
	using Microsoft.Win32;

	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
	public struct BROWSEINFO
	{
		public IntPtr hwndOwner;
		public IntPtr pidlRoot;
		[MarshalAs(UnmanagedType.LPStr)]
		public String pszDisplayName;
		[MarshalAs(UnmanagedType.LPStr)]
		public String lpszTitle;
		public uint ulFlags;
		[MarshalAs(UnmanagedType.FunctionPtr)]
		public WindowsAPI.BrowseCallbackProc lpfn;
		public int lParam;
		public int iImage; 
	}
}
