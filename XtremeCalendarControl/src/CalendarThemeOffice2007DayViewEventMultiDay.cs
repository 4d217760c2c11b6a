/*
 * Styles events that span several days in the day view; it has the same gripper, font-color,
 * height and icon members as the single-day interface under the same DispIds, plus two date format
 * strings.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("F8ED90DB-DE08-498A-B7EF-3E12DCF14D6E")]
	[ComImport]
	public interface CalendarThemeOffice2007DayViewEventMultiDay
	{
		/// <summary>
		/// Marshaled as a BSTR; a null string crosses as a null BSTR, and the interface places no
		/// rule on what pattern the string holds.
		/// </summary>
		[DispId((int)1)]
		string DateFormatFrom { [DispId((int)1)] get; [DispId((int)1)] set; }

		[DispId((int)2)]
		string DateFormatTo { [DispId((int)2)] get; [DispId((int)2)] set; }

		[ComAliasName("stdole.OLE_COLOR"), DispId((int)100)]
		uint GripperBorderColor { [DispId((int)100)] get; [DispId((int)100)] set; }

		[ComAliasName("stdole.OLE_COLOR"), DispId((int)101)]
		uint GripperBackgroundColor { [DispId((int)101)] get; [DispId((int)101)] set; }

		/// <summary>
		/// Normal and Selected share one type, so the same members style an event in either state.
		/// </summary>
		[DispId((int)110)]
		CalendarThemeOffice2007EventFontsColors Normal { [DispId((int)110)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)111)]
		CalendarThemeOffice2007EventFontsColors Selected { [DispId((int)111)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId((int)112)]
		CalendarThemeFormulaMulDivC HeightFormula { [DispId((int)112)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Uses DispId 113, as on the other event interfaces, so late-bound code reading icon
		/// settings works on any of them.
		/// </summary>
		[DispId((int)113)]
		CalendarThemeEventIconsToDraw EventIconsToDraw { [DispId((int)113)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
