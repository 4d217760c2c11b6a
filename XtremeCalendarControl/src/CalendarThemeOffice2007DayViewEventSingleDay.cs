/*
 * Styles single-day events in the day view with gripper colors, normal and selected font-color
 * sets, a height formula and icons to draw, addressed by DispIds 100 to 113.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("21096490-AFD7-453D-AFD8-EA183225C11C")]
	[ComImport]
	public interface CalendarThemeOffice2007DayViewEventSingleDay
	{
		/// <summary>
		/// ComAliasName records that this uint is an OLE_COLOR, so type-library-aware tools show it
		/// as a color rather than a number.
		/// </summary>
		[DispId((int)100), ComAliasName("stdole.OLE_COLOR")]
		uint GripperBorderColor { [DispId((int)100)] get; [DispId((int)100)] set; }
		
		[ComAliasName("stdole.OLE_COLOR"), DispId((int)101)]
		uint GripperBackgroundColor { [DispId((int)101)] get; [DispId((int)101)] set; }

		[DispId((int)110)]
		CalendarThemeOffice2007EventFontsColors Normal { [DispId((int)110)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)111)]
		CalendarThemeOffice2007EventFontsColors Selected { [DispId((int)111)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// The getter only returns the formula object; its Multiplier, Divisor and Constant are set
		/// on that object directly.
		/// </summary>
		[DispId((int)112)]
		CalendarThemeFormulaMulDivC HeightFormula { [DispId((int)112)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId((int)113)]
		CalendarThemeEventIconsToDraw EventIconsToDraw { [DispId((int)113)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
