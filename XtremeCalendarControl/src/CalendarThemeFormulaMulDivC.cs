/*
 * Declares a dispatch-only COM interface that holds three integer settings, Multiplier, Divisor
 * and Constant, each read and written under DispIds 1, 2 and 3.
 */
namespace XtremeCalendarControl
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;


	/// <summary>
	/// InterfaceIsIDispatch makes every member late-bound through IDispatch::Invoke, so each DispId
	/// must match the COM type, while member order does not matter.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
		Guid("8B1F03E0-ACBD-4772-B273-62C0920D44F4")]
	[ComImport]
	public interface CalendarThemeFormulaMulDivC
	{
		/// <summary>
		/// Getter and setter share one DispId; IDispatch tells them apart by the property-get or
		/// property-put invoke flag.
		/// </summary>
		[DispId((int)1)]
		int Multiplier { [DispId((int)1)] get; [DispId((int)1)] set; }
		
		[DispId((int)2)]
		int Divisor { [DispId((int)2)] get; [DispId((int)2)] set; }
		
		[DispId((int)3)]
		int Constant { [DispId((int)3)] get; [DispId((int)3)] set; }
	}
}
