/*
 * Describes how events are drawn in the week view, with the same members and DispIds as the
 * month-view event interface but its own Guid, so COM treats it as a separate interface. Gripper
 * colors can be read and written. The fonts-and-colors, height formula and icon sub-objects are
 * read-only and are changed through their own properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCalendarControl
{
	[ComImport, Guid("B84AD831-5FEC-47F4-BC6F-EC3B4F169CE9"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface CalendarThemeOffice2007WeekViewEvent
	{
		/// <summary>
		/// GripperBorderColor and GripperBackgroundColor are OLE_COLOR values; for example, a blue
		/// border is 0x00FF0000, since blue sits in the third byte.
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
		/// <summary>
		/// The height formula is a separate COM object; reading this property returns that object
		/// rather than a computed height.
		/// </summary>
		[DispId(112)]
		CalendarThemeFormulaMulDivC HeightFormula { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(112)] get; }
		[DispId(113)]
		CalendarThemeEventIconsToDraw EventIconsToDraw { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(113)] get; }
	}
}
