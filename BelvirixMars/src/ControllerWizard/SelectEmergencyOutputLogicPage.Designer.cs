namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectEmergencyOutputLogicPage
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
            this.lblLogic = new System.Windows.Forms.Label();
            this.optOpen = new System.Windows.Forms.RadioButton();
            this.lblOpen = new System.Windows.Forms.Label();
            this.optClosed = new System.Windows.Forms.RadioButton();
            this.lblClosed = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.switchType;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Size = new System.Drawing.Size(219, 359);
            this.analogController1.TabIndex = 0;
            this.analogController1.TabStop = false;
            // 
            // lblLogic
            // 
            this.lblLogic.Name = "lblLogic";
            this.lblLogic.AutoSize = true;
            this.lblLogic.BackColor = System.Drawing.Color.Transparent;
            this.lblLogic.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogic.Location = new System.Drawing.Point(283, 69);
            this.lblLogic.Size = new System.Drawing.Size(450, 24);
            this.lblLogic.Text = "Select the emergency input logic:";
            // 
            // optOpen
            // 
            this.optOpen.Name = "optOpen";
            this.optOpen.AutoSize = true;
            this.optOpen.BackColor = System.Drawing.Color.Transparent;
            this.optOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optOpen.Location = new System.Drawing.Point(283, 105);
            this.optOpen.Size = new System.Drawing.Size(250, 28);
            this.optOpen.TabIndex = 1;
            this.optOpen.TabStop = true;
            this.optOpen.Text = "Normally &Open";
            this.optOpen.UseVisualStyleBackColor = false;
            // 
            // lblOpen
            // 
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.BackColor = System.Drawing.Color.Transparent;
            this.lblOpen.Location = new System.Drawing.Point(283, 136);
            this.lblOpen.Size = new System.Drawing.Size(250, 47);
            this.lblOpen.Text = "The emergency routing is active while the emergency switch is closed.";
            // 
            // optClosed
            // 
            this.optClosed.Name = "optClosed";
            this.optClosed.AutoSize = true;
            this.optClosed.BackColor = System.Drawing.Color.Transparent;
            this.optClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optClosed.Location = new System.Drawing.Point(590, 105);
            this.optClosed.Size = new System.Drawing.Size(250, 28);
            this.optClosed.TabIndex = 2;
            this.optClosed.TabStop = true;
            this.optClosed.Text = "Normally &Closed";
            this.optClosed.UseVisualStyleBackColor = false;
            // 
            // lblClosed
            // 
            this.lblClosed.Name = "lblClosed";
            this.lblClosed.BackColor = System.Drawing.Color.Transparent;
            this.lblClosed.Location = new System.Drawing.Point(590, 136);
            this.lblClosed.Size = new System.Drawing.Size(250, 47);
            this.lblClosed.Text = "The emergency routing is active while the emergency switch is open.";
            // 
            // SelectEmergencyOutputLogicPage
            // 
            this.Controls.Add(this.lblClosed);
            this.Controls.Add(this.optClosed);
            this.Controls.Add(this.lblOpen);
            this.Controls.Add(this.optOpen);
            this.Controls.Add(this.lblLogic);
            this.Controls.Add(this.analogController1);
            this.Description = "Set the logic of the emergency input that routes to the outputs.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectEmergencyOutputLogicPage";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "Emergency Configuration Wizard - Emergency Input Logic";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblLogic;
        private System.Windows.Forms.RadioButton optOpen;
        private System.Windows.Forms.Label lblOpen;
        private System.Windows.Forms.RadioButton optClosed;
        private System.Windows.Forms.Label lblClosed;
    }
}
