/*
 * Models a volume control that steps through a fixed list of named levels in menuItems, using
 * currItem as the selected index, with -1 meaning nothing is chosen yet. getLabels and getValues
 * export the list in reverse order, and getValues maps levels that sit exactly on the range ends
 * to ControlNetCom.MAX and OFF. setCurrentItem selects the entry whose scaled controller value is
 * nearest an incoming value. onUp and onDown move the index and return the chosen label and value.
 * All scaling goes through Controller.getControlNetValue, using the range that setRS485Controller
 * copies from a Zone.
 */
using System;
using System.Xml.Serialization;


namespace Belvirix.Mars.CommonLib
{
	[Serializable]
	public class ARC2EnumeratedVolume : ICloneable
	{
		private float maxLevel = 0.0f;
		private float minLevel = 0.0f;
		[XmlIgnore()]
		private int currItem = -1;
	    public VolumeLevels menuItems = null;

		public ARC2EnumeratedVolume()
		{
			// number of items
			menuItems = new VolumeLevels();
		}

		public float MaxLevel
		{
			get { return maxLevel;  }
			set { maxLevel = value; }
		}

		public float MinLevel
		{
            get { return minLevel; }
            set { minLevel = value;  }
		}

		private float TotalResolution
		{
			get
			{
				return MaxLevel - MinLevel;
			}
		}

        public void setRS485Controller(Zone theController)
        {
            maxLevel = theController.MaxVolume;
            minLevel = theController.MinVolume;
        }

		/// <summary>
		/// The array is filled last item first, so labels[0] is menuItems[Count - 1]; on an empty
		/// list the ref array is left untouched and 0 is returned.
		/// </summary>
		public int getLabels(ref string[] labels)
		{
            if (menuItems.Count <= 0)
                return 0;

			labels = new string[menuItems.Count];
			int idx = menuItems.Count;
			for(int i=0; i<menuItems.Count; i++)
			{
				labels[i] = menuItems[--idx].Label;
			}
			return labels.Length;
		}

		
		public int getValues(ref ushort[] values)
		{
            if (menuItems.Count <= 0)
                return 0;

			values = new ushort[menuItems.Count];
			int idx = menuItems.Count;
			for(int i=0; i<menuItems.Count; i++)
			{
				float fLevel = menuItems[--idx].Value;
				// This is an exact float comparison, so only levels equal to the range ends get
				// the fixed MAX and OFF codes; all other levels are scaled.
				if (fLevel == MaxLevel)
					values[i] = (ushort)ControlNetCom.MAX;
				else if (fLevel == MinLevel)
					values[i] = (ushort)ControlNetCom.OFF;
				else
                    values[i] = (ushort)getControlNetValue(fLevel);
			}
			return values.Length;
		}

		private int getControlNetValue(float floatValue)
		{
			return Controller.getControlNetValue(floatValue, MinLevel, TotalResolution);
		}
		
		private int getMaxIndex()
		{
			return menuItems.Count - 1;
		}

		public void setCurrentItem(int controllerValue)
		{
			// In this nearest-match search, the strict < keeps the earliest of equally close
			// entries; if no entry comes closer than ControlNetCom.MAX, currItem keeps its
			// previous value.
			int matchDiff = ControlNetCom.MAX;  // start with max
			for (int i=0; i < menuItems.Count; i++)
			{
				VolumeLevel itemLevel = menuItems[i];
				int val = getControlNetValue(itemLevel.Value);
				int diff = Math.Abs(controllerValue - val);
				if (diff < matchDiff)
				{
					matchDiff = diff;
					currItem = i;
				}
			}
		}

		public EnumMenuItem getCurrentItem()
		{
			if(menuItems.Count == 0)
				return null;

			// With nothing selected, the last entry is used and stored as the selection.
			if(currItem == -1)
				currItem = getMaxIndex();

			ushort mdsVal = (ushort)getControlNetValue(menuItems[currItem].Value);
			EnumMenuItem emi = new EnumMenuItem(menuItems[currItem].Label, mdsVal);

			return emi;
		}
			
		public EnumMenuItem onDown()
		{
			if (currItem == -1)
			{
				currItem = getMaxIndex();
			}
			else
			{
				// The index moves to the next entry and stops at the last one; on an empty list it
				// stays at -1 and null is returned.
				currItem++;
			}
			if (currItem > getMaxIndex())
				currItem = getMaxIndex();

			if(menuItems.Count > 0)
			{
				ushort mdsVal = (ushort)getControlNetValue(menuItems[currItem].Value);
				EnumMenuItem emi = new EnumMenuItem(menuItems[currItem].Label, mdsVal);
				return emi;
			}

			return null;
		}

		public EnumMenuItem onUp()
		{
			if (currItem == -1)
			{
				currItem = getMaxIndex();
			}
			else
			{
				// The index moves to the previous entry and stops at 0; on an empty list it ends
				// at 0 and null is returned.
				currItem--;
			}
			if (currItem < 0)
				currItem = 0;
			
			if(menuItems.Count > 0)
			{
				ushort mdsVal = (ushort)getControlNetValue(menuItems[currItem].Value);
				EnumMenuItem emi = new EnumMenuItem(menuItems[currItem].Label, mdsVal);
				return emi;
			}

			return null;
		}

		#region ICloneable Members

		/// <summary>
		/// The copy gets the range and a cloned list, while its currItem stays at -1.
		/// </summary>
		public object Clone()
		{
			ARC2EnumeratedVolume d = new ARC2EnumeratedVolume();
			d.MinLevel = MinLevel;
			d.MaxLevel = MaxLevel;
			d.menuItems = (VolumeLevels)menuItems.Clone();
			return d;
		}

		#endregion
	}
}
