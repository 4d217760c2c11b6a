using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page that picks the External Control Input (P1 to P4) of an RC-3 potentiometer.
    /// Inputs used by other controllers are disabled; the pot's own input stays available.
    /// </summary>
    public partial class SelectAnalogPotInput : WizardPageBase
    {
        private AnalogPotData m_potData;
        private RadioButton[] inputButtons;
        private static readonly ePotInput[] inputs = {
            ePotInput.Input1, ePotInput.Input2, ePotInput.Input3, ePotInput.Input4 };

        public SelectAnalogPotInput()
        {
            InitializeComponent();
            inputButtons = new RadioButton[] { optInput1, optInput2, optInput3, optInput4 };
        }

        public void setAnalogPotData(AnalogPotData potData, ePotInput available)
        {
            m_potData = potData;
            // A new pot starts on its default input, so that one stays free as well only when it
            // is in the available set.
            bool ownIsTaken = (m_potData.editMode != eExternalControllerEditMode.Edit);
            bool anyChecked = false;
            for (int i = 0; i < inputs.Length; i++)
            {
                bool own = (m_potData.inputNum == i) && !ownIsTaken;
                inputButtons[i].Enabled = own || ((available & inputs[i]) == inputs[i]);
                inputButtons[i].Checked = (m_potData.inputNum == i) && inputButtons[i].Enabled;
                anyChecked |= inputButtons[i].Checked;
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
        /// The pot; the checked input (0 to 3) is written into it first.
        /// </summary>
        public AnalogPotData getAnalogPotData()
        {
            for (int i = 0; i < inputButtons.Length; i++)
            {
                if (inputButtons[i].Checked)
                {
                    m_potData.inputNum = i;
                    break;
                }
            }
            return m_potData;
        }
    }
}
