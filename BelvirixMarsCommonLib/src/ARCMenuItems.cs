/*
 * Wraps an ArrayList of menu items behind the non-generic ICollection interface. Items are
 * appended with Add and then read or replaced by position through the indexer. Enumeration, Count
 * and CopyTo pass straight through to the inner list. The attribute list lets XmlSerializer accept
 * the derived item types stored here.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// The data of a modular ARC: slot 0 holds its ARCPreferences and slot 1 its menu item.
    /// XmlInclude lets XmlSerializer write and read the derived item types stored here; it
    /// lists every item type of the K1e, MIC, SW4e and SWK panels.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ARCPreferences))]
    [XmlInclude(typeof(ARCVolume))]
    [XmlInclude(typeof(ARCK1Configuration))]
    [XmlInclude(typeof(ArcK1eMuteVolume))]
    [XmlInclude(typeof(ArcK1ePageStationVolume))]
    [XmlInclude(typeof(ArcK1ePresetVolume))]
    [XmlInclude(typeof(ArcK1eSelectSetVolume))]
    [XmlInclude(typeof(ArcK1eSourceSelectVolume))]
    [XmlInclude(typeof(ARCMICPushToTalk))]
    [XmlInclude(typeof(ARCMicPresetPreset))]
    [XmlInclude(typeof(ARCMicPreset))]
    [XmlInclude(typeof(ARCMicMute))]
    [XmlInclude(typeof(ARCMicOC))]
    [XmlInclude(typeof(ARCMICMuteMute))]
    [XmlInclude(typeof(ARCMicTwoOC))]
    [XmlInclude(typeof(ARCMICMutePTT))]
    [XmlInclude(typeof(ARCMICSourceSelectPTT))]
    [XmlInclude(typeof(ARCMICSourceSelectMute))]
    [XmlInclude(typeof(ARCMICPresetPTT))]
    [XmlInclude(typeof(ARCMICPageStationPTT))]
    [XmlInclude(typeof(ArcSW4eMuteVolume))]
    [XmlInclude(typeof(ArcSW4eSourceSelectVolume))]
    [XmlInclude(typeof(ArcSW4ePresetVolume))]
    [XmlInclude(typeof(ArcSW4ePageStationVolume))]
    [XmlInclude(typeof(ARCSW4Mute))]
    [XmlInclude(typeof(ARCSW4OC))]
    [XmlInclude(typeof(ARCSW4PageStation))]
    [XmlInclude(typeof(ARCSW4Preset))]
    [XmlInclude(typeof(ARCSW4Select))]
    [XmlInclude(typeof(ARCSWKMuteVolume))]
    [XmlInclude(typeof(ARCSWKSourceSelectVolume))]
    [XmlInclude(typeof(ARCSWKSelectSet))]
    [XmlInclude(typeof(ARCSWKPresetVolume))]
    [XmlInclude(typeof(ARCSWKPageStationVolume))]
    public class ARCMenuItems : ICollection
    {
        public string CollectionName = "";
        // Insertion order gives each item its index, and the list starts empty, so any indexer use
        // before Add throws ArgumentOutOfRangeException.
        private ArrayList menuItemArray = new ArrayList();

        /// <summary>
        /// The setter replaces the item at index, which must already exist.
        /// </summary>
        public ARCMenuItemData this[int index]
        {
            // The cast throws InvalidCastException if an element is not an ARCMenuItemData.
            get { return (ARCMenuItemData)menuItemArray[index]; }
            // ArrayList does not grow on set; with two items, index 2 throws
            // ArgumentOutOfRangeException instead of appending.
            set { menuItemArray[index] = value; }
        }

        #region ICollection Members

        public void CopyTo(Array a, int index)
        {
            // Copies element references into the target from index on, and throws if the target is
            // too small.
            menuItemArray.CopyTo(a, index);
        }

        public int Count
        {
            get { return menuItemArray.Count; }
        }

        public object SyncRoot
        {
            // Locks taken on SyncRoot lock this wrapper rather than the inner list.
            get { return this; }
        }

        public bool IsSynchronized
        {
            // No locking is done here, so callers sharing the collection across threads must lock
            // SyncRoot.
            get { return false; }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            // Calling Add or the indexer setter during enumeration makes the next MoveNext throw
            // InvalidOperationException.
            return menuItemArray.GetEnumerator();
        }

        #endregion

        public void Add(ARCMenuItemData newMenuItem)
        {
            // Appends at index Count; the first Add lands at 0 and the second at 1.
            menuItemArray.Add(newMenuItem);
        }
    }
}
