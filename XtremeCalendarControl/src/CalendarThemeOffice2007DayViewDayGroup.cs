/*
 * Describes a group within a day: one left border color plus five read-only theme parts for
 * header, all-day events, cells, multi-day events and single-day events.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("9EF4755F-CA96-4C5E-8986-63995155EC0C")]
	[ComImport]
	public interface CalendarThemeOffice2007DayViewDayGroup
	{
		/// <summary>
		/// A uint holds all 32 bits of an OLE_COLOR, so a system color such as 0x80000005 fits
		/// without turning negative.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR"), DispId((int)1)]
		uint BorderLeftColor { [DispId((int)1)] get; [DispId((int)1)] set; }

		[DispId((int)10)]
		CalendarThemeOffice2007Header Header { [DispId((int)10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)11)]
		CalendarThemeDayViewAllDayEvents AllDayEvents { [DispId((int)11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)12)]
		CalendarThemeDayViewCell Cell { [DispId((int)12)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		/// <summary>
		/// Multi-day and single-day events are reached under separate DispIds, 13 and 14, each
		/// returning its own interface type.
		/// </summary>
		[DispId((int)13)]
		CalendarThemeOffice2007DayViewEventMultiDay MultiDayEvent { [DispId((int)13)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)14)]
		CalendarThemeOffice2007DayViewEventSingleDay SingleDayEvent { [DispId((int)14)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
