/*
 * Groups the day view's theme parts behind one dispatch interface: header, event, time scale and
 * day settings, each reached as a read-only sub-object under DispIds 10 to 13.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("FD55C920-0F1A-42B8-945C-827565E54FE8")]
	[ComImport]
	public interface CalendarThemeOffice2007DayView
	{
		/// <summary>
		/// Sub-objects come back as interface pointers, so callers change members on the returned
		/// object instead of assigning a new one.
		/// </summary>
		[DispId((int)10)]
		CalendarThemeOffice2007Header Header { [DispId((int)10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)11)]
		CalendarThemeOffice2007DayViewEvent Event { [DispId((int)11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)12)]
		CalendarThemeDayViewTimeScale TimeScale { [DispId((int)12)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)13)]
		CalendarThemeOffice2007DayViewDay Day { [DispId((int)13)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
