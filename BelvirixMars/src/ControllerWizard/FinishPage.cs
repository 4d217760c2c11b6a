using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibrary.Wizards;


namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Closing page of the wizard: a second description line below the first. The wizard never
    /// steps to it (Finish is the Cancel button relabelled on the last pages).
    /// </summary>
    public class FinishPage : WizardPageBase
    {
        private IContainer components;
        private Label lblDescription2;

        public FinishPage()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text shown on the page, below the header's description.
        /// </summary>
        public string Description2
        {
            get { return lblDescription2.Text; }
            set { lblDescription2.Text = value; }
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
            this.lblDescription2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDescription2
            // 
            this.lblDescription2.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription2.Location = new System.Drawing.Point(250, 78);
            this.lblDescription2.Name = "lblDescription2";
            this.lblDescription2.Size = new System.Drawing.Size(600, 30);
            this.lblDescription2.TabIndex = 0;
            // 
            // FinishPage
            // 
            this.Controls.Add(this.lblDescription2);
            this.Name = "FinishPage";
            this.Size = new Size(892, 476);
            this.ResumeLayout(false);
        }
    }
}
