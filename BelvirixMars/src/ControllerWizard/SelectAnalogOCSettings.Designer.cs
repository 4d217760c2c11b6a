namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogOCSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.analogController1 = new Belvirix.Mars.ControllerWizard.AnalogController();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblNameNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.openCollector;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Size = new System.Drawing.Size(219, 359);
            this.analogController1.TabIndex = 0;
            this.analogController1.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Name = "lblName";
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(250, 42);
            this.lblName.Size = new System.Drawing.Size(65, 24);
            this.lblName.Text = "N&ame";
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(384, 42);
            this.txtName.MaxLength = 31;
            this.txtName.Size = new System.Drawing.Size(415, 26);
            this.txtName.TabIndex = 1;
            // 
            // lblNameNote
            // 
            this.lblNameNote.Name = "lblNameNote";
            this.lblNameNote.AutoSize = true;
            this.lblNameNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNameNote.Location = new System.Drawing.Point(250, 79);
            this.lblNameNote.Size = new System.Drawing.Size(600, 13);
            this.lblNameNote.Text = "Enter a friendly name to help you identify this Logic Output. A maximum of 31 characters is allowed.";
            // 
            // SelectAnalogOCSettings
            // 
            this.Controls.Add(this.lblNameNote);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.analogController1);
            this.Description = "Enter a memorable name for the Logic Output then click Next to configure.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogOCSettings";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Edit Logic Ouput";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNameNote;
    }
}
