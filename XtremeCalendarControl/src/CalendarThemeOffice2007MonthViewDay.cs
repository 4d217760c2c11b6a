/*
 * Holds the theme of one day cell in the month view: five readable and writable colors, and three
 * read-only sub-objects for the day's header and its multi-day and single-day events. The
 * interface keeps no state of its own; each get or set is a call into the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("28E66106-F020-4C14-86B7-4FB37E64F96F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007MonthViewDay
	{
		/// <summary>
		/// OLE_COLOR keeps red in the low byte, then green, then blue, so pure red is 0x000000FF
		/// and pure blue is 0x00FF0000; a high byte of 0x80 names a system color instead.
		/// </summary>
		[DispId(1)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BorderColor { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(2)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint TodayBorderColor { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(3)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackgroundLightColor { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(4)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackgroundDarkColor { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(5)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackgroundSelectedColor { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The sub-object getters use DispIds 10 to 12, apart from the color ids 1 to 5, and have
		/// no setter, so only the returned objects' own properties can be changed.
		/// </summary>
		[DispId(10)]
		CalendarThemeOffice2007Header Header { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(10)] get; }
		[DispId(11)]
		CalendarThemeOffice2007MonthViewEventMultiDay MultiDayEvent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(11)] get; }
		[DispId(12)]
		CalendarThemeOffice2007MonthViewEventSingleDay SingleDayEvent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(12)] get; }
	}
}
