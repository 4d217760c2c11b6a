using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page that picks which Logic Output (LO1 to LO4) is used. Outputs used by other
    /// Logic Outputs are disabled; this one's own output stays available.
    /// </summary>
    public partial class SelectAnalogOCInput : WizardPageBase
    {
        private AnalogOpenCollectorData m_ocData;
        private RadioButton[] outputButtons;
        private static readonly eOCOutput[] outputs = {
            eOCOutput.One, eOCOutput.Two, eOCOutput.Three, eOCOutput.Four };

        public SelectAnalogOCInput()
        {
            InitializeComponent();
            outputButtons = new RadioButton[] { optOutput1, optOutput2, optOutput3, optOutput4 };
        }

        public void setOCData(AnalogOpenCollectorData ocData, eOCOutput available)
        {
            m_ocData = ocData;
            bool anyChecked = false;
            for (int i = 0; i < outputs.Length; i++)
            {
                bool own = (m_ocData.OutputNum == outputs[i]);
                outputButtons[i].Enabled = own || ((available & outputs[i]) == outputs[i]);
                outputButtons[i].Checked = own;
                anyChecked |= own;
            }
            if (!anyChecked)
            {
                for (int i = 0; i < outputs.Length; i++)
                {
                    if (outputButtons[i].Enabled)
                    {
                        outputButtons[i].Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The Logic Output; the checked output is written into it first.
        /// </summary>
        public AnalogOpenCollectorData getOCData()
        {
            for (int i = 0; i < outputs.Length; i++)
            {
                if (outputButtons[i].Checked)
                {
                    m_ocData.OutputNum = outputs[i];
                    break;
                }
            }
            return m_ocData;
        }
    }
}
