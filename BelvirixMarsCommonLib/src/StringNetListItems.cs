/*
 * An ArrayList-backed collection of StringNetListItem entries loaded from an XML string list, with
 * lookup by key. createNewList builds it from every String element in the file, and getItemFromKey
 * scans it in insertion order.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml.Linq;

namespace Belvirix.Mars.CommonLib
{
    public class StringNetListItems : ICollection, ICloneable
    {
        private ArrayList menuItemArray = new ArrayList();
        public StringNetListItems()
        {
        }

        public StringNetListItem this[int index]
        {
            get
            {
                return (StringNetListItem)menuItemArray[index];
            }
        }

        /// <summary>
        /// A linear scan that returns the first match. An unknown key gives "", which cannot be
        /// told apart from an entry whose value is empty.
        /// </summary>
        public string getItemFromKey(string key)
        {
            string retVal = "";
            foreach (StringNetListItem item in this)
            {
                if (item.Key == key)
                {
                    retVal = item.Value;
                    break;
                }
            }
            return retVal;
        }

        public static StringNetListItems createNewList(string stringListFile)
        {
            StringNetListItems lst = new StringNetListItems();

            // XElement.Load throws for a missing or malformed file, and that exception is not
            // caught here.
            XElement zonesXML = XElement.Load(stringListFile);

            // Descendants finds String elements at any depth, not only direct children.
            System.Collections.Generic.IEnumerable<XElement> controlElementsList =
                from control in zonesXML.Descendants("String")
                select control;

            foreach (XElement controlElement in controlElementsList)
            {
                // An element that fails to parse is dropped, and loading goes on.
                try
                {
                    StringNetListItem newControl = new StringNetListItem(controlElement);
                    lst.Add(newControl);
                }
                catch (Exception)
                {
                }
            }

            if (lst.Count > 1)
                Console.WriteLine(lst[1].Value);

            return lst;
        }

        #region ICollection Members

        public void CopyTo(System.Array a, int index)
        {
            menuItemArray.CopyTo(a, index);
        }

        public int Count
        {
            get
            {
                return menuItemArray.Count;
            }
        }

        /// <summary>
        /// Returns this object as the lock target; the collection itself does no synchronization.
        /// </summary>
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

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return menuItemArray.GetEnumerator();
        }

        #endregion

        #region Public method
        public void Add(StringNetListItem newMenuItem)
        {
            menuItemArray.Add(newMenuItem);
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Shallow copy: the clone shares menuItemArray with the original, so an Add on either is
        /// seen by both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
