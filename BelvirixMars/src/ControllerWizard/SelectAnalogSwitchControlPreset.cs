using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page that picks the presets a Switch / Control Voltage recalls when it becomes
    /// active and when it becomes inactive.
    /// </summary>
    public partial class SelectAnalogSwitchControlPreset : WizardPageBase
    {
        private AnalogSwitchData m_switchData;

        public SelectAnalogSwitchControlPreset()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offers the stored presets of the site.
        /// </summary>
        public void setPresetData(Presets presets)
        {
            cboPresetOn.loadFilteredPresets(presets, PresetListScopeMask.Both, PresetListSetMask.Set);
            cboPresetOff.loadFilteredPresets(presets, PresetListScopeMask.Both, PresetListSetMask.Set);
        }

        public AnalogSwitchData SwitchData
        {
            get
            {
                m_switchData.PresetParam = cboPresetOn.getSelectedPreset();
                m_switchData.PresetOffParam = cboPresetOff.getSelectedPreset();
                return m_switchData;
            }
            set
            {
                m_switchData = value;
                cboPresetOn.selectPreset(m_switchData.PresetParam);
                cboPresetOff.selectPreset(m_switchData.PresetOffParam);
            }
        }
    }
}
