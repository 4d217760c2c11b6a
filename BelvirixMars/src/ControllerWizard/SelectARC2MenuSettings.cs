using System.ComponentModel;
using System.Drawing;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page of the older ARC-2 setup (menu list); the wizard never steps to it, so it has no
    /// controls of its own.
    /// </summary>
    public class SelectARC2MenuSettings : WizardPageBase
    {
        private IContainer components;

        public SelectARC2MenuSettings()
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
            // SelectARC2MenuSettings
            // 
            this.Name = "SelectARC2MenuSettings";
            this.Size = new Size(892, 476);
            this.ResumeLayout(false);
        }
    }
}
