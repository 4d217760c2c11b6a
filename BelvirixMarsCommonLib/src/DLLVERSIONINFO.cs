/*
 * Mirror of the shell DLLVERSIONINFO; cbSize must hold the size of the structure.
 */
namespace Belvirix.Mars.CommonLib
{ 
	public struct DLLVERSIONINFO
	{
		public int cbSize;
		public int dwMajorVersion;
		public int dwMinorVersion;
		public int dwBuildNumber;
		public int dwPlatformID;
	}
}
