/*
 * Holds an ordered, non-generic collection of EnumMenuItem objects in an ArrayList. The collection
 * can be rebuilt from a ListBox, can fill list and combo boxes, and can be deep-cloned item by
 * item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// a collection of basic data structures for a label/value object for enumeration menus
    /// </summary>
    [Serializable()]
    public class EnumMenuItems : System.Collections.ICollection , System.ICloneable
    {
        public string CollectionName = "";

        private ArrayList itemArray = new ArrayList();

        public EnumMenuItems()
        {
        }

        public EnumMenuItem this[int index]
        {
            get
            {
                return (EnumMenuItem)itemArray[index];
            }
        }

        public void CopyTo(Array a, int index)
        {
            itemArray.CopyTo(a, index);
        }

        public void AddListItems(ListBox lst)
        {
            // The existing items are dropped first, and every ListBox entry must be an
            // EnumMenuItem or the cast throws.
            itemArray.Clear();
            for (int i = 0; i < lst.Items.Count; i++)
                this.Add((EnumMenuItem)lst.Items[i]);
        }

        /// <summary>
        /// checkedList must have at least Count entries, and entry i sets whether item i starts
        /// checked.
        /// </summary>
        public void FillListBox(CheckedListBox lst, bool[] checkedList)
        {
            lst.Items.Clear();
            for (int i = 0; i < this.Count; i++)
                lst.Items.Add(this[i], checkedList[i]);
        }

        public void FillListBox(ListBox lst)
        {
            lst.Items.Clear();
            for (int i = 0; i < this.Count; i++)
                lst.Items.Add(this[i]);
        }

        public void FillComboBox(ComboBox cbo)
        {
			cbo.Items.Clear();
            for(int i=0; i<this.Count; i++)
            {
				cbo.Items.Add(this[i]);
            }
		}

        public void FillComboBox(ComboBox cbo, EnumMenuItem selectedItem)
        {
            cbo.Items.Clear();
            int idx = 0;
            for (int i = 0; i < this.Count; i++)
            {
                // Items are matched by value, not by reference, so the last item with an equal
                // value wins, and the index stays 0 when none match.
                if (this[i].value == selectedItem.value)
                    idx = i;

                cbo.Items.Add(this[i]);
            }
            // On an empty collection this sets index 0 on an empty combo, which WinForms rejects
            // with an exception.
            cbo.SelectedIndex = idx;
        }

        #region ICollection Members

        public int Count
        {
            get { return this.itemArray.Count; }
        }

        /// <summary>
        /// The collection itself is the lock object, and because IsSynchronized is false, callers
        /// must lock around it themselves.
        /// </summary>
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
            return this.itemArray.GetEnumerator();
        }

        #endregion

        public void Add(EnumMenuItem newVolumeLevel)
        {
            itemArray.Add(newVolumeLevel);
        }

        #region ICloneable Members

        /// <summary>
        /// Each item is cloned, so the copy can be edited independently, but CollectionName is not
        /// carried over and stays "".
        /// </summary>
        public object Clone()
        {
            EnumMenuItems emi = new EnumMenuItems();
            foreach(EnumMenuItem i in this)
                emi.Add((EnumMenuItem)i.Clone());
            return emi;
        }

        #endregion
    }
}
