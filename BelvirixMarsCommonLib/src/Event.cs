using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// A scheduled preset event. OneTime and IncludeDate events take their dates from IncludeDates,
	/// and Recurring events list the days to skip in ExcludeDates.
	/// </summary>
	public class Event : System.ICloneable
	{
		public int CalendarEventID;
		public int LabelID;
		public string Title;
		public string Notes;
		public int PresetNumber;
		public DateTime StartTime;
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public eEventEditMode EditMode = eEventEditMode.AddNew;
		public eRecurrenceType RecurrenceType = eRecurrenceType.OneTime;
		public eRecurrencePattern RecurrencePattern = eRecurrencePattern.Daily;
		public byte WeekDayMask;
		public const byte ALL_DAYS_OF_WEEK = 0x7F;
		public DateTime[] IncludeDates;
		public DateTime[] ExcludeDates;

		public Event()
		{
		}

		public DateTime getStartDateAndTime()
		{
			// If this is a one-time or include-date event, return the first include date with the start time.
			// Otherwise return today's date with the start time.

			// This method isn't concerned w/ whether specific recurring dates are excluded/included, nor filtering of
			// events that have passed.  The parent must filter dates.

			if (RecurrenceType == eRecurrenceType.OneTime || RecurrenceType == eRecurrenceType.IncludeDate)
			{
				// Needs at least one entry in IncludeDates. The date comes from the first entry,
				// the hour and minute from StartTime, and seconds are always zero.
				return(new DateTime(this.IncludeDates[0].Year, this.IncludeDates[0].Month, this.IncludeDates[0].Day, StartTime.Hour, StartTime.Minute, 0));
			}
			else
			{
				// Recurring events get today's date, so the result depends on when this is called.
				DateTime now = DateTime.Now;
				return(new DateTime( now.Year,DateTime.Now.Month, DateTime.Now.Day, StartTime.Hour, StartTime.Minute, 0));
			}
		}
		
		/// <summary>
		/// Compares dates only and ignores the time of day. An empty list gives false, and dateList
		/// must not be null.
		/// </summary>
		public static bool isDateInList(DateTime dtTarget, DateTime[] dateList)
		{
			bool bRtnval = false;
			foreach (DateTime dt in dateList)
			{
				if (dt.Date == dtTarget.Date)
				{
					bRtnval = true;
					break;
				}
			}

			return bRtnval;
		}
			

		public void setOneTimeStartDate(DateTime dt)
		{
			// Replaces any earlier include dates with this single date.
			this.IncludeDates = new DateTime[1];
			this.IncludeDates[0] = dt;
		}

		public int getBlockCount()
		{
			// This method determines how many control block definitions are required
			// to store this event.  A single control block can store 12 dates.

			// This method does not take into consideration time-conflicts, so it can't
			// be used to calculate the number of blocks remaining.
   
			int count = 1;		// This event always starts in its own one-time block.

			// For example, a Recurring event with 25 exclude dates needs 1 + 25/12 + 1 = 4 blocks.
			// A null list adds nothing, and a OneTime event always needs 2.
			if (this.RecurrenceType == eRecurrenceType.OneTime)
			{
				count++;	// For the off event.
			}
			else if (this.RecurrenceType == eRecurrenceType.Recurring)
			{
				if (this.ExcludeDates != null)
				{
					// The blocks increment on modulus 12 boundaries.
					count += this.ExcludeDates.Length/12;
					if ((this.ExcludeDates.Length % 12) > 0)
						count++;
				}
			}
			else if (this.RecurrenceType == eRecurrenceType.IncludeDate)
			{
				if (this.IncludeDates != null)
				{
					count += IncludeDates.Length/12;
					if ((IncludeDates.Length % 12) > 0)
						count++;
				}
			}

			return count;
		}


		#region ICloneable Members

		public object Clone()
		{
			// Shallow copy, so the clone shares the IncludeDates and ExcludeDates arrays with the
			// original.
			return (this.MemberwiseClone());
		}

		#endregion
	}
}
