using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page for the volume knob of an RC-4: the volume it controls and its low and high
    /// limits.
    /// </summary>
    public partial class SelectAnalogRC4Volume : WizardPageBase
    {
        private AnalogRC4Data m_rc4Data;

        public SelectAnalogRC4Volume()
        {
            InitializeComponent();
        }

        public void setZoneData(Zones zoneData)
        {
            volumeControl.setZoneData(zoneData, eZoneControlType.all);
        }

        /// <summary>
        /// The RC-4; reading it writes the knob's volume settings into it.
        /// </summary>
        public AnalogRC4Data RC4Data
        {
            get
            {
                m_rc4Data.VolumeData = volumeControl.Volume;
                return m_rc4Data;
            }
            set
            {
                m_rc4Data = value;
                volumeControl.Volume = m_rc4Data.VolumeData;
            }
        }
    }
}
