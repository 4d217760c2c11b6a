using System;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// Chooses what the device does at power on: come back in the state it was in when it was
    /// switched off, or recall one stored preset. The state passed in is not changed; the caller
    /// reads getPowerOnState when WasAccepted is true.
    /// </summary>
    public partial class SetPowerOnDefaultsForm : Form
    {
        private bool mbAccepted = false;
        private PowerOnState m_powerOnState;

        public SetPowerOnDefaultsForm(PowerOnState powerOnState, Presets presets)
        {
            InitializeComponent();

            m_powerOnState = (PowerOnState)powerOnState.Clone();

            // Only stored presets can be recalled at power on.
            presetComboBox.loadFilteredPresets(presets, PresetListScopeMask.Both, PresetListSetMask.Set);
            optPreset.Enabled = (presetComboBox.Items.Count > 0);

            if (presetComboBox.Items.Count > 0)
            {
                presetComboBox.SelectedIndex = 0;
                presetComboBox.selectPresetNumber(m_powerOnState.PresetNumber);
            }

            // Setting Checked raises CheckedChanged, which enables the preset list.
            if (m_powerOnState.PowerOnStateType == ePowerOnStateType.Preset && optPreset.Enabled)
            {
                optPreset.Checked = true;
            }
            else
            {
                optLastKnown.Checked = true;
            }
            updatePresetList();
        }

        public bool WasAccepted
        {
            get { return mbAccepted; }
        }

        /// <summary>
        /// A copy of the state passed in, carrying the user's choice. The preset number is only
        /// changed when a preset was chosen.
        /// </summary>
        public PowerOnState getPowerOnState()
        {
            return m_powerOnState;
        }

        private void updatePresetList()
        {
            presetComboBox.Enabled = optPreset.Checked;
        }

        private void optPreset_CheckedChanged(object sender, EventArgs e)
        {
            updatePresetList();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (optPreset.Checked)
            {
                Preset preset = presetComboBox.getSelectedPreset();
                if (preset == null)
                {
                    string caption = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);
                    MessageBox.Show("Please select the preset to recall at power on.", caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                m_powerOnState.PowerOnStateType = ePowerOnStateType.Preset;
                m_powerOnState.PresetNumber = preset.Number;
            }
            else
            {
                m_powerOnState.PowerOnStateType = ePowerOnStateType.LastKnown;
            }

            mbAccepted = true;
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            mbAccepted = false;
            DialogResult = DialogResult.Cancel;
            Hide();
        }
    }
}
