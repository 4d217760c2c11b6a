/*
 * Defines serializable state and data holders for presets: a power-on setting with a downloaded
 * flag and a preset number, a fixed fourteen-slot array of preset flags, an open collector state
 * shown as text, and two plain records for custom and exported presets. A PowerOnState never
 * exposes Factory, because both the getter and the setter turn it into LastKnown. Its == and !=
 * compare by value. Equals and GetHashCode keep the inherited reference behaviour, so hash-based
 * collections match states by identity rather than by the == rule.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
	[Serializable]
	public class PowerOnState : ICloneable
	{
	
		public bool WasDownloaded = false;
		public PowerOnState()
		{
		}
		/// <summary>
		/// Clears only the downloaded flag and leaves the state type and preset number as they are.
		/// </summary>
		public void Reset() 
		{
			WasDownloaded = false;
		}
		/// <summary>
		/// The getter also rewrites Factory, which covers a value that reached the field without
		/// going through this setter.
		/// </summary>
		public ePowerOnStateType PowerOnStateType
		{
			get 
			{
                if (_powerOnStateType == ePowerOnStateType.Factory)
                {
                    _powerOnStateType = ePowerOnStateType.LastKnown;
                }
                return _powerOnStateType;
			}
			set 
			{
                if (value == ePowerOnStateType.Factory)
                {
                    _powerOnStateType = ePowerOnStateType.LastKnown;
                }
                else
                {
                    _powerOnStateType = value;
                }
			}
		}
        private ePowerOnStateType _powerOnStateType = ePowerOnStateType.LastKnown;

		/// <summary>
		/// Starts at 1 and is compared by == only when the state type is Preset.
		/// </summary>
		public int PresetNumber = 1;

		#region Static Equality Operations

		public static bool operator ==(PowerOnState p1, PowerOnState p2) 
		{
            bool result = false;
            // ReferenceEquals is needed here because using == on these operands would call this
            // operator again and recurse.
            if (object.ReferenceEquals(p1, null) || object.ReferenceEquals(p2, null))
            {
                return object.ReferenceEquals(p1, p2);
            }
			// Any exception raised during the comparison is treated as not equal.
			try 
			{
                // PresetNumber matters only when both states are Preset. Two nulls are equal, and
                // a null and a non-null state are not.
                if (p1.PowerOnStateType == p2.PowerOnStateType) 
				{
                   if (p1.PowerOnStateType == ePowerOnStateType.Preset) 
					{
						if(p1.PresetNumber == p2.PresetNumber) 
						{
							result = true;
						}
					} 
					else 
					{
						result = true;
					}
				}
			}
			catch(Exception) 
			{
				result = false;
			}
			return result;
		}
		public static bool operator !=(PowerOnState p1, PowerOnState p2) 
		{
			return !(p1 == p2);
		}
		public override int GetHashCode() 
		{
			return base.GetHashCode ();
		}
		public override bool Equals(object obj) 
		{
			return base.Equals (obj);
		}
		#endregion
		/// <summary>
		/// Produces a shallow copy. All fields are value types (bool, enum, int), so the copy is
		/// fully independent of the original.
		/// </summary>
		public object Clone() 
		{
			return MemberwiseClone();
		}
	}

	[Serializable]
	public class PresetZoneFlagCollection
	{
		/// <summary>
		/// One flag entry per zone, then one per logic output: the preset editors write up to
		/// slot 13 (EditPreset: six zones and four outputs; Store780PresetForm: fourteen slots).
		/// </summary>
		private ePresetFlags[] arr = new ePresetFlags[14];
		public PresetZoneFlagCollection()
		{
		}
		/// <summary>
		/// No range check is added, so any index outside 0 to 13 throws IndexOutOfRangeException
		/// from the array.
		/// </summary>
		public ePresetFlags this[int i]
		{
			get{return arr[i];}
			set{ arr[i] = value;}
		}
	}



	/// <summary>
	/// Summary description for OpenCollectorState.
	/// </summary>
	[Serializable]
	public class OpenCollectorState
	{
		private eOpenCollectorState m_state;
		public OpenCollectorState(eOpenCollectorState state)
		{
			m_state = state;
		}
		/// <summary>
		/// NotIncluded and Off have their own text, and every other state value prints "On".
		/// </summary>
		public override string ToString ()
		{
			if (m_state == eOpenCollectorState.NotIncluded)
			{
				return "<not included>";
			}
			else
			{
				if (m_state == eOpenCollectorState.Off)
				{
					return "Off";
				}
				else
				{
					return "On";
				}
			}
		}
	}

	[Serializable()]
	public class CustomPreset
	{
		public ushort[] OriginalData;
		public int[] CheckedItems;
	}
	[ Serializable()]
	public class ExportedPreset
	{
		public string productID;
		public Preset preset;
	}
}
