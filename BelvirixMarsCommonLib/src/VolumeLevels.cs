/*
 * Keeps an enumerated volume menu's steps in an ArrayList that only Add fills, and exposes them by
 * index, count and enumeration through ICollection. Clone builds a new collection with the same
 * name and a copy of each step, in the same order.
 */
using System;
using System.Collections;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// The steps of an enumerated volume menu (ARC2EnumeratedVolume.menuItems), in menu order.
    /// </summary>
    [Serializable]
    public class VolumeLevels : ICollection, ICloneable
    {
        public string CollectionName = "";
        /// <summary>
        /// Add is the only writer, so every entry is a VolumeLevel and the indexer's cast holds.
        /// </summary>
        private ArrayList itemArray = new ArrayList();

        public VolumeLevels()
        {
        }

        /// <summary>
        /// Read-only; an index outside 0 to Count-1 makes ArrayList throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public VolumeLevel this[int index]
        {
            get { return (VolumeLevel)itemArray[index]; }
        }

        #region ICollection Members

        public void CopyTo(Array a, int index)
        {
            itemArray.CopyTo(a, index);
        }

        public int Count
        {
            get { return itemArray.Count; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return itemArray.GetEnumerator();
        }

        #endregion

        public void Add(VolumeLevel newVolumeLevel)
        {
            itemArray.Add(newVolumeLevel);
        }

        #region ICloneable Members

        /// <summary>
        /// Each level is cloned, so editing the copy never changes the original's levels.
        /// </summary>
        public object Clone()
        {
            VolumeLevels levels = new VolumeLevels();
            levels.CollectionName = this.CollectionName;
            foreach (VolumeLevel level in this)
            {
                // VolumeLevel.Clone is a member-wise copy, so the Label strings are shared, which
                // is harmless because strings cannot change.
                levels.Add((VolumeLevel)level.Clone());
            }
            return levels;
        }

        #endregion
    }
}
