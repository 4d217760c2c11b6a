using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page for an ARC-2 continuous volume menu: the parameter (volume zone), the menu
    /// name, the low and high limits, the step size and whether the low limit reads OFF.
    /// Choosing another parameter resets the limits to that parameter's full range.
    /// </summary>
    public partial class SelectARC2ContinuousVolumeOptionsPage : WizardPageBase
    {
        /// <summary> datastructure to hold all the menu information </summary>
        private ARC2MenuItemData m_MenuData;

        /// <summary>
        /// While true, the combo and limit handlers do nothing, so loading a saved menu keeps its
        /// limits.
        /// </summary>
        private bool inSetMenu = false;

        public SelectARC2ContinuousVolumeOptionsPage()
        {
            InitializeComponent();
        }

        public void setZoneData(Zones zoneData)
        {
            cboZonesList.setZoneData(zoneData);
            inSetMenu = true;
            cboZonesList.loadFilteredItems(eZoneControlType.all);
            inSetMenu = false;
        }

        /// <summary> main property to tie all form data to and from the data structure </summary>
        public ARC2MenuItemData menuData
        {
            get
            {
                ARC2ContinuousVolume cont = m_MenuData.volumeData.contVolume;
                m_MenuData.controlParam = ControlParameter;
                m_MenuData.menuName = MenuName;
                m_MenuData.volumeData.type = eARC2VolumeType.CONTINUOUS;
                cont.LowLimit = (float)nudLowLimit.Value;
                cont.HighLimit = (float)nudHighLimit.Value;
                cont.Resolution = Resolution;
                cont.DisplayDBOff = chkDisplayDBOff.Checked;
                return m_MenuData;
            }
            set
            {
                inSetMenu = true;
                m_MenuData = value;
                // A menu that was enumerated, or is new, gets continuous data taken from its
                // parameter's range.
                if (m_MenuData.volumeData.contVolume == null)
                {
                    m_MenuData.volumeData.contVolume = new ARC2ContinuousVolume();
                    m_MenuData.volumeData.contVolume.setRS485Controller(
                        (m_MenuData.controlParam != null) ? m_MenuData.controlParam : new Zone());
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
                loadLimits();
                inSetMenu = false;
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

        /// <summary>
        /// Step size in half decibels (1 to 20).
        /// </summary>
        public int Resolution
        {
            get { return (int)nudResolution.Value; }
            set { nudResolution.Value = clamp(value, nudResolution); }
        }

        /// <summary>
        /// Shows the continuous data: both limits within the parameter's range.
        /// </summary>
        private void loadLimits()
        {
            ARC2ContinuousVolume cont = m_MenuData.volumeData.contVolume;
            bool oldInSetMenu = inSetMenu;
            inSetMenu = true;
            decimal min = (decimal)Math.Min(cont.MinLevel, cont.MaxLevel);
            decimal max = (decimal)Math.Max(cont.MinLevel, cont.MaxLevel);
            nudLowLimit.Minimum = min;
            nudLowLimit.Maximum = max;
            nudHighLimit.Minimum = min;
            nudHighLimit.Maximum = max;
            nudLowLimit.Value = clamp((decimal)cont.LowLimit, nudLowLimit);
            nudHighLimit.Value = clamp((decimal)cont.HighLimit, nudHighLimit);
            Resolution = cont.Resolution;
            chkDisplayDBOff.Checked = cont.DisplayDBOff;
            inSetMenu = oldInSetMenu;
        }

        private static decimal clamp(decimal value, System.Windows.Forms.NumericUpDown nud)
        {
            return Math.Max(nud.Minimum, Math.Min(nud.Maximum, value));
        }

        private void cboZonesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inSetMenu || m_MenuData == null)
                return;

            Zone zone = cboZonesList.getSelectedZone();
            if (zone != null)
            {
                // A new parameter brings its own range; the limits start at its ends.
                m_MenuData.volumeData.contVolume.setRS485Controller(zone);
                loadLimits();
            }
        }

        private void nudLimit_ValueChanged(object sender, EventArgs e)
        {
            if (inSetMenu)
                return;

            // The low limit may not pass the high limit, nor the other way round.
            if (sender == nudLowLimit && nudLowLimit.Value > nudHighLimit.Value)
                nudHighLimit.Value = nudLowLimit.Value;
            else if (sender == nudHighLimit && nudHighLimit.Value < nudLowLimit.Value)
                nudLowLimit.Value = nudHighLimit.Value;
        }
    }
}
