/*
 * Holds an ordered, non-generic collection of LinkedControlItem objects in an ArrayList. It can
 * fill a CheckedListBox from each item's Include flag and can be deep-cloned item by item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    [Serializable()]
    public class LinkedControlItems : System.Collections.ICollection , System.ICloneable
    {
        public string CollectionName = "";

        private ArrayList itemArray = new ArrayList();

        public LinkedControlItems()
        {
        }

        public LinkedControlItem this[int index]
        {
            get
            {
                return (LinkedControlItem)itemArray[index];
            }
        }

        public void CopyTo(Array a, int index)
        {
            itemArray.CopyTo(a, index);
        }

        /// <summary>
        /// The list is cleared first, and each entry's check mark comes from its Include flag;
        /// checking or unchecking in the box does not write back to Include here.
        /// </summary>
        public void FillListBox(CheckedListBox lst)
        {
            lst.Items.Clear();
            for (int i = 0; i < this.Count; i++)
                lst.Items.Add(this[i], this[i].Include);
        }

        #region ICollection Members

        public int Count
        {
            get { return this.itemArray.Count; }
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
            return this.itemArray.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Duplicates and null are not checked, so the same item can appear more than once.
        /// </summary>
        public void Add(LinkedControlItem newItem)
        {
            itemArray.Add(newItem);
        }

        #region ICloneable Members

        /// <summary>
        /// Each item is cloned, so Include flags can change on the copy alone, but CollectionName
        /// is not carried over and stays "".
        /// </summary>
        public object Clone()
        {
            LinkedControlItems c = new LinkedControlItems();
            foreach (LinkedControlItem i in this)
                c.Add((LinkedControlItem)i.Clone());
            return c;
        }

        #endregion
    }
}
