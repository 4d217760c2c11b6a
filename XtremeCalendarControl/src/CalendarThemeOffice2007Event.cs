/*
 * Declares a general event style with gripper border and background colors and normal and selected
 * font-color sets; unlike the day-view event interfaces, it has no height formula or icon members.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;



	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("1FB59956-3EAA-446C-9CAE-860D6A264F25")]
	[ComImport]
	public interface CalendarThemeOffice2007Event
	{
		[ComAliasName("stdole.OLE_COLOR"), DispId((int)100)]
		uint GripperBorderColor { [DispId((int)100)] get; [DispId((int)100)] set; }
		
		[ComAliasName("stdole.OLE_COLOR"), DispId((int)101)]
		uint GripperBackgroundColor { [DispId((int)101)] get; [DispId((int)101)] set; }

		/// <summary>
		/// Both getters return the same font-color type, so code written for one state works for
		/// the other.
		/// </summary>
		[DispId((int)110)]
		CalendarThemeOffice2007EventFontsColors Normal { [DispId((int)110)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)111)]
		CalendarThemeOffice2007EventFontsColors Selected { [DispId((int)111)] [return: MarshalAs(UnmanagedType.Interface)] get; }

	}
}
