/*
 * Managed mirror of the Win32 BITMAP structure, where bmBits points at the pixel data.
 */
namespace Belvirix.Mars.CommonLib
{
	using System.Windows.Forms;
	using System;
	using Microsoft.Win32;

	public struct BITMAP
	{
		public int bmType;
		public int bmWidth;
		public int bmHeight;
		public int bmWidthBytes;
		public short bmPlanes;
		public short bmBitsPixel;
		public IntPtr bmBits;
	}
}
