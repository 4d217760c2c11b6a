using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Last page of an emergency routing switch: for each output, whether the emergency input is
    /// routed to it and at what level, plus a button that turns the device's emergency test on
    /// while it is pressed in (online only).
    /// </summary>
    public partial class SelectEmergencyOutputVolumesPage : WizardPageBase
    {
        private AnalogSwitchData m_switchData;
        private ControlNetCom controlNet;
        private bool mbOnline;
        private CheckBox[] routeBoxes;
        private NumericUpDown[] levelBoxes;

        public SelectEmergencyOutputVolumesPage()
        {
            InitializeComponent();
            routeBoxes = new CheckBox[] { chkOutput1, chkOutput2, chkOutput3, chkOutput4, chkOutput5, chkOutput6 };
            levelBoxes = new NumericUpDown[] { nudLevel1, nudLevel2, nudLevel3, nudLevel4, nudLevel5, nudLevel6 };
        }

        /// <summary>
        /// Names the outputs as the site names them.
        /// </summary>
        public void setConfigData(ConfigData configData)
        {
            System.Collections.ArrayList names = (configData.userList != null) ? configData.userList : configData.defaultList;
            for (int i = 0; i < routeBoxes.Length; i++)
            {
                int index = ConfigData.outStart + i;
                if (index < names.Count)
                    routeBoxes[i].Text = (string)names[index];
            }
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
        /// The switch; reading it writes one routing entry per output into it and ends a running
        /// test.
        /// </summary>
        public AnalogSwitchData SwitchData
        {
            get
            {
                chkTest.Checked = false;
                ensureRouteData();
                for (int i = 0; i < routeBoxes.Length; i++)
                {
                    m_switchData.EmergencyRouteData[i].routeToOutput = routeBoxes[i].Checked;
                    m_switchData.EmergencyRouteData[i].faderValue = (float)levelBoxes[i].Value;
                }
                return m_switchData;
            }
            set
            {
                m_switchData = value;
                ensureRouteData();
                for (int i = 0; i < routeBoxes.Length; i++)
                {
                    EmergencyRouteData route = m_switchData.EmergencyRouteData[i];
                    routeBoxes[i].Checked = route.routeToOutput;
                    levelBoxes[i].Value = Math.Max(levelBoxes[i].Minimum,
                        Math.Min(levelBoxes[i].Maximum, (decimal)route.faderValue));
                }
            }
        }

        /// <summary>
        /// A switch that was never routed gets one entry per emergency route controller.
        /// </summary>
        private void ensureRouteData()
        {
            int count = AnalogSwitchData.getEmergencyRouteCtlNumbers().Length;
            if (m_switchData.EmergencyRouteData == null || m_switchData.EmergencyRouteData.Length < count)
            {
                EmergencyRouteData[] routes = new EmergencyRouteData[count];
                for (int i = 0; i < count; i++)
                {
                    if (m_switchData.EmergencyRouteData != null && i < m_switchData.EmergencyRouteData.Length)
                        routes[i] = m_switchData.EmergencyRouteData[i];
                    else
                        routes[i] = new EmergencyRouteData();
                }
                m_switchData.EmergencyRouteData = routes;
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
