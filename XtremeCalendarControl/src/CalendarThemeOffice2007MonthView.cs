/*
 * Gives the month view's theme as five read-only sub-objects, reached through IDispatch by DispIds
 * 10 to 14. The overall header and the weekday header share one header interface type, so both
 * carry the same text and height members. The event, week header and day parts each have their own
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	/// <summary>
	/// Calls on this interface are resolved by DispId through IDispatch, so the DispIds, not the
	/// member order, must match the control; the Guid identifies the interface to the runtime.
	/// </summary>
	[ComImport, Guid("E09C4F2A-B666-4700-9821-60FFDE732B92"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007MonthView
	{
		[DispId(10)]
		CalendarThemeOffice2007Header Header { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(10)] get; }
		[DispId(11)]
		CalendarThemeOffice2007MonthViewEvent Event { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(11)] get; }
		[DispId(12)]
		CalendarThemeOffice2007Header WeekDayHeader { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(12)] get; }
		[DispId(13)]
		CalendarThemeOffice2007MonthViewWeekHeader WeekHeader { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(13)] get; }
		[DispId(14)]
		CalendarThemeOffice2007MonthViewDay Day { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(14)] get; }
	}
}
