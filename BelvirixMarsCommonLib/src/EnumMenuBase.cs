using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// abstract class defines basic behaviors for the Enum style HLM menus
	///  NOTE: this menu can be up to 12 items but no more.
	///  Expectation is that these items sum to 65535 broken equally like
	///   2 menus of 6 items, or 3 menus of 4 items, or 4 menus of 3 items
	///  to fill the 16 switches FAD supports or that one button will 
	///  recall 16 presets (but not all presets).
	///  
	/// </summary>
	[Serializable()]
	public class EnumMenuBase
	{
		/// <summary>
		/// Must be assigned before getLabels or getValues is called.
		/// </summary>
		public EnumMenuItems menuItems = null;


		#region helpers

		/// <summary>
		/// Returns the items in reverse order, last item first, the same order getValues uses. The
		/// two arrays therefore line up index for index.
		/// </summary>
		public int getLabels(ref string[] labels)
		{
			labels = new string[menuItems.Count];
			int idx = 0;
			for(int i=0; i<menuItems.Count; i++)
			{
				idx = menuItems.Count - 1 - i;
				labels[i] = menuItems[idx].label;
			}
			return labels.Length;
		}

		public int getValues(ref ushort[] values)
		{
			values = new ushort[menuItems.Count];
			int idx = 0;
			for(int i=0; i<menuItems.Count; i++)
			{
				idx = menuItems.Count - 1 - i;
				values[i] = menuItems[idx].value;
			}
			return values.Length;
		}

		#endregion
	}
}
