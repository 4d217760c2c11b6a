/*
 * Bundles the look of one event state: a border color, a gradient background and four font-color
 * objects for subject, location, body and start/end text.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("8079F35C-065C-4323-B2F0-20D0F69E640A")]
	[ComImport]
	public interface CalendarThemeOffice2007EventFontsColors
	{
		/// <summary>
		/// Only BorderColor is writable here; the other five members are reached through their
		/// returned objects and edited there.
		/// </summary>
		[DispId((int)1), ComAliasName("stdole.OLE_COLOR")]
		uint BorderColor { [DispId((int)1)] get; [DispId((int)1)] set; }
		
		[DispId((int)10)]
		CalendarThemeColorGradient Background { [DispId((int)10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		/// <summary>
		/// Subject, Location, Body and StartEnd share one type, so the same font and color members
		/// apply to each text part.
		/// </summary>
		[DispId((int)11)]
		CalendarThemeFontColor Subject { [DispId((int)11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)12)]
		CalendarThemeFontColor Location { [DispId((int)12)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		[DispId((int)13)]
		CalendarThemeFontColor Body { [DispId((int)13)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId((int)14)]
		CalendarThemeFontColor StartEnd { [DispId((int)14)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
