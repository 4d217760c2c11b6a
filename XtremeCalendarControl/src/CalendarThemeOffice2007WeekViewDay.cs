/*
 * Holds the theme of a day cell in the week view. It has the same five colors, DispIds and header
 * type as the month-view day, but its own week-view multi-day and single-day event interfaces. The
 * interface keeps no state; each get or set is a call into the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("3673CCE6-FA17-408E-B519-0FDA839D0A84"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007WeekViewDay
	{
		/// <summary>
		/// Colors are OLE_COLOR values in a uint: red in the low byte, then green and blue, so a
		/// mid gray of 128 in each channel is 0x00808080. A high byte of 0x80 selects a system
		/// color instead.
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
		[DispId(10)]
		CalendarThemeOffice2007Header Header { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(10)] get; }
		/// <summary>
		/// These two return week-view event interfaces, which are distinct types from the
		/// MultiDayEvent and SingleDayEvent of the month-view day; neither has a setter.
		/// </summary>
		[DispId(11)]
		CalendarThemeOffice2007WeekViewEventMultiDay MultiDayEvent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(11)] get; }
		[DispId(12)]
		CalendarThemeOffice2007WeekViewEventSingleDay SingleDayEvent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(12)] get; }
	}
}
