using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page for an ARC-2 preset menu: the menu name, the stored presets it recalls (in the
    /// site's order), menu wrap and whether a recall waits for the MENU button.
    /// </summary>
    public partial class SelectARC2PresetOptionsPage : WizardPageBase
    {
        /// <summary> datastructure to hold all the menu information </summary>
        private ARC2MenuItemData m_MenuData;

        /// <summary> the presets of the site, offered for the menu </summary>
        private Presets m_Presets;

        public SelectARC2PresetOptionsPage()
        {
            InitializeComponent();
        }

        public void setPresetData(Presets presets)
        {
            m_Presets = presets;
        }

        /// <summary> main property to tie all form data to and from the data structure </summary>
        public ARC2MenuItemData menuData
        {
            get
            {
                m_MenuData.menuName = MenuName;
                Presets chosen = new Presets();
                for (int i = 0; i < lstPresets.Items.Count; i++)
                {
                    if (lstPresets.GetItemChecked(i))
                        chosen.Add((Preset)lstPresets.Items[i]);
                }
                m_MenuData.presetData.presets = chosen;
                m_MenuData.presetData.menuWrap = chkMenuWrap.Checked;
                m_MenuData.presetData.menuButtonConfirmation = chkConfirm.Checked;
                return m_MenuData;
            }
            set
            {
                m_MenuData = value;
                if (m_MenuData.presetData == null)
                {
                    m_MenuData.presetData = new ARC2Preset();
                }
                if (m_MenuData.presetData.presets == null)
                {
                    m_MenuData.presetData.presets = new Presets();
                }
                MenuName = m_MenuData.menuName;
                fillPresetList();
                chkMenuWrap.Checked = m_MenuData.presetData.menuWrap;
                chkConfirm.Checked = m_MenuData.presetData.menuButtonConfirmation;
            }
        }

        /// <summary> get the type of editmode of this arc page </summary>
        public eARC2EditMode getEditMode()
        {
            return m_MenuData.editMode;
        }

        /// <summary> property for the menu name </summary>
        public string MenuName
        {
            get { return txtMenuName.Text; }
            set { txtMenuName.Text = value; }
        }

        /// <summary>
        /// Lists the stored presets of the site, checking those the menu already recalls (matched
        /// by number).
        /// </summary>
        private void fillPresetList()
        {
            lstPresets.Items.Clear();
            if (m_Presets == null)
                return;
            foreach (Preset preset in m_Presets)
            {
                if (!preset.IsSet)
                    continue;
                bool inMenu = false;
                foreach (Preset menuPreset in m_MenuData.presetData.presets)
                {
                    if (menuPreset.Number == preset.Number)
                    {
                        inMenu = true;
                        break;
                    }
                }
                lstPresets.Items.Add(preset, inMenu);
            }
        }
    }
}
