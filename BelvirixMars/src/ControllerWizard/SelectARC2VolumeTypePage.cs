using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page where a new ARC-2 volume menu is made continuous (a slider between two
    /// limits) or enumerated (a list of named levels). The choice is written to the menu's
    /// volumeData.type and decides which options page follows.
    /// </summary>
    public partial class SelectARC2VolumeTypePage : WizardPageBase
    {
        /// <summary> the menu item being built; its volumeData must exist </summary>
        private ARC2MenuItemData m_MenuData;

        public SelectARC2VolumeTypePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The volume type shown by the radio buttons.
        /// </summary>
        public eARC2VolumeType VolumeType
        {
            get
            {
                if (optEnumerated.Checked)
                    return eARC2VolumeType.ENUM;
                return eARC2VolumeType.CONTINUOUS;
            }
            set
            {
                if (value == eARC2VolumeType.ENUM)
                    optEnumerated.Checked = true;
                else
                    optContinuous.Checked = true;
            }
        }

        /// <summary>
        /// The menu item; reading it writes the chosen type into its volume data.
        /// </summary>
        public ARC2MenuItemData menuData
        {
            get
            {
                m_MenuData.volumeData.type = VolumeType;
                return m_MenuData;
            }
            set
            {
                m_MenuData = value;
                VolumeType = m_MenuData.volumeData.type;
            }
        }
    }
}
