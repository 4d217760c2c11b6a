using System;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// The unit's clock as HostControl.dll reads and sets it (_getClock by reference, _setClock by
	/// value). Eighteen one-byte fields, 20 bytes on the stack, which is what the @24 of _setClock
	/// leaves after the 4-byte IP address. The year is split into century and two digits (2005 is
	/// 20 and 5); nDayOfWeek counts from Sunday = 0. The last ten fields are the time-zone and
	/// daylight-saving rule, copied from MarsTimeZoneInfo.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct MarsDateTime
	{
		public Byte nCentury;
		public Byte nYear;
		public Byte nMonth;
		public Byte nDay;
		public Byte nDayOfWeek;
		public Byte nHour;
		public Byte nMinute;
		public Byte nSecond;

		public Byte nTimeOptions;
		public Byte nDSTMinutes;
		public Byte nDSTTime;
		public Byte nDSTWeekBck;
		public Byte nDSTDayBck;
		public Byte nDSTMonthBck;
		public Byte nDSTWeekFwd;
		public Byte nDSTDayFwd;
		public Byte nDSTMonthFwd;
		public SByte nTimeZoneHours;
	}
}
