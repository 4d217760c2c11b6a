using System.ComponentModel;
using System.Drawing;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page of the older ARC-SWK setup (button mode); the wizard never steps to it, so it
    /// has no controls of its own.
    /// </summary>
    public class SelectSWKButtonModePage : WizardPageBase
    {
        private IContainer components;

        private SWKMenuType m_menuType;

        public SelectSWKButtonModePage()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button mode chosen on this page.
        /// </summary>
        public SWKMenuType MenuType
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
            // SelectSWKButtonModePage
            // 
            this.Name = "SelectSWKButtonModePage";
            this.Size = new Size(892, 476);
            this.ResumeLayout(false);
        }
    }
}
