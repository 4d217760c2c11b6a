using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page for an RC-4 used as a source selector: the selector parameter and the source
    /// each of the six positions selects.
    /// </summary>
    public partial class SelectAnalogRC4ControlSourceSelect : WizardPageBase
    {
        private AnalogRC4Data m_rc4Data;
        private InputSelectComboBox[] positions;
        private bool inSetData = false;

        public SelectAnalogRC4ControlSourceSelect()
        {
            InitializeComponent();
            positions = new InputSelectComboBox[] { position1, position2, position3, position4, position5, position6 };
        }

        public void setZoneData(Zones zoneData)
        {
            cboZonesList.setZoneData(zoneData);
            inSetData = true;
            cboZonesList.loadFilteredItems(eZoneControlType.all);
            inSetData = false;
        }

        public void setConfigData(ConfigData configData)
        {
            for (int i = 0; i < positions.Length; i++)
            {
                positions[i].setSelectData(configData);
            }
        }

        /// <summary>
        /// The RC-4; reading it writes the parameter and the six selections into its source
        /// select data.
        /// </summary>
        public AnalogRC4Data RC4Data
        {
            get
            {
                m_rc4Data.SourceSelectData.Parameter = cboZonesList.getSelectedZone();
                for (int i = 0; i < positions.Length; i++)
                {
                    m_rc4Data.SourceSelectData.SetSelector(positions[i].getSelectedEnumItem(), i);
                }
                return m_rc4Data;
            }
            set
            {
                inSetData = true;
                m_rc4Data = value;
                if (m_rc4Data.SourceSelectData == null)
                {
                    m_rc4Data.SourceSelectData = SourceSelect.CreateClass(positions.Length);
                }
                if (!cboZonesList.setSelectedZone(m_rc4Data.SourceSelectData.Parameter) && cboZonesList.Items.Count > 0)
                {
                    cboZonesList.SelectedIndex = 0;
                }
                loadPositionItems();
                for (int i = 0; i < positions.Length && i < m_rc4Data.SourceSelectData.Selectors.Length; i++)
                {
                    positions[i].setSelectedItem(m_rc4Data.SourceSelectData.Selectors[i]);
                }
                inSetData = false;
            }
        }

        /// <summary>
        /// Each position offers the choices of the selected parameter; with none selected they
        /// offer nothing and are disabled.
        /// </summary>
        private void loadPositionItems()
        {
            Zone zone = cboZonesList.getSelectedZone();
            for (int i = 0; i < positions.Length; i++)
            {
                if (zone != null)
                {
                    positions[i].setSelectData(zone.getEnumItemsArray());
                }
                else
                {
                    positions[i].setSelectData((EnumMenuItem[])null);
                }
                positions[i].Enabled = (zone != null);
                if (positions[i].Items.Count > 0)
                    positions[i].SelectedIndex = 0;
            }
        }

        private void cboZonesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inSetData)
                return;
            // Another parameter has other choices, so the positions start over.
            loadPositionItems();
            for (int i = 0; i < positions.Length; i++)
            {
                if (i + 1 < positions[i].Items.Count)
                    positions[i].SelectedIndex = i + 1;
            }
        }
    }
}
