using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	public class PresetComboBox : ComboBox
	{
		private Presets m_presets;
		private PresetListScopeMask m_scopeMask;
		private PresetListSetMask m_setMask;
		private string m_FirstItemText = "";

		public PresetComboBox() : base()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}


		public string FirstItemText
		{
			get { return m_FirstItemText; }
			set { m_FirstItemText = value;}
		}

		public void selectFirstEmptyPreset()
		{
			int selectedItem = 0;
			int index = 0;

			foreach (object listItem in this.Items)
			{
				Preset preset = listItem as Preset;
				if (preset != null && !preset.IsSet)
				{
					selectedItem = index;
					break;
				}
				index++;
			}

			this.SelectedIndex = selectedItem;
		}

		public void loadPresets(Presets presets)
		{
			m_presets = presets;
			m_scopeMask = PresetListScopeMask.Both;
			m_setMask = PresetListSetMask.Both;
			RefreshList();
		}

		public void loadFilteredPresets(Presets presets, 
			                              PresetListScopeMask scopeMask, 
			                              PresetListSetMask setMask)
		{
			m_presets = presets;
			m_scopeMask = scopeMask;
			m_setMask = setMask;

			RefreshList();
		}

		// select based on a preset object
		public void selectPreset(Preset targetPreset)
		{
			if (targetPreset == null || targetPreset.IsSet == false)
			{
				if( m_FirstItemText.Length == 0 )
					this.SelectedIndex = -1;
				else
					this.SelectedIndex = 0;
			}
			else
			{
				// select based on preset number
				selectPresetNumber(targetPreset.Number);
			}
		}

		// select based on a preset number
		// will search the combo box's item list for a 
		// preset matching the passed in number
		//
		// will select the first item text entry, if there is one,
		// when no matching preset is found
		//
		public void selectPresetNumber(int presetNumber)
		{
			bool foundData = false;
			foreach (object listItem in this.Items)
			{
				if( listItem is Preset)
				{
					Preset presetItem = (Preset) listItem;
					if (presetNumber == presetItem.Number)
					{
						this.SelectedItem = listItem;
						foundData = true;
                        break;
					}
				}
			}

			// Without a first-item text entry and without a matching preset, the previous
			// selection stays as it was.
			if( foundData == false && m_FirstItemText.Length > 0 )
				this.SelectedIndex = 0;
		}

		// note: It is safe to cast the results of this call
		// regardless of what items may exist in the list,
		// this call will not return any items that are not of type Preset
		public Preset getSelectedPreset()
		{
			Preset returnPreset = null;

			try
			{
				// Selecting the first-item text entry makes this cast throw; the catch turns that
				// into null, the same result as having no selection.
				returnPreset= (Preset) this.SelectedItem;
			}
			catch
			{
				returnPreset = null;
			}

			return returnPreset;
		}

		public void RefreshList()
		{
			// With no list loaded, the current items are left untouched.
			if (m_presets == null)
				return;

			this.Items.Clear();

			// The text entry sits at index 0, ahead of every preset, which is what the index 0
			// selections in selectPreset and selectPresetNumber rely on.
			if( m_FirstItemText.Length > 0 )
				this.Items.Add(m_FirstItemText);

			foreach (Preset item in m_presets)
				if (inScope(item) && inSetMask(item))
						this.Items.Add(item);
		}

		private bool inSetMask(Preset preset)
		{
			// A flag passes when OR-ing it into the mask leaves the mask unchanged, that is, when
			// all of its bits are already in the mask.
			bool iShowIt = false;
			if (preset.IsSet)
				iShowIt = ((m_setMask | PresetListSetMask.Set) == m_setMask);
			else
				iShowIt = ((m_setMask | PresetListSetMask.UnSet) == m_setMask);

			return iShowIt;
		}

		private bool inScope(Preset preset)
		{
			bool iShowIt = false;
			// Global presets are governed by the Global bit; every other type is governed by the
			// Zone bit.
			if (preset.Type == ePresetType.Global)
				iShowIt = ((m_scopeMask | PresetListScopeMask.Global) == m_scopeMask);
			else
				iShowIt = ((m_scopeMask | PresetListScopeMask.Zone) == m_scopeMask);

			return iShowIt;
		}

		public Presets getPresets()
		{
			return m_presets;
		}
	}
}
