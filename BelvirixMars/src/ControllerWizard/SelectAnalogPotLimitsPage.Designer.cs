namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogPotLimitsPage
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
            this.components = new System.ComponentModel.Container();
            this.analogController1 = new Belvirix.Mars.ControllerWizard.AnalogController();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblCurrentPosition = new System.Windows.Forms.Label();
            this.cmdSetMin = new System.Windows.Forms.Button();
            this.lblMinimum = new System.Windows.Forms.Label();
            this.cmdSetMax = new System.Windows.Forms.Button();
            this.lblMaximum = new System.Windows.Forms.Label();
            this.lblOffline = new System.Windows.Forms.Label();
            this.positionTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.pot;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Size = new System.Drawing.Size(219, 359);
            this.analogController1.TabIndex = 0;
            this.analogController1.TabStop = false;
            // 
            // lblPosition
            // 
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.AutoSize = true;
            this.lblPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.Location = new System.Drawing.Point(250, 42);
            this.lblPosition.Size = new System.Drawing.Size(200, 24);
            this.lblPosition.Text = "Current position:";
            // 
            // lblCurrentPosition
            // 
            this.lblCurrentPosition.Name = "lblCurrentPosition";
            this.lblCurrentPosition.AutoSize = true;
            this.lblCurrentPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentPosition.Location = new System.Drawing.Point(470, 42);
            this.lblCurrentPosition.Size = new System.Drawing.Size(60, 24);
            this.lblCurrentPosition.Text = "--";
            // 
            // cmdSetMin
            // 
            this.cmdSetMin.Name = "cmdSetMin";
            this.cmdSetMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSetMin.Location = new System.Drawing.Point(250, 90);
            this.cmdSetMin.Size = new System.Drawing.Size(200, 23);
            this.cmdSetMin.TabIndex = 1;
            this.cmdSetMin.Text = "Set &Minimum Position";
            this.cmdSetMin.UseVisualStyleBackColor = true;
            this.cmdSetMin.Click += new System.EventHandler(this.cmdSetMin_Click);
            // 
            // lblMinimum
            // 
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.AutoSize = true;
            this.lblMinimum.BackColor = System.Drawing.Color.Transparent;
            this.lblMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimum.Location = new System.Drawing.Point(470, 92);
            this.lblMinimum.Size = new System.Drawing.Size(150, 20);
            this.lblMinimum.Text = "Minimum: 0%";
            // 
            // cmdSetMax
            // 
            this.cmdSetMax.Name = "cmdSetMax";
            this.cmdSetMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSetMax.Location = new System.Drawing.Point(250, 130);
            this.cmdSetMax.Size = new System.Drawing.Size(200, 23);
            this.cmdSetMax.TabIndex = 2;
            this.cmdSetMax.Text = "Set Ma&ximum Position";
            this.cmdSetMax.UseVisualStyleBackColor = true;
            this.cmdSetMax.Click += new System.EventHandler(this.cmdSetMax_Click);
            // 
            // lblMaximum
            // 
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.AutoSize = true;
            this.lblMaximum.BackColor = System.Drawing.Color.Transparent;
            this.lblMaximum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximum.Location = new System.Drawing.Point(470, 132);
            this.lblMaximum.Size = new System.Drawing.Size(150, 20);
            this.lblMaximum.Text = "Maximum: 100%";
            // 
            // lblOffline
            // 
            this.lblOffline.Name = "lblOffline";
            this.lblOffline.BackColor = System.Drawing.Color.Transparent;
            this.lblOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffline.Location = new System.Drawing.Point(250, 180);
            this.lblOffline.Size = new System.Drawing.Size(620, 31);
            this.lblOffline.Text = "Device is currently off-line.  Device must be online to calibrate.";
            this.lblOffline.Visible = false;
            // 
            // positionTimer
            // 
            this.positionTimer.Interval = 500;
            this.positionTimer.Tick += new System.EventHandler(this.positionTimer_Tick);
            // 
            // SelectAnalogPotLimitsPage
            // 
            this.Controls.Add(this.lblOffline);
            this.Controls.Add(this.lblMaximum);
            this.Controls.Add(this.cmdSetMax);
            this.Controls.Add(this.lblMinimum);
            this.Controls.Add(this.cmdSetMin);
            this.Controls.Add(this.lblCurrentPosition);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.analogController1);
            this.Description = "Turn the control to each end and click the matching button.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogPotLimitsPage";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Potentiometer Calibrate Low/High Limit";
            this.VisibleChanged += new System.EventHandler(this.SelectAnalogPotLimitsPage_VisibleChanged);
            this.ParentChanged += new System.EventHandler(this.SelectAnalogPotLimitsPage_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Label lblCurrentPosition;
        private System.Windows.Forms.Button cmdSetMin;
        private System.Windows.Forms.Label lblMinimum;
        private System.Windows.Forms.Button cmdSetMax;
        private System.Windows.Forms.Label lblMaximum;
        private System.Windows.Forms.Label lblOffline;
        private System.Windows.Forms.Timer positionTimer;
    }
}
