using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// One time zone with its daylight-saving rule, as chosen on the set-time dialog. The ten rule
	/// fields have the same names and types as the last ten fields of MarsDateTime, which
	/// HostControl.setClock copies them into; timeZoneIndex is the zone's position in the list,
	/// which is kept in the unit's registry file ("timezone index").
	/// </summary>
	public struct MarsTimeZoneInfo
	{
		public int timeZoneIndex;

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
