/*
 * Holds the settings and the cursor state for menu pages: toggle pages with two items, selection
 * pages filtered by per-item flags, and preset lists. Each page moves with onUp and onDown, which
 * either wrap or clamp according to menuWrap. ARC2MenuItemData uses its ARCMenuType to pick which
 * of these data objects to build, and Clone uses the same type to pick which one to copy.
 * ARC2MenuItems and ARC2Menus wrap ArrayLists as typed collections, and ARC2Menu combines items,
 * preferences and an address from which it builds display and web address strings. Cursor fields
 * are private, so XML serialization does not store them and a loaded page starts from its default
 * position.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// toggle page for an ARC.
    /// </summary>
    [Serializable]
    public class ARC2Mute : EnumMenuBase, ICloneable
    {
        /// <summary>
        /// does the controll usually wrap from 0% to 100% or otherwise?
        /// </summary>
        public bool menuWrap;

        /// <summary>
        /// These defaults let the parameterless constructor, which XML serialization needs, produce
        /// a mute page when no arguments are given.
        /// </summary>
        public eTogglePageType toggleType = eTogglePageType.mute;
        public eMenuArcType menuArcType = eMenuArcType.arc2;
        [XmlIgnore]
        private int currItem;
        /// <summary>
        /// Set to 1 because each constructor branch adds exactly two items; onDown clamps against
        /// this value instead of the list count.
        /// </summary>
        [XmlIgnore]
        private int maxItemIndex = 1;

        /// <summary>
        /// constructor.
        /// </summary>
        public ARC2Mute()
        {
        }

        /// <summary>
        /// Builds the two-item list for the given toggle type: the first item carries CN_TRUE and
        /// the second CN_FALSE. roomCombine gets the Combined and Un-comb labels, and the other
        /// three listed types get On and Off. A toggle type matched by no branch leaves the list
        /// empty.
        /// </summary>
        public ARC2Mute(eTogglePageType toggleType, eMenuArcType menuArcType)
        {
            menuItems = new EnumMenuItems();
            this.toggleType = toggleType;
            this.menuArcType = menuArcType;
            if (toggleType == eTogglePageType.mute)
            {
                menuItems.Add(new EnumMenuItem("On", ControlNetCom.CN_TRUE));
                menuItems.Add(new EnumMenuItem("Off", ControlNetCom.CN_FALSE));
            }
            else if (toggleType == eTogglePageType.openCollector)
            {
                menuItems.Add(new EnumMenuItem("On", ControlNetCom.CN_TRUE));
                menuItems.Add(new EnumMenuItem("Off", ControlNetCom.CN_FALSE));
            }
            else if (toggleType == eTogglePageType.noiseGenerator)
            {
                menuItems.Add(new EnumMenuItem("On", ControlNetCom.CN_TRUE));
                menuItems.Add(new EnumMenuItem("Off", ControlNetCom.CN_FALSE));
            }
            else if (toggleType == eTogglePageType.roomCombine)
            {
                menuItems.Add(new EnumMenuItem("Combined", ControlNetCom.CN_TRUE));
                menuItems.Add(new EnumMenuItem("Un-comb", ControlNetCom.CN_FALSE));
            }
            // Wrapping is switched on here, while the parameterless constructor leaves menuWrap
            // false.
            menuWrap = true;
        }



        /// <summary>
        /// get the current item of the control.
        /// </summary>
        /// <returns></returns>
        public EnumMenuItem getCurrentItem()
        {
            // Index 0, the CN_TRUE item, is current until setCurrentItem or a button press moves
            // the cursor.
            return menuItems[currItem];
        }

        /// <summary>
        /// Maps a value reported by the controller back to a list position by linear search. If
        /// several items share the value, the first one wins. A value that matches no item leaves
        /// the position unchanged.
        /// </summary>
        public void setCurrentItem(int controllerValue)
        {
            for (int i = 0; i < menuItems.Count; ++i)
            {
                EnumMenuItem item = menuItems[i];
                if (controllerValue == item.value)
                {
                    currItem = i;
                    return;
                }
            }
        }

        /// <summary>
        /// when the down button is pressed on the arc-2, call this function.
        /// </summary>
        public EnumMenuItem onDown()
        {
            // Example with wrap on: at index 1 the increment gives 2, which exceeds maxItemIndex,
            // so the cursor returns to 0 and the first item is returned. With wrap off it stays at
            // 1.
            ++currItem;

            if (currItem > maxItemIndex)
            {
                if (menuWrap)
                {
                    currItem = 0;
                }
                else
                {
                    currItem = maxItemIndex;
                }
            }
            return menuItems[currItem];
        }

        /// <summary>
        /// when the "up" button is pressed on the arc2, call this.
        /// </summary>
        public EnumMenuItem onUp()
        {

            // Below zero the cursor jumps to index 1, the second of the two items, when wrapping,
            // or stays at 0 otherwise.
            --currItem;
            if (currItem < 0)
            {
                if (menuWrap)
                {
                    currItem = 1;
                }
                else
                {
                    currItem = 0;
                }
            }
            return menuItems[currItem];
        }



        #region ICloneable Members

        /// <summary>
        /// Rebuilds through the two-argument constructor so toggleType and menuArcType carry over.
        /// It then replaces the generated items with a clone of the current list and copies
        /// menuWrap. The copy's cursor starts again at index 0.
        /// </summary>
        public object Clone()
        {
            ARC2Mute mm = new ARC2Mute(toggleType, menuArcType);
            mm.menuItems = (EnumMenuItems)menuItems.Clone();
            mm.menuWrap = menuWrap;
            return mm;
        }

        #endregion
    }

    /// <summary>
    /// A selection page whose offered entries are chosen by SelectionList. createRunningList copies
    /// the flagged items into runningMenuItems, and the cursor, setCurrentItem and the button
    /// handlers all work on that running list. The filtered getters index SelectionList in step
    /// with menuItems, so it needs at least as many entries as menuItems.
    /// </summary>
    [Serializable]
    public class ARC2Select : EnumMenuBase, ICloneable
    {
        /// <summary>
        /// does the controll usually wrap from 0% to 100% or otherwise?
        /// </summary>
        public bool menuWrap;

        public bool[] SelectionList;
        /// <summary>
        /// -1 means no position has been chosen yet. In that state getCurrentItem returns null, and
        /// the first button press starts from the last running item.
        /// </summary>
        private int currItem = -1;
        /// <summary>
        /// Null until createRunningList runs. getCurrentItem checks for null, but onUp, onDown and
        /// setCurrentItem use it directly, so they need createRunningList first.
        /// </summary>
        private EnumMenuItems runningMenuItems;

        /// <summary>
        /// Counts the true flags; the result sizes the arrays returned by the two filtered getters.
        /// </summary>
        private int getCheckedCount()
        {
            int count = 0;
            foreach (bool isChecked in SelectionList)
            {
                if (isChecked)
                    ++count;
            }
            return count;
        }

        /// <summary>
        /// Searches runningMenuItems rather than menuItems, so the position matches what the button
        /// handlers step through. A value that matches nothing leaves the position as it is.
        /// </summary>
        public void setCurrentItem(int controllerValue)
        {
            for (int i = 0; i < runningMenuItems.Count; ++i)
            {
                EnumMenuItem item = runningMenuItems[i];
                if (controllerValue == item.value)
                {
                    currItem = i;
                    return;
                }
            }
        }
        /// <summary>
        /// get the list of items based on the checkboxes in the list.
        /// </summary>
        public int getFilteredLabels(ref string[] labels)
        {
            // Walks menuItems from the last index down to 0, so labels come out in reverse list
            // order. Example: three items with flags {true, false, true} give a two-element array
            // holding item 2's label, then item 0's. With no flags set it returns 0 and leaves the
            // caller's array untouched.
            int count = getCheckedCount();

            if (count == 0)
                return 0;

            labels = new string[count];
            int theValueToGet = 0;
            int filteredIterator = 0;
            for (int i = 0; i < menuItems.Count; ++i)
            {
                theValueToGet = menuItems.Count - 1 - i;
                if (SelectionList[theValueToGet])
                {
                    labels[filteredIterator++] = menuItems[theValueToGet].label;
                }
            }
            return labels.Length;
        }

        /// <summary>
        /// get the list of values based on the checkboxes.
        /// </summary>
        public int getFilteredValues(ref ushort[] values)
        {

            // Uses the same reverse walk as getFilteredLabels. Called on unchanged data, each
            // value therefore sits at the same array position as its label.
            int count = getCheckedCount();

            if (count == 0)
                return 0;

            values = new ushort[count];
            int theValueToGet = 0;
            int filteredIterator = 0;
            for (int i = 0; i < menuItems.Count; ++i)
            {
                theValueToGet = menuItems.Count - 1 - i;
                if (SelectionList[theValueToGet])
                {
                    values[filteredIterator++] = menuItems[theValueToGet].value;
                }
            }
            return values.Length;
        }

        /// <summary>
        /// Starts with a new item list and sizes SelectionList from that list's count. Every flag
        /// is set true, so each item the flags cover starts out selected.
        /// </summary>
        public static ARC2Select createNew(ConfigData configData)
        {
            ARC2Select selectData = new ARC2Select();
            selectData.menuItems = new EnumMenuItems();
            selectData.SelectionList = new bool[selectData.menuItems.Count];

            for (int i = 0; i < selectData.SelectionList.Length; ++i)
            {
                selectData.SelectionList[i] = true;
            }
            return selectData;

        }

        private ushort getControlVal(ushort i)
        {
            ushort val = 0x1111;
            return (ushort)(i * val);
        }

        /// <summary>
        /// Recomputed on each call, so it always follows the latest createRunningList.
        /// </summary>
        private int getMaxIndex()
        {
            return runningMenuItems.Count - 1;
        }

        /// <summary>
        /// Rebuilds the running list from scratch in menuItems order and stores the same item
        /// objects, not copies. Call it again after changing SelectionList or menuItems. The cursor
        /// is not reset here.
        /// </summary>
        public void createRunningList()
        {
            runningMenuItems = new EnumMenuItems();
            for (int i = 0; i < menuItems.Count; ++i)
            {
                if (SelectionList[i])
                {
                    runningMenuItems.Add(menuItems[i]);
                }

            }
        }

        public EnumMenuItem getCurrentItem()
        {
            // Returns null both before any position is chosen and before createRunningList has
            // run.
            if (currItem == -1 || runningMenuItems == null)
            {
                return null;
            }
            return runningMenuItems[currItem];
        }

        /// <summary>
        /// when the down button is pressed on the arc-2, call this function.
        /// </summary>
        public EnumMenuItem onDown()
        {
            // The first press from -1 lands on the last running item, the same as onUp. Example
            // with three running items and wrap on: the first press gives index 2, and the next
            // gives 3, which exceeds 2 and wraps to 0.
            if (currItem == -1)
            {
                currItem = getMaxIndex();
            }
            else
            {
                ++currItem;
            }

            if (currItem > getMaxIndex())
            {
                if (menuWrap)
                {
                    currItem = 0;
                }
                else
                {
                    currItem = getMaxIndex();
                }
            }
            return runningMenuItems[currItem];
        }

        /// <summary>
        /// when the "up" button is pressed on the arc2, call this.
        /// </summary>
        public EnumMenuItem onUp()
        {
            // From the unset state this also jumps to the last item. After that it steps back,
            // wrapping from 0 to the last index or clamping at 0.
            if (currItem == -1)
            {
                currItem = getMaxIndex();
            }
            else
            {
                --currItem;
            }

            if (currItem < 0)
            {
                if (menuWrap)
                {
                    currItem = getMaxIndex();
                }
                else
                {
                    currItem = 0;
                }
            }
            return runningMenuItems[currItem];
        }



        #region ICloneable Members

        /// <summary>
        /// Copies menuWrap, a clone of the items and a copy of the flag array. runningMenuItems and
        /// the cursor are not carried over, so the copy needs createRunningList before its button
        /// handlers are used.
        /// </summary>
        public object Clone()
        {
            ARC2Select mm = new ARC2Select();
            mm.menuWrap = menuWrap;
            mm.menuItems = (EnumMenuItems)menuItems.Clone();
            mm.SelectionList = (bool[])SelectionList.Clone();
            return mm;
        }

        #endregion
    }

    /// <summary>
    /// A cursor over a Presets list. Unlike ARC2Select, the first press from the unset state goes
    /// to index 0 in both directions, and every accessor except the label and value getters returns
    /// null when the list is empty.
    /// </summary>
    [Serializable]
    public class ARC2Preset : ICloneable
    {
        private int currItem = -1;

        /// <summary>
        /// the list of presets that this preset knows about.
        /// </summary>
        public Presets presets;

        /// <summary>
        /// does the control usually wrap from 0% to 100% or otherwise?
        /// </summary>
        public bool menuWrap;

        /// <summary>
        /// should we put a confirmation dialog up after pressing the button?
        /// </summary>
        public bool menuButtonConfirmation = true;

        /// <summary>
        /// get the list of labels from this preset control.
        /// </summary>
        /// <param name="labels"></param>
        /// <returns></returns>
        public int getLabels(ref string[] labels)
        {
            // Fills labels in reverse list order, so position 0 gets the last preset's Name.
            // Example: presets A, B, C give {C, B, A} and return 3.
            labels = new string[presets.Count];
            int theValueToGet = 0;
            for (int i = 0; i < presets.Count; ++i)
            {
                theValueToGet = presets.Count - 1 - i;

                labels[i] = presets[theValueToGet].Name;
            }
            return labels.Length;
        }

        /// <summary>
        /// get the list of values from this preset control.
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public int getValues(ref ushort[] values)
        {
            // Uses the same reversed order as getLabels. Each Number is cast to ushort, so a
            // number outside 0 to 65535 keeps only its low 16 bits.
            values = new ushort[presets.Count];
            int theValueToGet = 0;
            for (int i = 0; i < presets.Count; ++i)
            {
                theValueToGet = presets.Count - 1 - i;

                values[i] = (ushort)presets[theValueToGet].Number;
            }
            return values.Length;
        }

        /// <summary>
        /// Reading the current item also commits the unset cursor to index 0, so a later onDown
        /// moves on to index 1 rather than staying on 0.
        /// </summary>
        public Preset getCurrentItem()
        {
            if (presets.Count == 0)
                return null;

            if (currItem == -1)
                currItem = 0;
            return presets[currItem];
        }

        /// <summary>
        /// when the down button is pressed on the arc-2, call this function.
        /// </summary>
        public Preset onDown()
        {
            if (presets.Count == 0)
                return null;

            if (currItem == -1)
            {
                currItem = 0;
            }
            else
            {
                ++currItem;
            }

            // Past the last preset the cursor returns to 0 when wrapping; otherwise it stays on
            // the last preset.
            if (currItem > presets.Count - 1)
            {
                if (menuWrap)
                {
                    currItem = 0;
                }
                else
                {
                    currItem = presets.Count - 1;

                }
            }

            return presets[currItem];
        }

        /// <summary>
        /// when the "up" button is pressed on the arc2, call this.
        /// </summary>
        public Preset onUp()
        {
            if (presets.Count == 0)
                return null;

            if (currItem == -1)
            {
                currItem = 0;
            }
            else
            {
                --currItem;
            }

            // Stepping back from 0 wraps to the last preset when wrapping, or holds at 0
            // otherwise.
            if (currItem < 0)
            {
                if (menuWrap)
                {
                    currItem = presets.Count - 1;
                }
                else
                {
                    currItem = 0;
                }
            }

            return presets[currItem];
        }



        #region ICloneable Members

        /// <summary>
        /// The memberwise copy shares the same Presets object with the original, so list changes
        /// show in both; the cursor value is copied too.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }


    /// <summary>
    /// Display and login settings for a menu. The security fields are private behind public
    /// read/write properties, and XML serialization stores them through those properties.
    /// </summary>
    [Serializable]
    public class ARC2Preferences : ICloneable
    {
        public bool clickOnceToReactivate = false;
        public bool revertToFirstMenu = false;

        public int menuBrightness = 7;
        public int inactiveBrightness = 4;
        public bool inactiveLong = true;

        private bool enableSecurity = false;
        private bool enableAutoLogoff = false;
        private string userName = "";
        private string password = "";
        private string verifyPassword = "";
        private int autoLogoffTime = 60;

        public bool EnableSecurity
        {
            get { return enableSecurity; }
            set { enableSecurity = value; }
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string VerifyPassword
        {
            get { return verifyPassword; }
            set { verifyPassword = value; }
        }

        public bool EnableAutoLogoff
        {
            get { return enableAutoLogoff; }
            set { enableAutoLogoff = value; }
        }

        public int AutoLogoffTime
        {
            get { return autoLogoffTime; }
            set { autoLogoffTime = value; }
        }
        public string idleMessage = "";

        /// <summary>
        /// A memberwise copy is enough here because every field is a value type or an immutable
        /// string.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// One menu page. menuType decides which one of volumeData, muteData, selectData or presetData
    /// the constructor fills; the others stay null. Clone follows the same mapping when it copies.
    /// </summary>
    [Serializable]
    public class ARC2MenuItemData : ICloneable
    {
        public string menuName = "";
        public Zone controlParam;
        [XmlIgnore]
        public eARC2EditMode editMode;
        public ARCMenuType menuType;

        public ARC2Volume volumeData;
        public ARC2Mute muteData;
        public ARC2Select selectData;
        public ARC2Preset presetData;

        [XmlIgnore]
        public eMenuArcType menuArcType;

        /// <summary>
        /// Leaves every data object null. Clone starts from this constructor, and XML
        /// deserialization needs it.
        /// </summary>
        public ARC2MenuItemData()
        {

        }

        /// <summary>
        /// Mute, OpenCollector, RoomCombine and NoiseGenerator all build an ARC2Mute and differ
        /// only in the toggle type that sets its labels. A Preset page also gets a Zone that covers
        /// all control types and locations. Any other menu type gets no data object. editMode
        /// starts as Add.
        /// </summary>
        public ARC2MenuItemData(ARCMenuType menuTypeIn, ConfigData configData, eMenuArcType menuArcType)
        {
            menuType = menuTypeIn;
            this.menuArcType = menuArcType;
            switch (menuType)
            {
                case ARCMenuType.Volume:
                    volumeData = new ARC2Volume();
                    break;
                case ARCMenuType.Mute:
                    muteData = new ARC2Mute(eTogglePageType.mute, menuArcType);
                    break;
                case ARCMenuType.OpenCollector:
                    muteData = new ARC2Mute(eTogglePageType.openCollector, menuArcType);
                    break;
                case ARCMenuType.RoomCombine:
                    muteData = new ARC2Mute(eTogglePageType.roomCombine, menuArcType);
                    break;
                case ARCMenuType.NoiseGenerator:
                    muteData = new ARC2Mute(eTogglePageType.noiseGenerator, menuArcType);
                    break;
                case ARCMenuType.Preset:
                    presetData = new ARC2Preset();
                    controlParam = new Zone("", 1, 0, eZoneControlType.all, eZoneLocation.all);
                    break;
                case ARCMenuType.Select:
                    selectData = ARC2Select.createNew(configData);
                    break;
            }
            editMode = eARC2EditMode.Add;
        }

        /// <summary>
        /// OpenCollector, RoomCombine, NoiseGenerator and any unlisted type fall through to
        /// Unknown. Example: a Mute page named Lobby prints as Lobby (Button).
        /// </summary>
        private string getARC2MenuTypeString(ARCMenuType menuType)
        {
            switch (menuType)
            {
                case ARCMenuType.Volume:
                    return "Volume";
                case ARCMenuType.Mute:
                    return "Button";
                case ARCMenuType.Preset:
                    return "Preset";
                case ARCMenuType.Select:
                    return "Radio Button";
            }
            return "Unknown";
        }

        public override string ToString()
        {

            return string.Format("{0} ({1})", menuName, getARC2MenuTypeString(menuType));
        }



        #region ICloneable Members

        /// <summary>
        /// Starts from the parameterless constructor so no default data is created. It then
        /// deep-copies controlParam when present, plus only the data object that menuType selects.
        /// editMode and menuArcType are not copied and keep their defaults.
        /// </summary>
        public object Clone()
        {
            ARC2MenuItemData newClone;
            newClone = new ARC2MenuItemData();
            newClone.menuName = this.menuName;
            if (this.controlParam != null)
            {
                newClone.controlParam = (Zone)this.controlParam.Clone();
            }
            newClone.menuType = this.menuType;
            switch (newClone.menuType)
            {
                case ARCMenuType.Volume:
                    newClone.volumeData = (ARC2Volume)this.volumeData.Clone();
                    break;
                case ARCMenuType.Mute:
                case ARCMenuType.OpenCollector:
                case ARCMenuType.NoiseGenerator:
                case ARCMenuType.RoomCombine:
                    newClone.muteData = (ARC2Mute)this.muteData.Clone();
                    break;
                case ARCMenuType.Select:
                    newClone.selectData = (ARC2Select)this.selectData.Clone();
                    break;
                case ARCMenuType.Preset:
                    newClone.presetData = (ARC2Preset)this.presetData.Clone();
                    break;
            }
            return newClone;
        }

        #endregion
    }


    /// <summary>
    /// Typed wrapper over an ArrayList. The indexer casts every element to ARC2MenuItemData, and
    /// Add accepts only that type.
    /// </summary>
    [Serializable]
    public class ARC2MenuItems : ICollection, ICloneable
    {
        public string CollectionName = "";
        private ArrayList menuItemArray = new ArrayList();

        public ARC2MenuItemData this[int index]
        {
            get { return (ARC2MenuItemData)menuItemArray[index]; }
        }

        #region ICollection Members

        public void CopyTo(Array a, int index)
        {
            menuItemArray.CopyTo(a, index);
        }


        public int Count
        {
            get { return menuItemArray.Count; }
        }

        public object SyncRoot
        {
            // The wrapper itself serves as the lock object, and IsSynchronized reports false, so
            // callers that share it across threads lock it themselves.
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
            return menuItemArray.GetEnumerator();
        }
        #endregion


        public void Add(ARC2MenuItemData newMenuItem)
        {
            menuItemArray.Add(newMenuItem);
        }

        #region ICloneable Members

        /// <summary>
        /// Deep copy: each item is cloned through ARC2MenuItemData.Clone, and the order is kept.
        /// </summary>
        public object Clone()
        {
            ARC2MenuItems items = new ARC2MenuItems();
            items.CollectionName = this.CollectionName;
            foreach (ARC2MenuItemData item in this)
            {
                items.Add((ARC2MenuItemData)item.Clone());
            }

            return items;
        }

        #endregion
    }

    [Serializable]
    public class ARC2Menu : Controller, ICloneable
    {
        [XmlIgnore]
        public eARC2EditMode editMode;
        public ARC2MenuItems menuItems;
        public ARC2Preferences menuPrefs;
        public bool arcWebEnabled;
        private string m_arcName = "ARC-2";
        public int rs485Address = 1;

        /// <summary>
        /// Creates empty items and default preferences so neither is null on a new menu.
        /// </summary>
        public ARC2Menu()
        {
            menuItems = new ARC2MenuItems();
            menuPrefs = new ARC2Preferences();
        }

        public string ARCName
        {
            get { return m_arcName; }
            set { m_arcName = value; }
        }

        /// <summary>
        /// arcWeb controllers are shown as AW plus their web number; all others show the raw RS-485
        /// address. Example: address 102 on an arcWeb controller gives AW3, while address 5 on
        /// another type gives 5.
        /// </summary>
        public string getAddressStr()
        {
            if (getMenuControllerType() == eControllerType.arcWeb)
            {
                return String.Format("AW{0}", getWebArcNumber());
            }

            return rs485Address.ToString();
        }

        /// <summary>
        /// An address string of all zeros yields the off-line text instead of a link. Any other
        /// string is placed into an http link unchecked.
        /// </summary>
        public string getWebArcUrl(string ipStr)
        {
            if (ipStr == "0.0.0.0")
            {
                return "(off-line)";
            }

            return String.Format(@"http://{0}", ipStr);
        }

        /// <summary>
        /// The path embeds the web number, so it changes whenever rs485Address does.
        /// </summary>
        public string getWebArcFtpUrl(string ipStr)
        {
            return String.Format(@"ftp://{0}//home/mars/arcweb{1}_eeprom", ipStr, getWebArcNumber());
        }

        /// <summary>
        /// Example: rs485Address 100 gives web number 1, and 101 gives 2. Addresses below 100 give
        /// zero or negative numbers.
        /// </summary>
        public int getWebArcNumber()
        {
            return rs485Address - 99;
        }

        /// <summary>
        /// Reports arcMenu2e in place of arcMenu when IsARC2e is set; every other type is returned
        /// as stored.
        /// </summary>
        public eControllerType getMenuControllerType()
        {
            if (cType == eControllerType.arcMenu && IsARC2e)
            {
                return eControllerType.arcMenu2e;
            }

            return cType;
        }

        #region ICloneable Members

        /// <summary>
        /// Names made only of whitespace also show as &lt;Untitled&gt;.
        /// </summary>
        public override string ToString()
        {
            if (this.ARCName.Trim() == "")
                return "<Untitled>";
            return ARCName;
        }

        /// <summary>
        /// Copies the base Controller fields and settings one by one. Of menuPrefs, only the
        /// display fields listed here are copied; the security and auto-logoff settings keep the
        /// defaults of the fresh ARC2Preferences. Menu items are deep-copied, and editMode is not
        /// copied.
        /// </summary>
        public object Clone()
        {
            ARC2Menu newClone = new ARC2Menu();

            newClone.ARCName = this.ARCName;
            newClone.cClass = this.cClass;
            newClone.cType = this.cType;
            newClone.menuPrefs.clickOnceToReactivate = this.menuPrefs.clickOnceToReactivate;
            newClone.menuPrefs.idleMessage = this.menuPrefs.idleMessage;
            newClone.menuPrefs.inactiveBrightness = this.menuPrefs.inactiveBrightness;
            newClone.menuPrefs.inactiveLong = this.menuPrefs.inactiveLong;
            newClone.menuPrefs.menuBrightness = this.menuPrefs.menuBrightness;
            newClone.menuPrefs.revertToFirstMenu = this.menuPrefs.revertToFirstMenu;
            newClone.Name = this.Name;
            newClone.rs485Address = this.rs485Address;
            newClone.arcWebEnabled = arcWebEnabled;
            newClone.menuItems = (ARC2MenuItems)this.menuItems.Clone();
            return newClone;
        }

        #endregion
    }

    /// <summary>
    /// Typed ArrayList wrapper for menus. Remove uses ArrayList.Remove, which drops the first
    /// element equal to the argument and does nothing if none matches.
    /// </summary>
    [Serializable]
    public class ARC2Menus : ICollection
    {
        public string CollectionName = "";
        private ArrayList menuArray = new ArrayList();

        public ARC2Menu this[int index]
        {
            get { return (ARC2Menu)menuArray[index]; }
        }

        public void Remove(ARC2Menu menu)
        {
            menuArray.Remove(menu);
        }

        #region ICollection Members

        public void CopyTo(Array a, int index)
        {
            menuArray.CopyTo(a, index);
        }


        public int Count
        {
            get { return menuArray.Count; }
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
            return menuArray.GetEnumerator();
        }
        #endregion


        public void Add(ARC2Menu newMenuArc)
        {
            menuArray.Add(newMenuArc);
        }
    }
}
