using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page that picks the parameter that turns a Logic Output on and off.
    /// </summary>
    public partial class SelectAnalogOCControlParam : WizardPageBase
    {
        private AnalogOpenCollectorData m_ocData;

        public SelectAnalogOCControlParam()
        {
            InitializeComponent();
        }

        public void setZoneData(Zones zoneData)
        {
            cboZonesList.setZoneData(zoneData);
            cboZonesList.loadFilteredItems(eZoneControlType.all);
        }

        /// <summary>
        /// The Logic Output; reading it writes the chosen parameter into it.
        /// </summary>
        public AnalogOpenCollectorData OCData
        {
            get
            {
                m_ocData.ControlParam = cboZonesList.getSelectedZone();
                return m_ocData;
            }
            set
            {
                m_ocData = value;
                if (!cboZonesList.setSelectedZone(m_ocData.ControlParam) && cboZonesList.Items.Count > 0)
                {
                    cboZonesList.SelectedIndex = 0;
                }
            }
        }
    }
}
