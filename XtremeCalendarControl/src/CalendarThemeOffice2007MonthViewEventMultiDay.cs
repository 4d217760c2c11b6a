/*
 * Carries the theme that the month-view day exposes as MultiDayEvent. Gripper colors can be read
 * and written, and read-only sub-objects cover normal and selected fonts and colors, a height
 * formula and the icons to draw.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("97F7E24E-85B7-4B3E-96FA-5B62B90D699C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007MonthViewEventMultiDay
	{
		/// <summary>
		/// Members and DispIds match the month-view event interface exactly (100, 101, 110 to 113),
		/// but the Guid differs. COM therefore treats the two as distinct interfaces, and an object
		/// of one cannot be cast to the other unless it also implements it.
		/// </summary>
		[DispId(100)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint GripperBorderColor { [DispId(100)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(100)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(101)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint GripperBackgroundColor { [DispId(101)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(101)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Returns an interface pointer with no setter, so styling is changed through the returned
		/// object's own properties.
		/// </summary>
		[DispId(110)]
		CalendarThemeOffice2007EventFontsColors Normal { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(110)] get; }
		[DispId(111)]
		CalendarThemeOffice2007EventFontsColors Selected { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(111)] get; }
		[DispId(112)]
		CalendarThemeFormulaMulDivC HeightFormula { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(112)] get; }
		[DispId(113)]
		CalendarThemeEventIconsToDraw EventIconsToDraw { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(113)] get; }
	}
}
