using System;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// First page of a Logic Output: its name.
    /// </summary>
    public partial class SelectAnalogOCSettings : WizardPageBase
    {
        private AnalogOpenCollectorData m_ocData;

        public SelectAnalogOCSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Logic Output; reading it writes the name into it.
        /// </summary>
        public AnalogOpenCollectorData OCData
        {
            get
            {
                m_ocData.ARCName = txtName.Text;
                return m_ocData;
            }
            set
            {
                m_ocData = value;
                txtName.Text = m_ocData.ARCName;
            }
        }
    }
}
