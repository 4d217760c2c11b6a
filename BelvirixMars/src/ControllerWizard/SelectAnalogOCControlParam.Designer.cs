namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogOCControlParam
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
            this.lblParameter = new System.Windows.Forms.Label();
            this.cboZonesList = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.lblParameterNote = new System.Windows.Forms.Label();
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
            // lblParameter
            // 
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.AutoSize = true;
            this.lblParameter.BackColor = System.Drawing.Color.Transparent;
            this.lblParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParameter.Location = new System.Drawing.Point(250, 78);
            this.lblParameter.Size = new System.Drawing.Size(105, 24);
            this.lblParameter.Text = "&Parameter";
            // 
            // cboZonesList
            // 
            this.cboZonesList.Name = "cboZonesList";
            this.cboZonesList.FirstItemText = "<Select>";
            this.cboZonesList.Location = new System.Drawing.Point(384, 75);
            this.cboZonesList.Size = new System.Drawing.Size(415, 28);
            this.cboZonesList.TabIndex = 1;
            // 
            // lblParameterNote
            // 
            this.lblParameterNote.Name = "lblParameterNote";
            this.lblParameterNote.AutoSize = true;
            this.lblParameterNote.BackColor = System.Drawing.Color.Transparent;
            this.lblParameterNote.Location = new System.Drawing.Point(250, 117);
            this.lblParameterNote.Size = new System.Drawing.Size(400, 13);
            this.lblParameterNote.Text = "Select the parameter that turns the Logic Output on and off.";
            // 
            // SelectAnalogOCControlParam
            // 
            this.Controls.Add(this.lblParameterNote);
            this.Controls.Add(this.cboZonesList);
            this.Controls.Add(this.lblParameter);
            this.Controls.Add(this.analogController1);
            this.Description = "Select the parameter that drives the Logic Output.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogOCControlParam";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Select Logic Output Parameter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblParameter;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox cboZonesList;
        private System.Windows.Forms.Label lblParameterNote;
    }
}
