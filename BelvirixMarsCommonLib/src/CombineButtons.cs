/*
 * Wraps an ArrayList of CombineButton objects behind ICollection, with indexed reads, add, remove,
 * clear and enumeration in insertion order. getCombineDataList walks the buttons in that order and
 * collects each button's getCombineInfo result into a new Combines collection. SyncRoot returns
 * the instance itself and IsSynchronized is false, so callers sharing it across threads must lock
 * on it themselves.
 */
using System;
using System.Collections;

namespace Belvirix.Mars.CommonLib
{
    public class CombineButtons : ICollection
    {
        public string CollectionName = "RoomCollection";
        private ArrayList contArray = new ArrayList();
        /// <summary>
        ///  Returns the CombineButton item at the specified index in the CombineButtons
        ///  collection
        /// </summary>
        public CombineButton this[int index]
        {
            get
            {
                // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the
                // underlying ArrayList.
                return (CombineButton)contArray[index];
            }
        }
        public Combines getCombineDataList()
        {
            Combines combines = new Combines();

            foreach (CombineButton cb in this)
            {
                combines.Add(cb.getCombineInfo());
            }
            return combines;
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

		public void Remove(CombineButton button)
		{
			contArray.Remove(button);
		}
        public void Clear()
        {
            contArray.Clear();
        }
        public void Add(CombineButton button)
        {
            contArray.Add(button);
        }
    }
}
