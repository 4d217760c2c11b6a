using System;
using System.Collections.Generic;
using System.Globalization;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page for an ARC-2 enumerated volume menu: the parameter (volume zone), the menu
    /// name and the list of named levels the ARC-2 steps through. Levels are kept within the
    /// parameter's range.
    /// </summary>
    public partial class SelectARC2EnumeratedVolumeOptionsPage : WizardPageBase
    {
        /// <summary> datastructure to hold all the menu information </summary>
        private ARC2MenuItemData m_MenuData;

        /// <summary>
        /// The levels as edited on the page; written back to the menu when it is read.
        /// </summary>
        private List<VolumeLevel> m_levels = new List<VolumeLevel>();

        /// <summary>
        /// Set while the page changes the zone selection itself, so
        /// cboZonesList_SelectedIndexChanged does not rebind the volume controller or reset the
        /// level range during loading.
        /// </summary>
        private bool inSetMenu = false;

        public SelectARC2EnumeratedVolumeOptionsPage()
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
                // Valid only after menuData has been set; the setter makes sure enumVolume exists.
                ARC2EnumeratedVolume enumVolume = m_MenuData.volumeData.enumVolume;
                m_MenuData.controlParam = ControlParameter;
                m_MenuData.menuName = MenuName;
                m_MenuData.volumeData.type = eARC2VolumeType.ENUM;
                // A fresh list of clones, so later edits on the page do not change the menu data
                // already handed out.
                enumVolume.menuItems = new VolumeLevels();
                foreach (VolumeLevel level in m_levels)
                {
                    enumVolume.menuItems.Add((VolumeLevel)level.Clone());
                }
                return m_MenuData;
            }
            set
            {
                // Raised before the selection changes, so the zone handler stays out while the
                // menu loads; the range then comes from the volume's current controller.
                inSetMenu = true;
                m_MenuData = value;
                // The volume gets a controller (the parameter, or a blank Zone) so setLevelRange
                // has a range to read.
                if (m_MenuData.volumeData.enumVolume == null)
                {
                    m_MenuData.volumeData.enumVolume = new ARC2EnumeratedVolume();
                    m_MenuData.volumeData.enumVolume.setRS485Controller(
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

                // The page edits clones; the menu data changes only when menuData is read.
                m_levels.Clear();
                foreach (VolumeLevel level in m_MenuData.volumeData.enumVolume.menuItems)
                {
                    m_levels.Add((VolumeLevel)level.Clone());
                }
                // The range must be set before fillLevelList, because selecting a row loads its
                // value into nudLevelValue, clamped to that range.
                setLevelRange();
                fillLevelList(0);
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

        private void setLevelRange()
        {
            ARC2EnumeratedVolume enumVolume = m_MenuData.volumeData.enumVolume;
            // Min and Max are taken so that Minimum never exceeds Maximum, even when the volume
            // reports them reversed: MinLevel 0 and MaxLevel -80 give -80 to 0.
            nudLevelValue.Minimum = (decimal)Math.Min(enumVolume.MinLevel, enumVolume.MaxLevel);
            nudLevelValue.Maximum = (decimal)Math.Max(enumVolume.MinLevel, enumVolume.MaxLevel);
        }

        private static string levelText(VolumeLevel level)
        {
            // Invariant culture always writes a dot as the decimal separator, e.g. "Loud (-12.5
            // dB)".
            return string.Format(CultureInfo.InvariantCulture, "{0} ({1:0.0} dB)", level.Label, level.Value);
        }

        private void fillLevelList(int selectIndex)
        {
            lstLevels.Items.Clear();
            foreach (VolumeLevel level in m_levels)
            {
                lstLevels.Items.Add(levelText(level));
            }
            // An index of -1 or one past the end leaves no row selected.
            if (selectIndex >= 0 && selectIndex < lstLevels.Items.Count)
                lstLevels.SelectedIndex = selectIndex;
            updateButtons();
        }

        private void updateButtons()
        {
            int idx = lstLevels.SelectedIndex;
            cmdUpdate.Enabled = (idx >= 0);
            cmdRemove.Enabled = (idx >= 0);
            cmdMoveUp.Enabled = (idx > 0);
            cmdMoveDown.Enabled = (idx >= 0 && idx < m_levels.Count - 1);
        }

        private VolumeLevel levelFromControls()
        {
            VolumeLevel level = new VolumeLevel();
            level.Label = txtLevelLabel.Text;
            level.Value = (float)nudLevelValue.Value;
            return level;
        }

        private void cboZonesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inSetMenu || m_MenuData == null)
                return;

            Zone zone = cboZonesList.getSelectedZone();
            if (zone != null)
            {
                m_MenuData.volumeData.enumVolume.setRS485Controller(zone);
                setLevelRange();
            }
        }

        private void lstLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idx = lstLevels.SelectedIndex;
            if (idx >= 0 && idx < m_levels.Count)
            {
                txtLevelLabel.Text = m_levels[idx].Label;
                // A stored level can lie outside the current range, and NumericUpDown throws on an
                // out-of-range Value.
                nudLevelValue.Value = Math.Max(nudLevelValue.Minimum,
                    Math.Min(nudLevelValue.Maximum, (decimal)m_levels[idx].Value));
            }
            updateButtons();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            m_levels.Add(levelFromControls());
            fillLevelList(m_levels.Count - 1);
        }

        private void cmdUpdate_Click(object sender, EventArgs e)
        {
            int idx = lstLevels.SelectedIndex;
            if (idx < 0)
                return;
            m_levels[idx] = levelFromControls();
            fillLevelList(idx);
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            int idx = lstLevels.SelectedIndex;
            if (idx < 0)
                return;
            m_levels.RemoveAt(idx);
            // Keeps the same position, or the new last row; an emptied list gives -1 and no
            // selection.
            fillLevelList(Math.Min(idx, m_levels.Count - 1));
        }

        private void cmdMoveUp_Click(object sender, EventArgs e)
        {
            int idx = lstLevels.SelectedIndex;
            if (idx <= 0)
                return;
            VolumeLevel level = m_levels[idx];
            m_levels.RemoveAt(idx);
            m_levels.Insert(idx - 1, level);
            fillLevelList(idx - 1);
        }

        private void cmdMoveDown_Click(object sender, EventArgs e)
        {
            int idx = lstLevels.SelectedIndex;
            if (idx < 0 || idx >= m_levels.Count - 1)
                return;
            VolumeLevel level = m_levels[idx];
            m_levels.RemoveAt(idx);
            m_levels.Insert(idx + 1, level);
            fillLevelList(idx + 1);
        }
    }
}
