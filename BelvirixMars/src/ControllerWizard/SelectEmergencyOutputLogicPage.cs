using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page where the logic of the emergency input of a routing emergency switch is set:
    /// normally open (active when closed) or normally closed (active when open).
    /// </summary>
    public partial class SelectEmergencyOutputLogicPage : WizardPageBase
    {
        private AnalogSwitchData m_switchData;

        public SelectEmergencyOutputLogicPage()
        {
            InitializeComponent();
        }

        public AnalogSwitchData SwitchData
        {
            get
            {
                m_switchData.ContactClosure = optClosed.Checked ?
                    eSwitchContactClosure.NormallyClosed : eSwitchContactClosure.NormallyOpen;
                return m_switchData;
            }
            set
            {
                m_switchData = value;
                if (m_switchData.ContactClosure == eSwitchContactClosure.NormallyClosed)
                    optClosed.Checked = true;
                else
                    optOpen.Checked = true;
            }
        }
    }
}
