/*
 * Exposes four read-only font-and-color objects for header text, one for each state: normal,
 * selected, today, and today while selected.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("F866B512-0858-476A-BFD1-DEC79E147903")]
	[ComImport]
	public interface CalendarThemeHeaderText
	{
		/// <summary>
		/// Each getter returns a COM interface pointer; with no setter, callers change the returned
		/// object's members instead of assigning a new one.
		/// </summary>
		[DispId((int)1)]
		CalendarThemeFontColor Normal { [DispId((int)1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)2)]
		CalendarThemeFontColor Selected { [DispId((int)2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)3)]
		CalendarThemeFontColor Today { [DispId((int)3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)4)]
		CalendarThemeFontColor TodaySelected { [DispId((int)4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
