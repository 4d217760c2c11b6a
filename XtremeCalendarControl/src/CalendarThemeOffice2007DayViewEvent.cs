/*
 * Styles events in the day view with gripper border and background colors, normal and selected
 * font-color sets, a height formula and the icons to draw.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("6BC3C499-036F-4064-AA63-685E5B836088")]
	[ComImport]
	public interface CalendarThemeOffice2007DayViewEvent
	{
		/// <summary>
		/// DispIds 100 and 101 match those on the multi-day and single-day event interfaces, so
		/// late-bound code can address the gripper colors on all three the same way.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR"), DispId((int)100)]
		uint GripperBorderColor { [DispId((int)100)] get; [DispId((int)100)] set; }
		
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId((int)101)]
		uint GripperBackgroundColor { [DispId((int)101)] get; [DispId((int)101)] set; }
		
		[DispId((int)110)]
		CalendarThemeOffice2007EventFontsColors Normal { [DispId((int)110)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)111)]
		CalendarThemeOffice2007EventFontsColors Selected { [DispId((int)111)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Returns the Multiplier, Divisor and Constant object; because there is no setter, change
		/// the formula through that object's own properties.
		/// </summary>
		[DispId((int)112)]
		CalendarThemeFormulaMulDivC HeightFormula { [DispId((int)112)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)113)]
		CalendarThemeEventIconsToDraw EventIconsToDraw { [DispId((int)113)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
