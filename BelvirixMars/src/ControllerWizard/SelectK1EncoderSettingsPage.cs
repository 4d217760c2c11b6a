using System.ComponentModel;
using System.Drawing;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Wizard page of the older ARC-K1e setup (encoder); the wizard never steps to it, so it has no
    /// controls of its own.
    /// </summary>
    public class SelectK1EncoderSettingsPage : WizardPageBase
    {
        private IContainer components;

        public SelectK1EncoderSettingsPage()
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
            // SelectK1EncoderSettingsPage
            // 
            this.Name = "SelectK1EncoderSettingsPage";
            this.Size = new Size(892, 476);
            this.ResumeLayout(false);
        }
    }
}
