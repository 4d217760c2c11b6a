/*
 * Carries the theme that the month-view day exposes as SingleDayEvent: read-only sub-objects for
 * normal and selected fonts and colors, a height formula and the icons to draw. Unlike the
 * multi-day interface it has no gripper colors, yet it keeps the same DispIds 110 to 113 for the
 * members it shares.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("E22856A8-2936-417D-8232-9862403D1CA5"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007MonthViewEventSingleDay
	{
		/// <summary>
		/// Normal and Selected are the same interface type, so both states are styled with the same
		/// set of members.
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
