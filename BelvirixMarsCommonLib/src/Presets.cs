using System;
using System.Collections;

namespace Belvirix.Mars.CommonLib
{
	/////////////////////////////////////////////////////////
	// Summary:
	//		Serialized class to hold all our presets.
	/////////////////////////////////////////////////////////
	/// <summary>
	/// Serialized class to hold all our presets.
	/// </summary>
	[Serializable]
	public class Presets : System.Collections.ICollection , ICloneable
	{
		public readonly static int MAX_PRESETS = 50;
		public string	 CollectionName = "Presets";
		private ArrayList presetArray = new ArrayList(); 

		/// <summary>
		/// No-parm constructor, default
		/// </summary>
		public Presets()
		{
		}

		/// <summary>
		/// This Constructor creates a specified size list, all items will be 
		/// clear by default
		/// </summary>
		public Presets(int size)
		{
			// Zero or a negative size gives an empty collection.
			if (size > MAX_PRESETS)
				throw new Exception("Maximum presets exceeded. The maximum is " + MAX_PRESETS);

			// Presets are numbered from 1 up to size.
			for (int i = 1 ; i <= size ; i++)
			{
				Preset p = new Preset(1);		// Preset # and empty list
                p.Number = i;			                        
                p.StartingNumber = 1;   // Global
                p.ZonesFlags = new PresetZoneFlagCollection();  // Zone

				Add(p);
			}
		}

        // used for clone
		public Presets(int size, int startingNumber)
		{
			if (size > MAX_PRESETS)
				throw new Exception("Maximum presets exceeded. The maximum is " + MAX_PRESETS);

			for (int i = startingNumber ; i < size+startingNumber ; i++)
			{
				Preset p = new Preset(1);		// Preset # and empty list
				p.Number = i;			                        
				p.StartingNumber = startingNumber;  // Global
				p.ZonesFlags = new PresetZoneFlagCollection();  // Zone

				Add(p);
			}            
		}

		/// <summary>
		/// Adds the same Preset objects, not copies, so an edit made through this collection shows
		/// in the source collections. presets1 comes first.
		/// </summary>
		public Presets(Presets presets1, Presets presets2)
		{
			foreach (Preset a in presets1)
				this.Add(a);
			foreach (Preset a in presets2)
				this.Add(a);
		}

		/// <summary>
		/// This method calls to every hardware preset in the set and adds a prefix
		/// to the preset name (this is usually done to provide a # name to a preset).
		/// </summary>
		/// <param name="prefix"></param>
		public void addPresetNamePrefix(string prefix)
		{
			foreach (Preset p in this)
			{
				if (p.IsSet == true)
				{
					// Calling this twice adds the prefix twice. Unset presets are skipped, so they
					// keep DEFAULT_NAME and stay unset.
					p.Name = String.Format("{0}{1}", prefix, p.Name);
				}
			}
		}

		/// <summary>
		/// The setter stores the reference it is given. An index outside 0..Count-1 throws.
		/// </summary>
		public Preset this[int index] 
		{
			get
			{
				return ((Preset)presetArray[index]);
			}
			set
			{
				presetArray[index] = value;
			}
		}

		public void CopyTo(Array a, int index)
		{
			presetArray.CopyTo( a, index );
		}

		public int Count
		{
			get
			{
				return presetArray.Count;
			}
		}

		/// <summary>
		/// Returns the count of presets that are not set data (i.e. non-default data)
		/// </summary>
		public int SetCount
		{
			get 
			{ 
				int c = 0;

				foreach (Object o in presetArray)
				{
					Preset data = (Preset) o;
					if (data.IsSet == true)
						c ++;
				}

				return c;
			}
		}
		
		public object SyncRoot
		{
			get
			{
				// No locking is done; callers that share the collection across threads must lock
				// on this object themselves.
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

		public  IEnumerator GetEnumerator()
		{
			return presetArray.GetEnumerator();
		}

		public void Add(Preset newPreset)
		{
			presetArray.Add( (Object)newPreset );
		}

		#region ICloneable Members

		public object Clone()
		{
			// Each preset is deep-copied through Preset.Clone. CollectionName is not copied and
			// stays "Presets".
			Presets c = new Presets();
			foreach (Preset p in this)
			{
				c.Add((Preset) p.Clone());
			}

			return c;
		}

		#endregion
	}
}
