using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page that picks the External Control Input (S1A to S4B) of a Switch / Control
    /// Voltage. Inputs used by other controllers are disabled; the switch's own input stays
    /// available.
    /// </summary>
    public partial class SelectAnalogSwitchInput : WizardPageBase
    {
        private AnalogSwitchData m_switchData;
        private RadioButton[] inputButtons;
        private static readonly eSwitchInput[] inputs = {
            eSwitchInput.OneA, eSwitchInput.OneB, eSwitchInput.TwoA, eSwitchInput.TwoB,
            eSwitchInput.ThreeA, eSwitchInput.ThreeB, eSwitchInput.FourA, eSwitchInput.FourB };

        public SelectAnalogSwitchInput()
        {
            InitializeComponent();
            inputButtons = new RadioButton[] { optInput1, optInput2, optInput3, optInput4,
                optInput5, optInput6, optInput7, optInput8 };
        }

        /// <summary>
        /// Shows the switch's input among the available ones. When the switch has no input yet,
        /// the first available input is checked.
        /// </summary>
        public void setSwitchData(AnalogSwitchData switchData, eSwitchInput available)
        {
            m_switchData = switchData;
            bool anyChecked = false;
            for (int i = 0; i < inputs.Length; i++)
            {
                bool own = (m_switchData.InputNum == inputs[i]);
                inputButtons[i].Enabled = own || ((available & inputs[i]) == inputs[i]);
                inputButtons[i].Checked = own;
                anyChecked |= own;
            }
            if (!anyChecked)
            {
                for (int i = 0; i < inputs.Length; i++)
                {
                    if (inputButtons[i].Enabled)
                    {
                        inputButtons[i].Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The switch; reading it writes the checked input into it.
        /// </summary>
        public AnalogSwitchData SwitchData
        {
            get
            {
                for (int i = 0; i < inputs.Length; i++)
                {
                    if (inputButtons[i].Checked)
                    {
                        m_switchData.InputNum = inputs[i];
                        break;
                    }
                }
                return m_switchData;
            }
        }
    }
}
