using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// First page of an RC-4: its name and what its six position selector does (select a source,
    /// or recall a preset). The volume knob is set up later.
    /// </summary>
    public partial class SelectAnalogRC4Settings : WizardPageBase
    {
        private AnalogRC4Data m_rc4Data;

        public SelectAnalogRC4Settings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The RC-4; reading it writes the name and the selector function into it.
        /// </summary>
        public AnalogRC4Data RC4Data
        {
            get
            {
                m_rc4Data.ARCName = txtName.Text;
                m_rc4Data.ControlType = optPreset.Checked ? eRC4ControlType.Preset : eRC4ControlType.SourceSelect;
                return m_rc4Data;
            }
            set
            {
                m_rc4Data = value;
                txtName.Text = m_rc4Data.ARCName;
                if (m_rc4Data.ControlType == eRC4ControlType.Preset)
                    optPreset.Checked = true;
                else
                    optSourceSelect.Checked = true;
            }
        }
    }
}
