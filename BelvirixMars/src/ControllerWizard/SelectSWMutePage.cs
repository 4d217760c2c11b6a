/*
 * A wizard page with no child controls: the constructor runs InitializeComponent to set its name
 * and size, and Dispose releases any components container before the base disposal.
 */
using System.ComponentModel;
using System.Drawing;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
    public class SelectSWMutePage : WizardPageBase
    {
        private IContainer components;

    public SelectSWMutePage()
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

        /// <summary>
        /// Layout is suspended while name and size are set, then resumed without forcing an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SelectSWMutePage
            // 
            this.Name = "SelectSWMutePage";
            this.Size = new Size(1110, 1020);
            this.ResumeLayout(false);
        }
    }
}
