/*
 * Holds the colors and sub-parts for a day in the day view: two border colors plus header and
 * group objects.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("CFDE25BA-CCFC-49B2-B5C5-7943A662DED7")]
	[ComImport]
	public interface CalendarThemeOffice2007DayViewDay
	{
		/// <summary>
		/// OLE_COLOR packs RGB as 0x00BBGGRR, so pure red is 0x000000FF; a high byte of 0x80
		/// selects a system color instead.
		/// </summary>
		[DispId((int)1), ComAliasName("stdole.OLE_COLOR")]
		uint BorderColor { [DispId((int)1)] get; [DispId((int)1)] set; }

		[DispId((int)2), ComAliasName("stdole.OLE_COLOR")]
		uint TodayBorderColor { [DispId((int)2)] get; [DispId((int)2)] set; }

		[DispId((int)10)]
		CalendarThemeOffice2007Header Header { [DispId((int)10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId((int)11)]
		CalendarThemeOffice2007DayViewDayGroup Group { [DispId((int)11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
