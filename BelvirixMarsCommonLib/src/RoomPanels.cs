/*
 * Keeps RoomPanel objects in an ArrayList and converts between them and a Rooms list.
 * createFromRooms gives each room whose IsSet is true a new panel, and getRoomDataList writes each
 * panel's room into a blank list from RoomCombineData at position OutputNumber - 1.
 * getNextRoomIndex works on the assumption that panel positions line up with output numbers, as
 * getFirstIsSetRoom's note describes. Clone copies each panel's room through Room.Clone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Belvirix.Mars.CommonLib
{
    public class RoomPanels : ICollection, ICloneable
    {
        public string CollectionName = "RoomCollection";
        private ArrayList contArray = new ArrayList();
        
        /// <summary>
        ///  Returns the RoomPanel item at the specified index in the RoomPanels
        ///  collection
        /// </summary>

        public RoomPanel this[int index]
        {
            get
            {
                return (RoomPanel)contArray[index];
            }
            set
            {
                contArray[index] = value;
            }
        }
        public static RoomPanels createFromRooms(Rooms rooms)
        {
            RoomPanels roomPanels = new RoomPanels();

            //add all the rooms with data to the panels list
            foreach (Room r in rooms)
            {
                // Rooms with IsSet false get no panel, so after this step a panel's position in
                // the list need not match its room's OutputNumber.
                if (r.IsSet == true)
                {
                    RoomPanel rp = new RoomPanel();
                    rp.RoomData = r;
                    roomPanels.Add(rp);
                }
            }
            return roomPanels;
        }
        public Rooms getRoomDataList()
        {
            Rooms rooms = RoomCombineData.createBlankRoomList();

            foreach (RoomPanel rp in this)
            {
                // A panel with OutputNumber 3 lands at index 2. An OutputNumber of 0 or one past
                // the blank list's size throws ArgumentOutOfRangeException, and two panels with
                // the same OutputNumber leave only the later one in the result.
                rooms[rp.RoomData.OutputNumber - 1] = rp.RoomData;
            }
            return rooms;
        }
        public int getSetCount()
        {
            int count = 0;

            foreach (RoomPanel rp in this)
            {
                if (rp.RoomData.IsSet)
                {
                    count++;
                }
            }
            return count;
        }
        /// <summary>
        /// Should only use on panels that are in the correct order
        /// panels[index] = panel output# index+1 
        /// </summary>
        /// <returns></returns>
        public RoomPanel getFirstIsSetRoom()
        {
            RoomPanel returnValue = null;

            foreach (RoomPanel rp in this)
            {
                // Returns null when the collection is empty or no panel's room is set.
                if (rp.RoomData.IsSet)
                {
                    returnValue = rp;
                    break;
                }
            }
            return returnValue;
        }
		public void CopyTo(Array a, int index)
		{
			contArray.CopyTo(a, index);
		}

		public int Count
		{
			get	{ return contArray.Count; }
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

		public void Remove(RoomPanel room)
		{
			contArray.Remove(room);
		}

		public void Clear()
		{
			contArray.Clear();
		}
		public void Add(RoomPanel room)
		{
			contArray.Add(room);
		}
        //next free room if less than 8, otherwise first free room
        public int getNextRoomIndex()
        {
            int index = 0;
            // With exactly 8 panels this returns the first unset room's OutputNumber - 1, or 0 if
            // all 8 are set. With any other count it returns Count, the next position to append;
            // for example, 5 panels give 5.
            if (this.Count == 8)
            {
                //if already 8, find first free room
                foreach (RoomPanel rp in this)
                {
                    if (!rp.RoomData.IsSet)
                    {
                        index = rp.RoomData.OutputNumber - 1;
                        break;
                    }
                }
            }
            else
            {
                index = this.Count;
            }
            return index;
        }
        
		public object Clone()
		{
			RoomPanels newRoomPanels = new RoomPanels();
	
			foreach (RoomPanel roomPanel in this)
			{
                // Each new panel gets a cloned Room, so the copy shares no Room objects with the
                // original panels.
                RoomPanel newRoomPanel = new RoomPanel((Room)roomPanel.RoomData.Clone());
				newRoomPanels.Add(newRoomPanel);
			}

			return newRoomPanels;
		}

    }
}
