using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page where the logic of a Switch / Control Voltage input is set: normally open
    /// (active when closed) or normally closed (active when open).
    /// </summary>
    public partial class SelectAnalogSwitchLogic : WizardPageBase
    {
        private AnalogSwitchData m_switchData;

        public SelectAnalogSwitchLogic()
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
