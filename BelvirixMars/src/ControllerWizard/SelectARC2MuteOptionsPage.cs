using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page for an ARC-2 two-state menu: a mute button, a logic output, a room combine or a
    /// noise generator. It edits the parameter, the menu name, the text of the two states and
    /// menu wrap.
    /// </summary>
    public partial class SelectARC2MuteOptionsPage : WizardPageBase
    {
        /// <summary> datastructure to hold all the menu information </summary>
        private ARC2MenuItemData m_MenuData;

        public SelectARC2MuteOptionsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the given parameters as they are (the caller has already chosen them by
        /// capability).
        /// </summary>
        public void setZoneData(Zones zoneData)
        {
            cboZonesList.setZoneData(zoneData);
            cboZonesList.loadFilteredItems(eZoneControlType.all);
        }

        /// <summary>
        /// Lists only the parameters of the given kind: logic outputs, or noise generators.
        /// </summary>
        public void setZoneData(Zones zoneData, eTogglePageType toggleType)
        {
            cboZonesList.setZoneData(zoneData);
            if (toggleType == eTogglePageType.openCollector)
                cboZonesList.loadFilteredItems(eZoneLocation.eZCL_OpenCollector);
            else if (toggleType == eTogglePageType.noiseGenerator)
                cboZonesList.loadFilteredItems(eZoneLocation.eZCL_NoiseGenerator);
            else
                cboZonesList.loadFilteredItems(eZoneControlType.all);
        }

        /// <summary> main property to tie all form data to and from the data structure </summary>
        public ARC2MenuItemData menuData
        {
            get
            {
                m_MenuData.controlParam = ControlParameter;
                m_MenuData.menuName = MenuName;
                m_MenuData.muteData.menuItems[0].label = txtOnText.Text;
                m_MenuData.muteData.menuItems[1].label = txtOffText.Text;
                m_MenuData.muteData.menuWrap = chkMenuWrap.Checked;
                return m_MenuData;
            }
            set
            {
                m_MenuData = value;
                if (m_MenuData.muteData == null)
                {
                    m_MenuData.muteData = new ARC2Mute(getToggleType(m_MenuData.menuType), m_MenuData.menuArcType);
                }
                if (m_MenuData.controlParam != null)
                {
                    ControlParameter = m_MenuData.controlParam;
                }
                else if (cboZonesList.Items.Count > 0)
                {
                    cboZonesList.SelectedIndex = 0;
                }
                MenuName = m_MenuData.menuName;
                txtOnText.Text = m_MenuData.muteData.menuItems[0].label;
                txtOffText.Text = m_MenuData.muteData.menuItems[1].label;
                chkMenuWrap.Checked = m_MenuData.muteData.menuWrap;
            }
        }

        /// <summary> get the type of editmode of this arc page </summary>
        public eARC2EditMode getEditMode()
        {
            return m_MenuData.editMode;
        }

        /// <summary> property for the control parameter </summary>
        public Zone ControlParameter
        {
            get { return cboZonesList.getSelectedZone(); }
            set { cboZonesList.setSelectedZone(value); }
        }

        /// <summary> property for the menu name </summary>
        public string MenuName
        {
            get { return txtMenuName.Text; }
            set { txtMenuName.Text = value; }
        }

        private static eTogglePageType getToggleType(ARCMenuType menuType)
        {
            if (menuType == ARCMenuType.OpenCollector)
                return eTogglePageType.openCollector;
            if (menuType == ARCMenuType.NoiseGenerator)
                return eTogglePageType.noiseGenerator;
            if (menuType == ARCMenuType.RoomCombine)
                return eTogglePageType.roomCombine;
            return eTogglePageType.mute;
        }
    }
}
