/*
 * Exposes a calendar header's theme settings from the COM control as a dispatch-only interface
 * with three read-only sub-objects: two header text styles and a height formula. None of the three
 * has a setter, so a caller changes the header by setting properties on the returned objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("72566775-1D47-42C5-A3CD-8A6B18BBBCCA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007Header
	{
		[DispId(1)]
		CalendarThemeHeaderText TextLeftRight { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1)] get; }
		[DispId(2)]
		CalendarThemeHeaderText TextCenter { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(2)] get; }
		[DispId(3)]
		CalendarThemeFormulaMulDivC HeightFormula { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(3)] get; }
	}
}
