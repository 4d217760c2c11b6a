/*
 * Gives the week view's theme as two read-only sub-objects, one for events and one for day cells,
 * fetched through IDispatch by DispIds 10 and 11. Unlike the month view it has no separate header
 * or week header members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("2ABFADBA-5579-4161-825E-E7E44E643DBE"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007WeekView
	{
		[DispId(10)]
		CalendarThemeOffice2007WeekViewEvent Event { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(10)] get; }
		[DispId(11)]
		CalendarThemeOffice2007WeekViewDay Day { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(11)] get; }
	}
}
