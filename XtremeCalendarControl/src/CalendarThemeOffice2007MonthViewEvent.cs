/*
 * Describes how events are drawn in the month view. Two gripper colors can be read and written,
 * and read-only sub-objects cover normal and selected fonts and colors, a height formula and the
 * set of icons to draw. Normal and Selected share one interface type, so the same members style an
 * event in either state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("FB645F7F-04F7-4308-843E-BC82BAD86D32"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007MonthViewEvent
	{
		/// <summary>
		/// Gripper colors use DispIds 100 and 101 and the sub-objects use 110 to 113. The multi-day
		/// event interface repeats these ids and members, so code that calls one by DispId also
		/// matches the other.
		/// </summary>
		[DispId(100)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint GripperBorderColor { [DispId(100)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(100)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(101)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint GripperBackgroundColor { [DispId(101)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(101)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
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
