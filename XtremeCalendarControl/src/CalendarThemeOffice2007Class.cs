/*
 * Binds a creatable COM class, identified by its Guid, that implements both theme interfaces; its
 * three methods have no managed body, and each call is passed to the COM object.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;



	/// <summary>
	/// ClassInterfaceType.None adds no generated class interface, so callers reach the object only
	/// through the two listed interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface(ClassInterfaceType.None),
		Guid("CAC8FD3B-47E6-43EB-9F48-7ECDC8AC24F3")]
	[ComImport]
	public class CalendarThemeOffice2007Class : ICalendarThemeOffice2007,
										CalendarThemeOffice2007
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), 
			DispId((int)100)]
		public virtual extern void RefreshMetrics();
		
		/// <summary>
		/// ImageList is marshaled as an IDispatch pointer, so the object passed must support
		/// IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), 
			DispId((int)102)]
		public virtual extern void SetCustomIcons(
				[MarshalAs(UnmanagedType.IDispatch), In]
				object ImageList);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), 
			DispId((int)103)]
		public virtual extern void DoPropExchange(
				[MarshalAs(UnmanagedType.Interface), In]
				PropExchange pPX);
	}
}
