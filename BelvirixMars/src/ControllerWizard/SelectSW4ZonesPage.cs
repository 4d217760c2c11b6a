using System.ComponentModel;
using System.Drawing;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page of the older ARC-SW4e setup (zone per button); the wizard never steps to it, so
    /// it has no controls of its own.
    /// </summary>
    public class SelectSW4ZonesPage : WizardPageBase
    {
        private IContainer components;

        public SelectSW4ZonesPage()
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
            // SelectSW4ZonesPage
            // 
            this.Name = "SelectSW4ZonesPage";
            this.Size = new Size(892, 476);
            this.ResumeLayout(false);
        }
    }
}
