/*
 * Stores Room objects in an ArrayList with indexed get and set, add, remove and enumeration.
 * RoomMask derives a bit field from the rooms' IsSet flags by position. Clone copies each Room
 * through Room.Clone, so the new list shares no Room objects with the old one.
 */
using System;
using System.Collections;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    ///  Simple collection
    /// </summary>
    public class Rooms : ICollection, ICloneable
    {
        public string CollectionName = "Rooms";
        private ArrayList contArray = new ArrayList();

        /// <summary>
        ///  Returns the Room item at the specified index in the Rooms
        ///  collection
        /// </summary>

        public Room this[int index]
        {
            get 
            { 
                return (Room)contArray[index];
            }
            set
            {
                // Setting replaces the entry in place and needs an existing index; it cannot grow
                // the list, which stays the job of Add.
                contArray[index] = value;
            }
        }

		public void CopyTo(Array a, int index)
		{
			contArray.CopyTo(a, index);
		}

		public int Count
		{
			get	{ return contArray.Count; }
		}

        public int RoomMask
        {
            get
            {
                int mask = 0;

                // Bit i is set when the room at index i has IsSet true. For example, rooms at
                // indexes 0 and 2 set gives 1 + 4 = 5, and an empty list or one with no set rooms
                // gives 0. Adding works like a bitwise OR because each bit is added at most once.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].IsSet)
                    {
                        mask += (1 << i);
                    }
                }

                return mask;
            }
        }

		public object SyncRoot
		{
			get	{ return this; }
		}

		public bool IsSynchronized
		{
			get	{ return false; }
		}
        
		public IEnumerator GetEnumerator()
		{
			return contArray.GetEnumerator();
		}

		public void Remove(Room room)
		{
			contArray.Remove(room);
		}
		public void Clear()
		{
			contArray.Clear();
		}
		public void Add(Room room)
		{
			contArray.Add(room);
		}
		public object Clone()
		{
			Rooms newRooms = new Rooms();
	
			foreach (Room room in this)
			{
                Room newRoom = (Room)room.Clone();
				newRooms.Add(newRoom);
			}

			return newRooms;
		}
   
    }
}
