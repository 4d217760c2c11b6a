using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Calibration page of a potentiometer input: an RC-3 pot, or the selector or the volume
    /// knob of an RC-4. While the device is online the live position of the input is shown, and
    /// "Set Minimum Position" / "Set Maximum Position" make the device take the current position
    /// as that end; the calibration the device reports back is stored in the controller.
    /// </summary>
    public partial class SelectAnalogPotLimitsPage : WizardPageBase
    {
        private HostControl hostControl;
        private AnalogPotData m_potData = null;
        private AnalogRC4Data m_rc4Data = null;
        private bool mbSelector = false;

        public SelectAnalogPotLimitsPage()
        {
            InitializeComponent();
        }

        public void setHostControl(HostControl hostControl)
        {
            this.hostControl = hostControl;
        }

        /// <summary>
        /// Calibrates an RC-3 pot (MinCalibration / MaxCalibration).
        /// </summary>
        public void setAnalogPotData(AnalogPotData potData)
        {
            m_potData = potData;
            m_rc4Data = null;
            analogController1.ControllerType = eAnalogControllerType.pot;
            showCalibration();
        }

        /// <summary>
        /// Calibrates the selector (isSelector) or the volume knob of an RC-4.
        /// </summary>
        public void setAnalogRC4Data(AnalogRC4Data rc4Data, bool isSelector)
        {
            m_rc4Data = rc4Data;
            m_potData = null;
            mbSelector = isSelector;
            analogController1.ControllerType = isSelector ? eAnalogControllerType.rc4Switches : eAnalogControllerType.rc4Pot;
            showCalibration();
        }

        public AnalogRC4Data getAnalogRC4Data()
        {
            return m_rc4Data;
        }

        private bool isOnline()
        {
            return (hostControl != null) && hostControl.IsConnected();
        }

        /// <summary>
        /// The analog channel of the input being calibrated.
        /// </summary>
        private int getChannel()
        {
            if (m_rc4Data != null)
                return m_rc4Data.getAnalogChannel(mbSelector);
            if (m_potData != null)
                return m_potData.getAnalogChannel();
            return -1;
        }

        private CalibrationData getRC4Calibration()
        {
            if (mbSelector)
            {
                if (m_rc4Data.SelectorCalibration == null)
                    m_rc4Data.SelectorCalibration = new CalibrationData(0, HostControl.Max_Analog_Value);
                return m_rc4Data.SelectorCalibration;
            }
            if (m_rc4Data.PotCalibration == null)
                m_rc4Data.PotCalibration = new CalibrationData(0, HostControl.Max_Analog_Value);
            return m_rc4Data.PotCalibration;
        }

        /// <summary>
        /// Stores the calibration the device reported, in the controller being set up.
        /// </summary>
        private void storeCalibration(int min, int max)
        {
            if (m_rc4Data != null)
            {
                CalibrationData cal = getRC4Calibration();
                cal.MinCalibration = min;
                cal.MaxCalibration = max;
            }
            else if (m_potData != null)
            {
                m_potData.MinCalibration = min;
                m_potData.MaxCalibration = max;
            }
        }

        private void showCalibration()
        {
            int min = 0;
            int max = HostControl.Max_Analog_Value;
            if (m_rc4Data != null)
            {
                CalibrationData cal = getRC4Calibration();
                min = cal.MinCalibration;
                max = cal.MaxCalibration;
            }
            else if (m_potData != null)
            {
                min = m_potData.MinCalibration;
                max = m_potData.MaxCalibration;
            }
            lblMinimum.Text = "Minimum: " + Controller.getCalibrationPct(min);
            lblMaximum.Text = "Maximum: " + Controller.getCalibrationPct(max);

            bool online = isOnline();
            cmdSetMin.Enabled = online;
            cmdSetMax.Enabled = online;
            lblOffline.Visible = !online;
            lblCurrentPosition.Text = "--";
        }

        private void cmdSetMin_Click(object sender, EventArgs e)
        {
            int min = 0;
            int max = 0;
            if (isOnline() && hostControl.setAnalogPotMinPos(getChannel(), ref min, ref max))
            {
                storeCalibration(min, max);
            }
            showCalibration();
        }

        private void cmdSetMax_Click(object sender, EventArgs e)
        {
            int min = 0;
            int max = 0;
            if (isOnline() && hostControl.setAnalogPotMaxPos(getChannel(), ref min, ref max))
            {
                storeCalibration(min, max);
            }
            showCalibration();
        }

        /// <summary>
        /// Shows where the input is now, while the page is on screen and the device online.
        /// </summary>
        private void positionTimer_Tick(object sender, EventArgs e)
        {
            int pos = 0;
            if (isOnline() && getChannel() >= 0 && hostControl.getAnalogPotCurrentPos(getChannel(), ref pos))
            {
                lblCurrentPosition.Text = Controller.getCalibrationPct(pos);
            }
            else
            {
                lblCurrentPosition.Text = "--";
            }
        }

        /// <summary>
        /// The position is polled only while the page is shown in the wizard.
        /// </summary>
        private void SelectAnalogPotLimitsPage_VisibleChanged(object sender, EventArgs e)
        {
            positionTimer.Enabled = (this.Parent != null) && this.Visible && isOnline();
        }
    }
}
