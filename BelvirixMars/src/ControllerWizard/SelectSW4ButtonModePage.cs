using System.ComponentModel;
using System.Drawing;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page of the older ARC-SW4e setup (button mode); the wizard never steps to it, so it
    /// has no controls of its own.
    /// </summary>
    public class SelectSW4ButtonModePage : WizardPageBase
    {
        private IContainer components;

        private eSW4ButtonMode m_menuType;

        public SelectSW4ButtonModePage()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button mode chosen on this page.
        /// </summary>
        public eSW4ButtonMode MenuType
        {
            get { return m_menuType; }
            set { m_menuType = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SelectSW4ButtonModePage
            // 
            this.Name = "SelectSW4ButtonModePage";
            this.Size = new Size(892, 476);
            this.ResumeLayout(false);
        }
    }
}
