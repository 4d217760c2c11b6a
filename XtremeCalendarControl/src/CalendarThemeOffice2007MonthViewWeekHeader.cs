/*
 * Holds the month view's week header theme: a background color for its free space, a center text
 * style, and a width formula where the other headers have a height formula.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("72D4D749-C0C0-42BF-ABF1-385558AE1B03"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007MonthViewWeekHeader
	{
		[DispId(10)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint FreeSpaceBackgroundColor { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// TextCenter keeps DispId 2, the same id the shared header interface gives its own
		/// TextCenter, while the color and the formula use 10 and 20.
		/// </summary>
		[DispId(2)]
		CalendarThemeHeaderText TextCenter { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(2)] get; }
		[DispId(20)]
		CalendarThemeFormulaMulDivC WidthFormula { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(20)] get; }
	}
}
