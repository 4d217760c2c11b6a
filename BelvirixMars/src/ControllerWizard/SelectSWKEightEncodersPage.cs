using System.ComponentModel;
using System.Drawing;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page of the older ARC-SWK setup (eight encoders); the wizard never steps to it, so it
    /// has no controls of its own.
    /// </summary>
    public class SelectSWKEightEncodersPage : WizardPageBase
    {
        private IContainer components;

        public SelectSWKEightEncodersPage()
            : base()
        {
            InitializeComponent();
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
            // SelectSWKEightEncodersPage
            // 
            this.Name = "SelectSWKEightEncodersPage";
            this.Size = new Size(892, 476);
            this.ResumeLayout(false);
        }
    }
}
