namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogRC4Volume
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
            this.volumeControl = new Belvirix.Mars.ModularARCs.ModularARCVolumeControl();
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.rc4Pot;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Size = new System.Drawing.Size(219, 359);
            this.analogController1.TabIndex = 0;
            this.analogController1.TabStop = false;
            // 
            // volumeControl
            // 
            this.volumeControl.Name = "volumeControl";
            this.volumeControl.BackColor = System.Drawing.Color.Transparent;
            this.volumeControl.Location = new System.Drawing.Point(250, 20);
            this.volumeControl.ShowResolution = false;
            this.volumeControl.Size = new System.Drawing.Size(573, 222);
            this.volumeControl.TabIndex = 1;
            // 
            // SelectAnalogRC4Volume
            // 
            this.Controls.Add(this.volumeControl);
            this.Controls.Add(this.analogController1);
            this.Description = "The parameters below are available for editing on this Pot.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogRC4Volume";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Edit RC-4 Source Select + Volume";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private Belvirix.Mars.ModularARCs.ModularARCVolumeControl volumeControl;
    }
}
