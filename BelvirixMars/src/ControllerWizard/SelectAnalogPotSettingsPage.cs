using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// First page of an RC-3 potentiometer: its name, the volume it controls and the low and
    /// high limits of its sweep. Choosing another volume resets the limits to its full range.
    /// </summary>
    public partial class SelectAnalogPotSettingsPage : WizardPageBase
    {
        private AnalogPotData m_potData;
        private HostControl hostControl;
        private bool inSetData = false;

        public SelectAnalogPotSettingsPage()
        {
            InitializeComponent();
        }

        public void setZoneData(Zones zoneData)
        {
            cboZonesList.setZoneData(zoneData);
            inSetData = true;
            cboZonesList.loadFilteredItems(eZoneControlType.all);
            inSetData = false;
        }

        public void setHostControl(HostControl hostControl)
        {
            this.hostControl = hostControl;
        }

        public void setAnalogPotData(AnalogPotData potData)
        {
            inSetData = true;
            m_potData = potData;
            txtName.Text = m_potData.ARCName;
            if (!cboZonesList.setSelectedZone(m_potData.controlParam) && cboZonesList.Items.Count > 0)
            {
                cboZonesList.SelectedIndex = 0;
            }
            loadLimits();
            inSetData = false;
        }

        /// <summary>
        /// The pot; the name, volume and limits shown are written into it first.
        /// </summary>
        public AnalogPotData getAnalogPotData()
        {
            m_potData.ARCName = txtName.Text;
            m_potData.controlParam = cboZonesList.getSelectedZone();
            m_potData.LowLimit = (float)Math.Min(nudLowLimit.Value, nudHighLimit.Value);
            m_potData.HighLimit = (float)Math.Max(nudLowLimit.Value, nudHighLimit.Value);
            return m_potData;
        }

        /// <summary>
        /// The limits can be set within the volume's range; a pot without a volume keeps the
        /// default range of -72 to +12 dB.
        /// </summary>
        private void loadLimits()
        {
            float min = m_potData.MinLevel;
            float max = m_potData.MaxLevel;
            if (max <= min)
            {
                min = -72.0f;
                max = 12.0f;
            }
            nudLowLimit.Minimum = (decimal)min;
            nudLowLimit.Maximum = (decimal)max;
            nudHighLimit.Minimum = (decimal)min;
            nudHighLimit.Maximum = (decimal)max;
            nudLowLimit.Value = Math.Max(nudLowLimit.Minimum, Math.Min(nudLowLimit.Maximum, (decimal)m_potData.LowLimit));
            nudHighLimit.Value = Math.Max(nudHighLimit.Minimum, Math.Min(nudHighLimit.Maximum, (decimal)m_potData.HighLimit));
        }

        private void cboZonesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inSetData || m_potData == null)
                return;
            Zone zone = cboZonesList.getSelectedZone();
            if (zone != null)
            {
                m_potData.setRS485Controller(zone);
                loadLimits();
            }
        }
    }
}
