/*
 * Wraps an ArrayList of Event objects as a non-generic collection, with lookup and removal by
 * CalendarEventID. IsDirty is excluded from XML serialization. Clone builds a new list of cloned
 * Events, but Event.Clone is memberwise, so the date arrays stay shared.
 */
using System;
using System.Collections;

namespace Belvirix.Mars.CommonLib
{
	public class Events : ICollection, System.ICloneable
	{
		private ArrayList contArray = new ArrayList();
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool IsDirty = false;
		public string CollectionName = "Event List";

		#region ICollection implementation

		/// <summary>
		/// This indexer is read-only, and an out-of-range index throws ArgumentOutOfRangeException
		/// from the ArrayList.
		/// </summary>
		public Event this[int index]
		{
			get
			{
				return (Event)contArray[index];
			}
		}

		public void CopyTo(Array a, int index)
		{
			contArray.CopyTo (a, index);
		}

		public int Count
		{
			get
			{
				return contArray.Count;
			}
		}

		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return contArray.GetEnumerator();
		}

		/// <summary>
		/// Event does not override Equals, so this matches by reference. It removes only the first
		/// occurrence and does nothing if the event is absent.
		/// </summary>
		public void Remove(Event ev)
		{
			contArray.Remove(ev);
		}

		public bool RemoveById(int eventID)
		{
			bool bRtnval = false;
			Event obj = FindEventByID(eventID);

			if (obj != null)
			{
				this.Remove(obj);
				bRtnval = true;
			}
			return bRtnval;
		}

		/// <summary>
		/// Scans the list in order and returns the first event with that ID, or null if none
		/// matches.
		/// </summary>
		public Event FindEventByID(int eventID)
		{
			Event matchObj = null;

			foreach (Event obj in contArray)
			{
				if (obj.CalendarEventID == eventID)
				{
					matchObj = obj;
					break;
				}
			}

			return matchObj;
		}
		
		public void Add(Event newEvent)
		{
			contArray.Add(newEvent);
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Example: a OneTime event (2 blocks) plus a Recurring event with 13 exclude dates (1 + 1
		/// + 1 = 3 blocks) gives a total of 5.
		/// </summary>
		public static int getTotalControlBlocks(Events events)
		{
			int count =  0;
			foreach (Event ev in events)
			{
				count += ev.getBlockCount();
			}
			return count;
		}

		public object Clone()
		{
			Events rtnEvents = new Events();
			rtnEvents.IsDirty = this.IsDirty;
			rtnEvents.CollectionName = this.CollectionName;
			rtnEvents.contArray = new System.Collections.ArrayList();
			foreach (Event ev in this)
			{
				rtnEvents.Add((Event)ev.Clone());
			}
			return (rtnEvents);			
		}


		#endregion
	}
}
