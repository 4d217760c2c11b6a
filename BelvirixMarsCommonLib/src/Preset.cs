using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	/////////////////////////////////////////////////////////
	// Summary:
	//		A single Mars preset in the Presets collection
	/////////////////////////////////////////////////////////
	/// <summary>
	/// A single Mars preset in the Presets collection
	/// </summary>
	[Serializable]
	public class Preset : ICloneable
	{
		public Preset()
		{
		}

        /// <summary>
        /// Remove any controller that has a controller number that matched any number in the
        /// lostToRemove list
        /// </summary>
        /// <param name="listToRemove"></param>
        public void removeControllers(ushort[] listToRemove)
        {
            // A null or empty remove list leaves presetData untouched. Otherwise presetData is
            // always replaced by a new array.
            if (listToRemove == null || listToRemove.Length == 0)
                return;

            // Loop through preset data finding items that are on the remove list
            ArrayList newlist = new ArrayList();

            try
            {
                // presetData holds pairs: a controller number at each even index and its value at
                // the next odd index.
                for (int i = 0; i < presetData.Length; i += 2)
                {
                    if (!Utility.findNumberInList(presetData[i], listToRemove))
                    {
                        newlist.Add(presetData[i]);
                        newlist.Add(presetData[i + 1]);
                    }
                }
            }
            catch (Exception)
            {
                LogFile.writeLine("");
            }
            // Pairs collected before any exception still become the new presetData. Kept pairs
            // stay in their original order.
            presetData = (ushort[])newlist.ToArray(typeof(ushort));
        }
        #region members

		/// <summary>
		/// IsSet compares the name to this text, so a preset named "Empty" counts as unset.
		/// </summary>
		private const string DEFAULT_NAME = "Empty";
        // zone controller numbers
        private const int VOLUME_BASE = 7147;
        /// <summary>
        /// Zone controller numbers step by 100 per zone index. For zone index 2, volume is 7147 +
        /// 200 = 7347 and mute is 7348.
        /// </summary>
        private const int MUTE_BASE = 7148;
        /// <summary>
        /// Select numbers step by 2 per zone index, so Select and Select2 interleave: 21/22 for
        /// index 0, 23/24 for index 1.
        /// </summary>
        private const int SELECT_BASE = 21;
        private const int SELECT2_BASE = 22;
        private const int ZONEMIX_VOLUME_BASE = 6101;
        private const int ZONEMIX_MUTE_BASE = 6301;
        private const int OUTPUT_ROUTE_BASE = 2181;

		/// <summary>
		/// The name of this preset
		/// </summary>
		private string m_name = DEFAULT_NAME;

		/// <summary>
		/// The number of this preset in the global preset frame
		/// </summary>
		private int m_number;

		/// <summary>
		/// The starting number relative to the Mars starting #
		/// </summary>
		private int startingNumber = 1;

		/// <summary>
		/// The variable contains flags that tell us what zone controllers are on in this preset
		/// </summary>
		private PresetZoneFlagCollection m_zoneFlags;

		/// <summary>
		/// The type of preset this is, Global or Zone.
		/// </summary>
		private ePresetType m_type;

		/// <summary>
		/// This is raw preset data
		/// </summary>
		public UInt16[] presetData;

		/// <summary>
		/// This flag tells us whether we have to download this preset in the next download
		/// </summary>
		public bool NeedsDownloading = false;

        /// <summary>
        /// This data used by on screen custom presets only.
        /// </summary>
        public CustomPreset CustomPresetData = null;

        /// <summary>
        /// This is used to simply to tell whether we should places the request for a global preset on
        /// the clear parameter or the save parameter. For some reason they reversed the Clear and Save
        /// commands.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ePresetEditMode EditMode;

		#endregion

		#region Helper Methods

		/// <summary>
		/// Get the number of different controllers types this preset has, were controller type is 
		/// volume for zone 2 or mute for zone 1
		/// </summary>
		/// <returns></returns>
		public int getZoneFlagCount()
		{
			// Counts one per flag set per zone, over nine flags. BGM, Delay and VolumeMute are
			// counted here but add no IDs in getZoneControllerList, so the two results can differ.
			// ZonesFlags must be non-null and hold ZoneCount entries.
			int count = 0;

			for (int i = 0 ; i < Preset.ZoneCount ; i++)
			{
				if ( cnvBool(ZonesFlags[i], ePresetFlags.Volume) )
					count++;

				if ( cnvBool(ZonesFlags[i], ePresetFlags.Mute) )
					count++;
				
				if ( cnvBool(ZonesFlags[i], ePresetFlags.Select) )
					count++;

				if ( cnvBool(ZonesFlags[i], ePresetFlags.Select2) )
					count++;
				
				if ( cnvBool(ZonesFlags[i], ePresetFlags.ZoneMix) )
					count++;

				if ( cnvBool(ZonesFlags[i], ePresetFlags.VolumeMute))
					count++;

				if ( cnvBool(ZonesFlags[i], ePresetFlags.BGM) )
					count++;

				if ( cnvBool(ZonesFlags[i], ePresetFlags.Delay) )
					count++;

				if ( cnvBool(ZonesFlags[i], ePresetFlags.OutputRoute) )
					count++;	        
			}

			return count;
		}

        /// <summary>
        /// Gets the controller ID list for this preset. NOTE: This does not
        /// return the values...just the ID's
        /// </summary>
        /// <returns></returns>
        private List<int> getZoneControllerList()
        {
            List<int> list = new List<int>();

            for (int i = 0; i < Preset.ZoneCount; i++)
            {
                if (cnvBool(ZonesFlags[i], ePresetFlags.Select))
                {
                    int num = SELECT_BASE + (i * 2);
                    list.Add(num);
                }
                if (cnvBool(ZonesFlags[i], ePresetFlags.Volume))
                {
                    int num = VOLUME_BASE + (i * 100);
                    list.Add(num);
                }
                if (cnvBool(ZonesFlags[i], ePresetFlags.Mute))
                {
                    int num = MUTE_BASE + (i * 100);
                    list.Add(num);
                }
                if (cnvBool(ZonesFlags[i], ePresetFlags.Select2))
                {
                    int num = SELECT2_BASE + (i * 2);
                    list.Add(num);
                }
                if (cnvBool(ZonesFlags[i], ePresetFlags.ZoneMix))
                {
                    // loop through all 12 of the volume and mute controllers for
                    // each zone
                    for (int j = 0; j < 12; j++)
                    {
                        // For zone index 1, ZoneMix adds volumes 6117..6128 and mutes 6317..6328.
                        int num = ZONEMIX_VOLUME_BASE + (i * 16) + j;
                        list.Add(num);

                        num = ZONEMIX_MUTE_BASE + (i * 16) + j;
                        list.Add(num);
                    }
                }
                if (cnvBool(ZonesFlags[i], ePresetFlags.OutputRoute))
                {
                    // loop through all 6 of the output routes for each zone
                    for (int j = 0; j < 6; j++)
                    {
                        // Output routes step by 1 per zone and 100 per route. Zone index 1 gives
                        // 2182, 2282, ... 2682.
                        int num = OUTPUT_ROUTE_BASE + (i) + (j * 100);
                        list.Add(num);
                    }
                }
            }

            // IDs come out ascending whatever order the flags are checked in. With ZoneCount at 6
            // the ranges never overlap, so the list has no duplicates.
            list.Sort();

            return list;
        }

        /// <summary>
        /// Combine a list of controller numbers and a list of controller
        /// values and create a list of pairs.
        /// </summary>
        /// <param name="controllerNumbers"></param>
        /// <param name="controllerValues"></param>
        /// <returns></returns>
        public static ushort[] combineListsIntoPairs(int[] controllerNumbers, ushort[] controllerValues)
        {
            // controllerValues must be at least as long as controllerNumbers. Numbers above 65535
            // wrap when cast to ushort. [7147, 7148] with [10, 1] gives [7147, 10, 7148, 1].
            ushort[] pairs = new ushort[controllerNumbers.Length * 2];

            for (int i = 0; i < controllerNumbers.Length; i++)
            {
                pairs[i * 2]   = (ushort) controllerNumbers[i];
                pairs[i * 2 + 1] = controllerValues[i];
            }
            
            return pairs;
        }

        /// <summary>
        /// When the user double clicks on a column in the data grid, this will change the data for all the
        /// rows in that columns to the opposite of what the first row has. So if the first row is checked, all
        /// rows will be unchecked.  If the first row is unchecked all rows will be checked.  This is very
        /// useful for people editing presets.
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="column"></param>
        /// <param name="startRow"></param>
        /// <param name="endRow"></param>
        public static void toogleGridColumn(DataGridView grid, int column, int startRow, int endRow)
        {
            bool newValue = false;

            // check for any cells that are false
            for (int i=startRow ; i<=endRow ; i++)
            {
                // The rows are checked, not just the first one: if any cell in the range is
                // unchecked, all become checked, and only when every cell is checked do they all
                // clear. endRow is inclusive, and a null cell value throws on the cast.
                if ( (bool) grid.Rows[i].Cells[column].Value == false)
                {
                    newValue = true;
                    break;
                }
            }

            // set all cells to the new value
            for (int i=startRow ; i<=endRow ; i++)
            {
                grid.Rows[i].Cells[column].Selected = false;
                grid.Rows[i].Cells[column].Value = newValue;
            }
        }

        /// <summary>
        /// Gets the controller ID list for this preset. NOTE: This does not
        /// return the values...just the ID's. This returns it as an array.
        /// </summary>
        /// <returns></returns>
        public int[] getZoneControllerListAsArray()
        {
            List<int> list = getZoneControllerList();
            int[] array = new int[list.Count];
            list.CopyTo(array);

            return array;
        }

        /// <summary>
        /// This method will take the current controller values for this custom preset and
        /// update the preset raw data just before we begin editing so that if you cancel
        /// editing, you'll see the preset you last edited. It begins by looking at all the
        /// CheckedItems list to see if that controller is in the preset data. If it is,
        /// it sets it new value. It does this because the preset only holds the controller
        /// values that need to change from preset to preset. NOTE: a custom preset data is the
        /// same as a Global preset. The only difference is that it uses the preset raw data
        /// structure to hold the controller values and yet DOESN'T change this value in
        /// the DSP (i.e., on screen) where a global preset does change the controller values
        /// on screen.  
        /// </summary>
        public void refreshCustomPreset()
        {
            // create a dictionary object out of the original
            Dictionary<int, int> originalHash = new Dictionary<int, int>();

            // holds the values of the checked items
            ushort[] checkedValues = new ushort[CustomPresetData.CheckedItems.Length * 2];
            
            // CustomPresetData must be non-null. A controller number that appears twice in
            // OriginalData makes Dictionary.Add throw.
            for (int i = 0; i < CustomPresetData.OriginalData.Length; i += 2)
            {
                originalHash.Add(CustomPresetData.OriginalData[i], CustomPresetData.OriginalData[i + 1]);
            }

            // loop through all checked items and find their values
            for (int i = 0; i < CustomPresetData.CheckedItems.Length; i++)
            {
                int value=0;
                bool ret = originalHash.TryGetValue(CustomPresetData.CheckedItems[i], out value);

                // Save the controller number and its value if the controllerID is in the OriginalData
                if (ret == true)
                {
                    // A checked item missing from OriginalData leaves a 0/0 pair in its slot, so
                    // the array always has one pair per checked item.
                    checkedValues[i * 2] = (ushort) CustomPresetData.CheckedItems[i];
                    checkedValues[i * 2 + 1] = (ushort) value;
                }
            }

            this.setControllerValues(checkedValues, checkedValues.Length);
        }

        /// <summary>
        /// replaces the raw data as a member variable with the new raw data and
        /// sets up a new array.
        /// </summary>
        /// <param name="newData"></param>
        /// <param name="newSize"></param>
        public void setControllerValues(ushort[] newData, int newSize)
        {
            // create an array the correct size
            presetData = new UInt16[newSize];

            // copy the old data into the new data area
            if (newSize > 0)
            {
                // Copies only the first newSize entries into a new array, so later changes to
                // newData do not reach this preset. newData must hold at least newSize values.
                for (int i = 0 ; i < newSize ; i++)
                {
                    presetData[i] = newData[i];
                }
            }
        }

        /// <summary>
        /// Returns true if all of f2's values are within f1's values
        /// </summary>
        /// <param name="f1"></param>
        /// <param name="f2"></param>
        /// <returns></returns>
        private bool cnvBool(ePresetFlags f1, ePresetFlags f2)
        {
            // True when every bit of f2 is also set in f1. For example, f1 = Volume|Mute and f2 =
            // Mute gives true. A flag made of several bits matches only when all of them are set.
            return ((f1 | f2) == f1);
        }

        #endregion

        /// <summary>
        /// Constructor to create a non empty preset
        /// </summary>
		public Preset(int dummy)
		{
			// The argument is ignored. presetData gets one element instead of null, so Clone and
			// the Length-based loops have an array to read.
			presetData = new UInt16[1];
		}

		public void clear()
		{
			// Only set presets are reset. Resetting the name to DEFAULT_NAME is what makes IsSet
			// false afterwards. Number, StartingNumber and CustomPresetData are kept.
			if (this.IsSet == true)
			{
				// We specifically need to set the private members here.
				Name				= DEFAULT_NAME;
				NeedsDownloading	= false;
				m_type				= ePresetType.Global;
				presetData			= new UInt16[1];
				EditMode			= ePresetEditMode.Clear;
				m_zoneFlags			= new PresetZoneFlagCollection();
			}
		}

		#region Properties

		public string Name
		{
			get { return m_name;		}
			set { m_name = value;		}
		}

		public int Number
		{
			get { return m_number;		}
			set { m_number = value;		}
		}

		public int StartingNumber
		{
			get { return startingNumber;	}	
			set { startingNumber = value;	}
		}

		/// <summary>
		/// Only changes a controller already in the preset. Returns false for an unset preset or an
		/// absent number. The value is truncated to 16 bits.
		/// </summary>
		public bool setControllerValue(int controllerNumber, int controllerValue)
		{
			bool ret = false;

			if (IsSet == true)
			{
				for (int i = 0 ; i < presetData.Length ; i += 2)
				{
					if (presetData[i] == controllerNumber)
					{
						presetData[i+1] = (UInt16) controllerValue;	 
						ret = true;
						break;
					}
				}
			}

			return ret;
		}

        /// <summary>
        /// Returns true if this setting is not the default setting.
        /// </summary>
        public bool IsSet
        {
            get { return (m_name != DEFAULT_NAME); }
        }

        /// <summary>
        /// Give a string representation of the preset (the name essentially)
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Shows the position from the start of the range. Number 23 with StartingNumber 21
            // prints as P03.
            int num = m_number - StartingNumber + 1;
            string extra = "Global";
            if (this.Type == ePresetType.Zone)
                extra = "Custom";
            
            if (IsSet == true)
            {
                return (String.Format("{0} (P{1:D2}, {2})", m_name, num, extra));
            }

            return (String.Format("{0} (P{1:D2})", m_name, num));
        }

        #endregion

		#region ICloneable Members

		/// <summary>
		/// presetData must be non-null. EditMode is not copied. The clone gets a copy of the
		/// zone flags, all 14 slots.
		/// </summary>
		public object Clone()
		{
			Preset p = new Preset();

			p.NeedsDownloading = this.NeedsDownloading;
			p.StartingNumber = this.StartingNumber;
			p.Name = this.Name;
			p.Number = this.Number;
			if (this.ZonesFlags != null)
			{
				p.ZonesFlags = new PresetZoneFlagCollection();
				for (int i = 0; i < 14; i++)
					p.ZonesFlags[i] = this.ZonesFlags[i];
			}
			p.Type = this.Type;
			p.setControllerValues(this.presetData, this.presetData.Length);			

			// Clone the custom preset data if there is any
			if (this.CustomPresetData != null)
			{
				p.CustomPresetData = new CustomPreset();
				// Both arrays hold value types, so these copies are fully independent. Both must
				// be non-null when CustomPresetData is set.
				p.CustomPresetData.CheckedItems = (int[]) this.CustomPresetData.CheckedItems.Clone();
				p.CustomPresetData.OriginalData = (ushort[]) this.CustomPresetData.OriginalData.Clone();
			}
			return p;
		}

		#endregion

        /// <summary>
        /// Governs every zone loop, so each ZonesFlags collection must index at least this many
        /// zones.
        /// </summary>
        public static int ZoneCount = 6;

		public static int StartPreset = 21;
		public static int StopPreset = 9000;

		public ePresetType Type
		{
			get 
			{ 
				return m_type;
			}

			set 
			{ 
				m_type = value;	
				// A collection is created only when none exists, so existing flags survive setting
				// Type again. Switching to Global keeps them.
				if (m_type == ePresetType.Zone && m_zoneFlags == null)
				{
					// We create a new collection to hold the flags
					// to say what controllers are set of off on this preset
					m_zoneFlags = new PresetZoneFlagCollection();
				}
			}
		}

		public PresetZoneFlagCollection ZonesFlags
		{
			get { return m_zoneFlags; }
			set { m_zoneFlags = value; }
		}

	}
}
