using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Last page of an emergency mute-all switch: the logic of its input, and a button that turns
    /// the device's emergency test on while it is pressed in (online only).
    /// </summary>
    public partial class SelectEmergencyMuteTestPage : WizardPageBase
    {
        private AnalogSwitchData m_switchData;
        private ControlNetCom controlNet;
        private bool mbOnline;

        public SelectEmergencyMuteTestPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The link used for the test, and whether the device is online (the test needs it).
        /// </summary>
        public void setControlNet(ControlNetCom ctrlNet, bool bOnline)
        {
            controlNet = ctrlNet;
            mbOnline = bOnline;
            chkTest.Enabled = mbOnline;
            lblOffline.Visible = !mbOnline;
        }

        /// <summary>
        /// The switch; reading it writes the input logic into it and ends a running test.
        /// </summary>
        public AnalogSwitchData SwitchData
        {
            get
            {
                chkTest.Checked = false;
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

        private void chkTest_CheckedChanged(object sender, EventArgs e)
        {
            if (controlNet != null && mbOnline)
            {
                controlNet.setEmergencyTestState(chkTest.Checked);
            }
        }
    }
}
