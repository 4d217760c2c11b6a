using System;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// One include or exclude date of a scheduled event, sent in arrays to _addExpansionDates.
	/// nValid is 1 for a used entry; the year is two digits (2099 is 99).
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct RESTRICTED_DATE
	{
		public int nValid;
		public Byte nYear;
		public Byte nMonth;
		public Byte nDay;
	}
}
