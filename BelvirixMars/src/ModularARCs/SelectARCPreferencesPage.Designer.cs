namespace Belvirix.Mars.ModularARCs
{
    partial class SelectARCPreferencesPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblAutoDim = new System.Windows.Forms.Label();
            this.chkAutoDim = new System.Windows.Forms.CheckBox();
            this.arc_label = new System.Windows.Forms.Label();
            this.pnlHardwareLocking = new System.Windows.Forms.Panel();
            this.lblLockedOnPinsOpen = new System.Windows.Forms.Label();
            this.chkLockedOnPinsOpen = new System.Windows.Forms.CheckBox();
            this.lblEnableHardwareLocking = new System.Windows.Forms.Label();
            this.chkEnableHardwareLocking = new System.Windows.Forms.CheckBox();
            this.pnlSoftwareLocking = new System.Windows.Forms.Panel();
            this.lblSoftwareLockedOnPwr = new System.Windows.Forms.Label();
            this.chkSoftwareLockedOnPwr = new System.Windows.Forms.CheckBox();
            this.lblEnableSoftwareLocking = new System.Windows.Forms.Label();
            this.chkEnableSoftwareLocking = new System.Windows.Forms.CheckBox();
            this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
            this.pnlHardwareLocking.SuspendLayout();
            this.pnlSoftwareLocking.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAutoDim
            // 
            this.lblAutoDim.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoDim.Location = new System.Drawing.Point(339, 77);
            this.lblAutoDim.Name = "lblAutoDim";
            this.lblAutoDim.Size = new System.Drawing.Size(509, 26);
            this.lblAutoDim.TabIndex = 3;
            this.lblAutoDim.Text = "Checking this option requires a press or turn of the encoder on the ARC-SWK to activate it from its \r\ninactive state (after 30 seconds idel).";
            // 
            // chkAutoDim
            // 
            this.chkAutoDim.AutoSize = true;
            this.chkAutoDim.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoDim.Location = new System.Drawing.Point(321, 44);
            this.chkAutoDim.Name = "chkAutoDim";
            this.chkAutoDim.Size = new System.Drawing.Size(463, 28);
            this.chkAutoDim.TabIndex = 2;
            this.chkAutoDim.Text = "&Turn off LEDs when inactive (after 30 seconds)";
            this.chkAutoDim.UseVisualStyleBackColor = false;
            this.chkAutoDim.CheckedChanged += new System.EventHandler(this.chkAutoDim_CheckedChanged);
            // 
            // arc_label
            // 
            this.arc_label.AutoSize = true;
            this.arc_label.BackColor = System.Drawing.Color.Transparent;
            this.arc_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arc_label.Location = new System.Drawing.Point(10, 23);
            this.arc_label.Name = "arc_label";
            this.arc_label.Size = new System.Drawing.Size(104, 24);
            this.arc_label.TabIndex = 1;
            this.arc_label.Text = "ARC-SWK";
            // 
            // pnlHardwareLocking
            // 
            this.pnlHardwareLocking.BackColor = System.Drawing.Color.Transparent;
            this.pnlHardwareLocking.Controls.Add(this.lblLockedOnPinsOpen);
            this.pnlHardwareLocking.Controls.Add(this.chkLockedOnPinsOpen);
            this.pnlHardwareLocking.Controls.Add(this.lblEnableHardwareLocking);
            this.pnlHardwareLocking.Controls.Add(this.chkEnableHardwareLocking);
            this.pnlHardwareLocking.Location = new System.Drawing.Point(321, 257);
            this.pnlHardwareLocking.Name = "pnlHardwareLocking";
            this.pnlHardwareLocking.Size = new System.Drawing.Size(546, 169);
            this.pnlHardwareLocking.TabIndex = 5;
            // 
            // lblLockedOnPinsOpen
            // 
            this.lblLockedOnPinsOpen.BackColor = System.Drawing.Color.Transparent;
            this.lblLockedOnPinsOpen.Location = new System.Drawing.Point(60, 109);
            this.lblLockedOnPinsOpen.Name = "lblLockedOnPinsOpen";
            this.lblLockedOnPinsOpen.Size = new System.Drawing.Size(412, 47);
            this.lblLockedOnPinsOpen.TabIndex = 3;
            this.lblLockedOnPinsOpen.Text = "Checking this option causes the ARC-SWK to be locked when the closure wired to the hardware lockout pins is open.";
            // 
            // chkLockedOnPinsOpen
            // 
            this.chkLockedOnPinsOpen.AutoSize = true;
            this.chkLockedOnPinsOpen.BackColor = System.Drawing.Color.Transparent;
            this.chkLockedOnPinsOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLockedOnPinsOpen.Location = new System.Drawing.Point(42, 77);
            this.chkLockedOnPinsOpen.Name = "chkLockedOnPinsOpen";
            this.chkLockedOnPinsOpen.Size = new System.Drawing.Size(362, 28);
            this.chkLockedOnPinsOpen.TabIndex = 2;
            this.chkLockedOnPinsOpen.Text = "&Locked when lockout pins are open";
            this.chkLockedOnPinsOpen.UseVisualStyleBackColor = false;
            this.chkLockedOnPinsOpen.CheckedChanged += new System.EventHandler(this.chkLockedOnPinsOpen_CheckedChanged);
            // 
            // lblEnableHardwareLocking
            // 
            this.lblEnableHardwareLocking.BackColor = System.Drawing.Color.Transparent;
            this.lblEnableHardwareLocking.Location = new System.Drawing.Point(18, 28);
            this.lblEnableHardwareLocking.Name = "lblEnableHardwareLocking";
            this.lblEnableHardwareLocking.Size = new System.Drawing.Size(500, 35);
            this.lblEnableHardwareLocking.TabIndex = 1;
            this.lblEnableHardwareLocking.Text = "Checking this option allows the ARC-SWK to be locked via the hardware lockout pins on the ARC-SWK. A contact closure must be physically wired to the hardware lockout pins.\r\n";
            // 
            // chkEnableHardwareLocking
            // 
            this.chkEnableHardwareLocking.AutoSize = true;
            this.chkEnableHardwareLocking.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableHardwareLocking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableHardwareLocking.Location = new System.Drawing.Point(0, 0);
            this.chkEnableHardwareLocking.Name = "chkEnableHardwareLocking";
            this.chkEnableHardwareLocking.Size = new System.Drawing.Size(261, 28);
            this.chkEnableHardwareLocking.TabIndex = 0;
            this.chkEnableHardwareLocking.Text = "Enable &hardware locking";
            this.chkEnableHardwareLocking.UseVisualStyleBackColor = false;
            this.chkEnableHardwareLocking.CheckedChanged += new System.EventHandler(this.chkEnableHardwareLocking_CheckedChanged);
            // 
            // pnlSoftwareLocking
            // 
            this.pnlSoftwareLocking.BackColor = System.Drawing.Color.Transparent;
            this.pnlSoftwareLocking.Controls.Add(this.lblSoftwareLockedOnPwr);
            this.pnlSoftwareLocking.Controls.Add(this.chkSoftwareLockedOnPwr);
            this.pnlSoftwareLocking.Controls.Add(this.lblEnableSoftwareLocking);
            this.pnlSoftwareLocking.Controls.Add(this.chkEnableSoftwareLocking);
            this.pnlSoftwareLocking.Location = new System.Drawing.Point(321, 110);
            this.pnlSoftwareLocking.Name = "pnlSoftwareLocking";
            this.pnlSoftwareLocking.Size = new System.Drawing.Size(546, 145);
            this.pnlSoftwareLocking.TabIndex = 4;
            // 
            // lblSoftwareLockedOnPwr
            // 
            this.lblSoftwareLockedOnPwr.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareLockedOnPwr.Location = new System.Drawing.Point(60, 109);
            this.lblSoftwareLockedOnPwr.Name = "lblSoftwareLockedOnPwr";
            this.lblSoftwareLockedOnPwr.Size = new System.Drawing.Size(412, 26);
            this.lblSoftwareLockedOnPwr.TabIndex = 3;
            this.lblSoftwareLockedOnPwr.Text = "Checking this option causes the ARC-SWK to be locked on power-up. Press and hold \r\nthe encoder on the ARC-SWK for 3 second to unlock.";
            // 
            // chkSoftwareLockedOnPwr
            // 
            this.chkSoftwareLockedOnPwr.AutoSize = true;
            this.chkSoftwareLockedOnPwr.BackColor = System.Drawing.Color.Transparent;
            this.chkSoftwareLockedOnPwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSoftwareLockedOnPwr.Location = new System.Drawing.Point(42, 77);
            this.chkSoftwareLockedOnPwr.Name = "chkSoftwareLockedOnPwr";
            this.chkSoftwareLockedOnPwr.Size = new System.Drawing.Size(302, 28);
            this.chkSoftwareLockedOnPwr.TabIndex = 2;
            this.chkSoftwareLockedOnPwr.Text = "Software locked on &power-up";
            this.chkSoftwareLockedOnPwr.UseVisualStyleBackColor = false;
            this.chkSoftwareLockedOnPwr.CheckedChanged += new System.EventHandler(this.chkSoftwareLockedOnPwr_CheckedChanged);
            // 
            // lblEnableSoftwareLocking
            // 
            this.lblEnableSoftwareLocking.BackColor = System.Drawing.Color.Transparent;
            this.lblEnableSoftwareLocking.Location = new System.Drawing.Point(18, 28);
            this.lblEnableSoftwareLocking.Name = "lblEnableSoftwareLocking";
            this.lblEnableSoftwareLocking.Size = new System.Drawing.Size(509, 35);
            this.lblEnableSoftwareLocking.TabIndex = 0;
            this.lblEnableSoftwareLocking.Text = "Checking this option allows the ARC-SWK to be locked by pressing and holding the encoder on the \r\nARC-SWK for 3 seconds.";
            // 
            // chkEnableSoftwareLocking
            // 
            this.chkEnableSoftwareLocking.AutoSize = true;
            this.chkEnableSoftwareLocking.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableSoftwareLocking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSoftwareLocking.Location = new System.Drawing.Point(0, 0);
            this.chkEnableSoftwareLocking.Name = "chkEnableSoftwareLocking";
            this.chkEnableSoftwareLocking.Size = new System.Drawing.Size(251, 28);
            this.chkEnableSoftwareLocking.TabIndex = 0;
            this.chkEnableSoftwareLocking.Text = "Enable &software locking";
            this.chkEnableSoftwareLocking.UseVisualStyleBackColor = false;
            this.chkEnableSoftwareLocking.CheckedChanged += new System.EventHandler(this.chkEnableSoftwareLocking_CheckedChanged);
            // 
            // modularArc
            // 
            this.modularArc.ArcEx4eCount = 0;
            this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.ARCEx;
            this.modularArc.BackColor = System.Drawing.Color.Transparent;
            this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.Small;
            this.modularArc.Gang1Covered = false;
            this.modularArc.Gang2Covered = false;
            this.modularArc.Gang3Covered = false;
            this.modularArc.Gang4Covered = false;
            this.modularArc.Gang5Covered = false;
            this.modularArc.Location = new System.Drawing.Point(10, 50);
            this.modularArc.MouseEnabled = false;
            this.modularArc.Name = "modularArc";
            this.modularArc.Size = new System.Drawing.Size(300, 353);
            this.modularArc.TabIndex = 0;
            this.modularArc.TabStop = false;
            this.modularArc.TooltipsEnabled = true;
            // 
            // SelectARCPreferencesPage
            // 
            this.Controls.Add(this.pnlSoftwareLocking);
            this.Controls.Add(this.pnlHardwareLocking);
            this.Controls.Add(this.modularArc);
            this.Controls.Add(this.arc_label);
            this.Controls.Add(this.lblAutoDim);
            this.Controls.Add(this.chkAutoDim);
            this.Name = "SelectARCPreferencesPage";
            this.Size = new System.Drawing.Size(1196, 684);
            this.pnlHardwareLocking.ResumeLayout(false);
            this.pnlHardwareLocking.PerformLayout();
            this.pnlSoftwareLocking.ResumeLayout(false);
            this.pnlSoftwareLocking.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblAutoDim;
        private System.Windows.Forms.CheckBox chkAutoDim;
        private System.Windows.Forms.Label arc_label;
        private Belvirix.Mars.ControllerWizard.ModularArc modularArc;
        private System.Windows.Forms.Panel pnlHardwareLocking;
        private System.Windows.Forms.Label lblLockedOnPinsOpen;
        private System.Windows.Forms.CheckBox chkLockedOnPinsOpen;
        private System.Windows.Forms.Label lblEnableHardwareLocking;
        private System.Windows.Forms.CheckBox chkEnableHardwareLocking;
        private System.Windows.Forms.Panel pnlSoftwareLocking;
        private System.Windows.Forms.Label lblSoftwareLockedOnPwr;
        private System.Windows.Forms.CheckBox chkSoftwareLockedOnPwr;
        private System.Windows.Forms.Label lblEnableSoftwareLocking;
        private System.Windows.Forms.CheckBox chkEnableSoftwareLocking;
    }
}
