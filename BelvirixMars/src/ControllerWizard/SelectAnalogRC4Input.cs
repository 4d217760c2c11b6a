using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page that picks the External Control Input (RC-4 #1 to #4) of an RC-4. Inputs used
    /// by other controllers are disabled; the RC-4's own input stays available.
    /// </summary>
    public partial class SelectAnalogRC4Input : WizardPageBase
    {
        private AnalogRC4Data m_rc4Data;
        private RadioButton[] inputButtons;
        private static readonly ePotInput[] inputs = {
            ePotInput.Input1, ePotInput.Input2, ePotInput.Input3, ePotInput.Input4 };

        public SelectAnalogRC4Input()
        {
            InitializeComponent();
            inputButtons = new RadioButton[] { optInput1, optInput2, optInput3, optInput4 };
        }

        public void setAnalogRC4Data(AnalogRC4Data rc4Data, ePotInput available)
        {
            m_rc4Data = rc4Data;
            bool anyChecked = false;
            for (int i = 0; i < inputs.Length; i++)
            {
                bool own = (m_rc4Data.InputNum == i);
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
        /// The RC-4; the checked input (0 to 3) is written into it first.
        /// </summary>
        public AnalogRC4Data getAnalogRC4Data()
        {
            for (int i = 0; i < inputButtons.Length; i++)
            {
                if (inputButtons[i].Checked)
                {
                    m_rc4Data.InputNum = i;
                    break;
                }
            }
            return m_rc4Data;
        }
    }
}
