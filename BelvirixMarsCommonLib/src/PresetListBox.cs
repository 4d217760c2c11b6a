/*
 * Shows the Preset objects of a Presets collection as list items, filtered by two masks: scope
 * (Global versus every other type) and set state. Either load method stores the collection and the
 * masks, then rebuilds the items. Later calls to RefreshList apply the same stored masks again.
 */
using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Summary description for PresetListBox.
	/// </summary>
	public class PresetListBox : ListBox
	{
							
		private Presets m_presets = null;
		private PresetListScopeMask m_scopeMask;
		private PresetListSetMask m_setMask;

		public void loadPresets(Presets presets)
		{
			m_presets = presets;
			m_scopeMask = PresetListScopeMask.Both;
			m_setMask = PresetListSetMask.Both;
			this.RefreshList();
		}
		public void loadFilteredPresets(Presets presets, PresetListScopeMask scopeMask, PresetListSetMask setMask)
		{
			m_presets = presets;
			m_scopeMask = scopeMask;
			m_setMask = setMask;
			this.RefreshList();
		}

		public void selectPreset(Preset targetPreset)
		{
			selectPresetNumber(targetPreset.Number);
		}
		/// <summary>
		/// Selects the first item whose number matches and leaves the selection unchanged if none
		/// does. Every item is cast to Preset.
		/// </summary>
		public void selectPresetNumber(int presetNumber)
		{
			Preset tempPreset;
			foreach (object obj in this.Items)
			{
				tempPreset = (Preset)obj;
				if (presetNumber == tempPreset.Number)
				{
					this.SelectedItem = obj;
					break;
				}
			}
		}
		public void RefreshList()
		{
			// Before any load, this does nothing and the existing items stay.
			if (m_presets == null)
			{
				return;
			}
			Items.Clear();
			foreach(Preset p in m_presets)
			{
				if (this.inScope(p) && this.inSetMask(p))
				{
					Items.Add(p);
				}
			}
		}
		private bool inSetMask(Preset preset)
		{
			bool flag = false;
			if (preset.IsSet)
			{
				// OR-ing the Set flag into the mask leaves it unchanged exactly when the mask
				// already contains that flag, so this tests flag membership.
				flag = ((m_setMask | PresetListSetMask.Set) == m_setMask);
			}
			else
			{
				flag =  ((m_setMask | PresetListSetMask.UnSet) == m_setMask);
			}
			return flag;
		}
		private bool inScope(Preset preset)
		{
			bool flag = false;
			// Every type other than Global is treated as zone scope.
			if (preset.Type == ePresetType.Global)
			{
				flag = ((m_scopeMask | PresetListScopeMask.Global) == m_scopeMask);
			}
			else
			{
				flag =  ((m_scopeMask | PresetListScopeMask.Zone) == m_scopeMask);
			}
			return flag;
		}

		public Presets getPresets()
		{
			return m_presets;
		}
	}
}
