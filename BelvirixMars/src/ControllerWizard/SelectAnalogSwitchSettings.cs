using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// First page of an analog Switch / Control Voltage: its name and its function. A normal
    /// switch mutes, recalls presets or combines rooms; an emergency switch mutes all outputs or
    /// routes the emergency input to chosen outputs. A device has one emergency switch at most.
    /// </summary>
    public partial class SelectAnalogSwitchSettings : WizardPageBase
    {
        private AnalogSwitchData m_switchData;

        public SelectAnalogSwitchSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The switch being set up; reading it writes the name, the control type and the
        /// emergency type into it.
        /// </summary>
        public AnalogSwitchData SwitchData
        {
            get
            {
                m_switchData.ARCName = txtName.Text;
                if (optEmergency.Checked)
                {
                    m_switchData.ControlType = eSwitchControlType.Routing;
                    m_switchData.EmergencyType = optEmergencyRoute.Checked ?
                        eEmergencySwitchType.Route : eEmergencySwitchType.MuteAll;
                }
                else
                {
                    m_switchData.EmergencyType = eEmergencySwitchType.None;
                    if (optPreset.Checked)
                        m_switchData.ControlType = eSwitchControlType.Preset;
                    else if (optRoomCombine.Checked)
                        m_switchData.ControlType = eSwitchControlType.RoomCombine;
                    else
                        m_switchData.ControlType = eSwitchControlType.Mute;
                }
                return m_switchData;
            }
            set
            {
                m_switchData = value;
                txtName.Text = m_switchData.ARCName;
                if (m_switchData.EmergencyType != eEmergencySwitchType.None)
                {
                    optEmergency.Checked = true;
                    if (m_switchData.EmergencyType == eEmergencySwitchType.Route)
                        optEmergencyRoute.Checked = true;
                    else
                        optEmergencyMute.Checked = true;
                }
                else
                {
                    optEmergencyMute.Checked = true;
                    if (m_switchData.ControlType == eSwitchControlType.Preset)
                        optPreset.Checked = true;
                    else if (m_switchData.ControlType == eSwitchControlType.RoomCombine)
                        optRoomCombine.Checked = true;
                    else
                        optMute.Checked = true;
                }
                grpEmergency.Enabled = optEmergency.Checked;
            }
        }

        /// <summary>
        /// Input of the device's emergency switch, or None when there is none. The emergency
        /// function is offered only when there is none, or when it is this switch.
        /// </summary>
        public void setEmergencySwitchState(eSwitchInput emergencyInput)
        {
            bool available = (emergencyInput == eSwitchInput.None) ||
                (m_switchData != null && m_switchData.EmergencyType != eEmergencySwitchType.None &&
                 m_switchData.InputNum == emergencyInput);
            optEmergency.Enabled = available;
            lblEmergencyNote.Visible = !available;
            if (!available && optEmergency.Checked)
            {
                optMute.Checked = true;
            }
            grpEmergency.Enabled = optEmergency.Checked;
        }

        private void optEmergency_CheckedChanged(object sender, EventArgs e)
        {
            grpEmergency.Enabled = optEmergency.Checked;
        }
    }
}
