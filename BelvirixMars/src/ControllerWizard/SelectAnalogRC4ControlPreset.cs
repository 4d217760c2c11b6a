using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page for an RC-4 used as a preset selector: the preset each of the six positions
    /// recalls.
    /// </summary>
    public partial class SelectAnalogRC4ControlPreset : WizardPageBase
    {
        private AnalogRC4Data m_rc4Data;
        private PresetComboBox[] positions;

        public SelectAnalogRC4ControlPreset()
        {
            InitializeComponent();
            positions = new PresetComboBox[] { position1, position2, position3, position4, position5, position6 };
        }

        /// <summary>
        /// Offers the stored presets of the site.
        /// </summary>
        public void setPresetData(Presets presets)
        {
            for (int i = 0; i < positions.Length; i++)
            {
                positions[i].loadFilteredPresets(presets, PresetListScopeMask.Both, PresetListSetMask.Set);
            }
        }

        /// <summary>
        /// The RC-4; reading it writes the six presets into it (a position without a preset gets
        /// a blank one).
        /// </summary>
        public AnalogRC4Data RC4Data
        {
            get
            {
                for (int i = 0; i < positions.Length; i++)
                {
                    m_rc4Data.SetPreset(positions[i].getSelectedPreset(), i);
                }
                return m_rc4Data;
            }
            set
            {
                m_rc4Data = value;
                if (m_rc4Data.PresetData == null)
                {
                    m_rc4Data.PresetData = new Presets(positions.Length);
                }
                for (int i = 0; i < positions.Length; i++)
                {
                    Preset preset = (i < m_rc4Data.PresetData.Count) ? m_rc4Data.PresetData[i] : null;
                    positions[i].selectPreset(preset);
                }
            }
        }
    }
}
