/*
 * Holds one label and 16-bit value pair for enumeration menus. It displays as its label, and
 * cloning copies all fields.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// basic data for a label/value object for enumeration menus
	/// </summary>
	[Serializable()]
	public class EnumMenuItem : ICloneable
	{
		public string label= "";
		public ushort value = 0;
		public ushort maxValue = 0;

		public EnumMenuItem()
		{
		}

		public EnumMenuItem(string str, ushort val)
		{
			value = val;
			label = str;
			// The two-argument constructor sets maxValue to 15, while the parameterless one leaves
			// it at 0.
			maxValue = 15;
		}

		public EnumMenuItem(string str, ushort val, ushort maxValue)
		{
			value = val;
			label = str;
            this.maxValue = maxValue;
		}

		#region object overrides
		public override string ToString()
		{
			return label;
		}
		#endregion

        #region ICloneable Members

        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
	}
}
