/*
 * Holds Combine entries in an ArrayList and exposes them as an ICollection with indexed reads,
 * IndexOf, add and remove. RemoveLinkedRoomItems deletes every entry whose Room1 or Room2 equals a
 * given room number and reports how many it removed. Clone builds a new collection of new Combine
 * objects from each entry's ButtonLocation, Room1 and Room2.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Belvirix.Mars.CommonLib
{
    public class Combines : ICollection, ICloneable
	{
		public string CollectionName = "CombineCollection";
		private ArrayList contArray = new ArrayList();

		public Combine this[int index]
		{
			get	{ return (Combine)contArray[index]; }
		}

		public void CopyTo(Array a, int index)
		{
			contArray.CopyTo(a, index);
		}

        public int IndexOf(Combine combine)
        {
            return contArray.IndexOf(combine);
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

		public void Remove(Combine combine)
		{
			contArray.Remove(combine);
		}
		public int RemoveLinkedRoomItems(int roomNumber)
		{
            int returnValue = 0;

            // Matches are gathered first and removed afterwards, because removing from contArray
            // while a foreach enumerates it makes the ArrayList enumerator throw
            // InvalidOperationException.
            List<Combine> removalList = new List<Combine>();

            foreach (Combine c in this)
            {
				if(c.Room1 == roomNumber || c.Room2 == roomNumber)
                {
                    removalList.Add(c);
                }
            }
            // The count is the number of matching entries, so a room number that no entry
            // references returns 0 and leaves the collection unchanged.
            returnValue = removalList.Count;

            foreach (Combine c in removalList)
            {
                this.Remove(c);
            }
            removalList.Clear();

            return returnValue;
		}

		public void Clear()
		{
			contArray.Clear();
		}
		public void Add(Combine combine)
		{
			contArray.Add(combine);
		}
		public object Clone()
		{
			Combines newCombines = new Combines();
	
			foreach (Combine combine in this)
			{
				// The clone holds new Combine objects rather than the original references, so
				// replacing or changing a cloned entry's rooms leaves the source entry untouched.
				Combine newCombine = new Combine(combine.ButtonLocation,combine.Room1,combine.Room2);
				newCombines.Add(newCombine);
			}

			return newCombines;
		}

	}
}
