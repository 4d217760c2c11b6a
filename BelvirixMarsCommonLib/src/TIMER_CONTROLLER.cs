using System;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// The timer block of one scheduled event, passed by value to _addEvent. Four bytes, which is
	/// what the @12 of _addEvent leaves after the preset number and the include-dates flag. nDay is
	/// the weekday mask (Event.ALL_DAYS_OF_WEEK for every day); nExpansionBlocks counts the date
	/// blocks that follow the first one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct TIMER_CONTROLLER
	{
		public Byte nDay;
		public Byte nHour;
		public Byte nMinute;
		public Byte nExpansionBlocks;
	}
}
