using System;
using System.Linq;

using Belvirix.Mars.CommonLib.ControlNetLib;

namespace Belvirix.Mars.CommonLib
{
    #region "SW4 Pagestation personality"

    /// <summary>
    /// This is based on the pagestation personality, but it doesn't have the on/off buttons,
    /// it has a pageup/den button.
    /// </summary>
    [Serializable]
    public class ARCSW4PageStation : ARCMenuItemData, IMenuItem
    {
        #region Constants
        // The number of zones the pagestation has
        public static int MAX_ZONES = 32;

        // The number of columns the pagestation has
        public static int MAX_COLUMNS = 8;
        #endregion

        #region Member variables
        // The array of menu items
        private bool[] items;

        // Used for radio buttons, a mute button, and events
        private bool[] buttonStates;

        // Contains the next item.  This is a little confusing because the first 8 are column one,
        // the second 8 are col2, etc.  Overall, it's like a list of 32, arranged in 4 columns of 8.
        // But it's in one big list instead of multiple smaller lists.
        //
        // SO,..
        // Item 00 is in 0 (0 & maxitemIndex = 0)
        // Item 08 is in 8 (8 & maxitemIndex = 0)
        // Item 16 is in 16 & maxitemIndex = 0)
        // Item 24 is in 24 & maxitemIndex = 0)
        // Item 01 is in 1 (1 & maxitemIndex = 1)
        // Item 09 is in 9 (9 & maxitemIndex = 1)
        // Item 17 is in 17 & maxitemIndex = 1)
        // Item 25 is in 25 & maxitemIndex = 1)
        private int currItem = -1;

        // This will denote the max item index to look for when
        // moving one up and one index down
        private int maxItemIndex = 3;

        // This is the page station number
        int pageStationNumber = 1;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ARCSW4PageStation()
            :
            base(ModARCMenuType.PageStation)
        {
        }
        #endregion
        #region static
        /// <summary>
        /// This will create the class for you, based on some defaults.
        /// </summary>
        /// <returns></returns>
        public static ARCSW4PageStation CreateClass()
        {
            // Create an instance of itself
            ARCSW4PageStation ob = new ARCSW4PageStation();

            // Set the parameters
            ob.MenuName = "PageStation";
            ob.Items = new bool[ARCSW4PageStation.MAX_ZONES];
            // This is set to 0 here, whereas the field default is 1, so CreateClass instances have
            // no station until one is assigned.
            ob.PageStationNumber = 0;

            return ob;
        }

        #endregion
        #region public function
        public int getControllerNumber(int zoneNumber)
        {
            // PageStationNumber is 1-based, since getPresetNumber treats values below 1 as unset.
            // The call receives it minus one.
            return ControlNetCom.getPageStationController(PageStationNumber - 1, zoneNumber);
        }

        public int getPresetNumber(int button, bool bOn)
        {
            // A station number below 1 counts as unset and yields 0. CreateClass sets 0, so its
            // instances return 0 until PageStationNumber is assigned.
            if (pageStationNumber < 1)
                return 0;

            int presetNum = 200;
            if (!bOn)
                presetNum += 300;

            // Each button owns MAX_COLUMNS consecutive Items, and item i of that block sets bit i.
            // For example, button 1 with Items 8 and 10 true gives 200 + 1 + 4 = 205 when on, or
            // 505 when off. With 32 items, buttons 0 to 3 are valid and higher ones throw
            // IndexOutOfRangeException.
            int bitIndex = button * ARCSW4PageStation.MAX_COLUMNS;
            for (int i = 0; i <= ARCSW4PageStation.MAX_COLUMNS - 1; i++)
            {
                if (Items[i + bitIndex])
                    presetNum += 1 << i;
            }
            return presetNum;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Gets the virtual button state for a given preset mode.
        /// </summary>
        /// <param name="index">The index of the button to get</param>
        /// <returns>The state of the virtual button</returns>
        public bool getButtonState(int index)
        {
            // The array is created on first use with MAX_ZONES / MAX_COLUMNS = 32 / 8 = 4 entries,
            // so indices 0 to 3 are valid.
            if (buttonStates == null)
                buttonStates = new bool[ARCSW4PageStation.MAX_ZONES / ARCSW4PageStation.MAX_COLUMNS];

            return buttonStates[index];
        }

        /// <summary>
        /// Sets the virtual button state for a given preset mode.
        /// </summary>
        /// <param name="index">The index of the button to get</param>
        /// <param name="state">The state of the virtual button</param>
        public void setButtonState(int index, bool state)
        {
            if (buttonStates == null)
                buttonStates = new bool[ARCSW4PageStation.MAX_ZONES / ARCSW4PageStation.MAX_COLUMNS];

            buttonStates[index] = state;
        }

        /// <summary>
        /// Gets/Sets the array of values for the pagestation drop down items.
        /// </summary>
        public bool[] Items
        {
            get { return items; }
            set { items = value; }
        }

        /// <summary>
        /// Gets/Sets the virtual pagestationNumber
        /// </summary>
        public int PageStationNumber
        {
            get { return pageStationNumber; }
            set { pageStationNumber = value; }
        }
        #endregion

        #region Item-Based Functions

        /// <summary>
        /// Sets a specific item in the list.  This is equivalent to using the
        /// Items array property.
        /// </summary>
        /// <param name="item">The item to set</param>
        /// <param name="index">the index of the item to set the data for.</param>
        public void SetItem(bool state, int index)
        {
            if (index >= 0 && index < items.Length)
                items[index] = state;
            else
                throw new System.Exception("The index is outside of the valid range");
        }

        /// <summary>
        /// Gets a specific item.
        /// </summary>
        /// <param name="index">The index of the item to get</param>
        /// <returns>An array of presets that was retrieved from ControlNet.</returns>
        public bool GetItem(int index)
        {
            bool retVal = false;
            if (index >= 0 && index < items.Length)
                retVal = items[index];
            else
                throw new System.Exception("The index is outside of the valid range");

            return retVal;
        }
        
        #endregion
        #region "Helper Functions"

        /// <summary>
        /// This expands compacts the pagestation controllers into an array of labels
        /// </summary>
        /// <param name="labels">The container variable for the labels.</param>
        /// <returns>The count (used for drawing)</returns>
        public int getLabels(ref string[] labels)
        {
            // The array is sized to items.Length with null entries. The return value equals that
            // length.
            labels = new string[items.Length];

            return labels.Length;
        }

        /// <summary>
        /// This function expands the compacts the booleans into an array of ushorts
        /// </summary>
        /// <param name="values">The array of ushorts to set.</param>
        /// <returns>The length of the array</returns>
        public int getValues(ref ushort[] values)
        {
            // The array is sized to items.Length with zero entries.
            values = new ushort[items.Length];

            return values.Length;
        }
        #endregion
        #region "ConfigurableMenuitem"

        /// <summary>
        /// When the down button is pressed.
        /// </summary>
        /// <returns></returns>
        public Object onDown()
        {
            // This never goes below 0. Starting from -1, the first press lands on item 0.
            currItem--;
            if (currItem < 0)
                currItem = 0;

            return items[currItem];
        }

        /// <summary>
        /// When the up button is pressed.  In this case, it's the preset up hardware button
        /// that's pressed.
        /// </summary>
        /// <returns></returns>
        public Object onUp()
        {
            // This is capped at maxItemIndex (3), so up and down only reach items 0 to 3.
            currItem++;
            if (currItem >= maxItemIndex)
                currItem = maxItemIndex;

            return items[currItem];
        }

        #endregion
        #region ICloneable Members

        /// <summary>
        /// Make this class cloneable.
        /// </summary>
        /// <returns></returns>
        public Object Clone()
        {
            // The copy shares the items and buttonStates arrays with this instance.
            return this.MemberwiseClone();
        }

        #endregion


    }

    #endregion
}
