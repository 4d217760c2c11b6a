using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page that picks the one parameter a Switch / Control Voltage controls: a mute, or a
    /// room combine. The choice is written to the switch data's ControlParam.
    /// </summary>
    public partial class SelectARCMicOneParamPage : WizardPageBase
    {
        private AnalogSwitchData m_switchData;

        public SelectARCMicOneParamPage()
        {
            InitializeComponent();
        }

        public void setZoneData(Zones zoneData)
        {
            cboZonesList.setZoneData(zoneData);
            cboZonesList.loadFilteredItems(eZoneControlType.all);
        }

        /// <summary>
        /// The switch being set up; reading it writes the chosen parameter into it.
        /// </summary>
        public AnalogSwitchData SwitchData
        {
            get
            {
                m_switchData.ControlParam = cboZonesList.getSelectedZone();
                return m_switchData;
            }
            set
            {
                m_switchData = value;
                if (!cboZonesList.setSelectedZone(m_switchData.ControlParam) && cboZonesList.Items.Count > 0)
                {
                    cboZonesList.SelectedIndex = 0;
                }
            }
        }
    }
}
