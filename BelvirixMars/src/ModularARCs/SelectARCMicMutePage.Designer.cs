namespace Belvirix.Mars.ModularARCs
{
    partial class SelectARCMicMutePage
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARCMicMutePage));
            this.lblModularArc = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblButton1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblButton2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblButton3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblButton4 = new System.Windows.Forms.Label();
            this.lblMomentary = new System.Windows.Forms.Label();
            this.lblInvert = new System.Windows.Forms.Label();
            this.chkMomentary1 = new System.Windows.Forms.CheckBox();
            this.chkMomentary2 = new System.Windows.Forms.CheckBox();
            this.chkMomentary3 = new System.Windows.Forms.CheckBox();
            this.chkMomentary4 = new System.Windows.Forms.CheckBox();
            this.chkMicMomentary = new System.Windows.Forms.CheckBox();
            this.chkInvert1 = new System.Windows.Forms.CheckBox();
            this.chkInvert2 = new System.Windows.Forms.CheckBox();
            this.chkInvert3 = new System.Windows.Forms.CheckBox();
            this.chkInvert4 = new System.Windows.Forms.CheckBox();
            this.chkMicInvert = new System.Windows.Forms.CheckBox();
            this.lblMicButtonHelp = new System.Windows.Forms.Label();
            this.lblMicButton = new System.Windows.Forms.Label();
            this.cboMicButton = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.parameter4 = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.parameter3 = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.parameter2 = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.parameter1 = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
            this.SuspendLayout();
            // 
            // lblModularArc
            // 
            this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
            this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModularArc.Location = new System.Drawing.Point(62, 23);
            this.lblModularArc.Name = "lblModularArc";
            this.lblModularArc.Size = new System.Drawing.Size(114, 24);
            this.lblModularArc.TabIndex = 0;
            this.lblModularArc.Text = "ARC-SW4e";
            this.lblModularArc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(321, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 19);
            this.label3.TabIndex = 8;
            this.label3.Tag = "MainControls";
            this.label3.Text = "Select the parameter to be controlled.";
            this.label3.UseMnemonic = false;
            // 
            // lblButton1
            // 
            this.lblButton1.AutoSize = true;
            this.lblButton1.BackColor = System.Drawing.Color.Transparent;
            this.lblButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButton1.Location = new System.Drawing.Point(321, 51);
            this.lblButton1.Name = "lblButton1";
            this.lblButton1.Size = new System.Drawing.Size(92, 24);
            this.lblButton1.TabIndex = 2;
            this.lblButton1.Tag = "MainControls";
            this.lblButton1.Text = "Button &1:";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(321, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 19);
            this.label4.TabIndex = 13;
            this.label4.Tag = "MainControls";
            this.label4.Text = "Select the parameter to be controlled.";
            this.label4.UseMnemonic = false;
            // 
            // lblButton2
            // 
            this.lblButton2.AutoSize = true;
            this.lblButton2.BackColor = System.Drawing.Color.Transparent;
            this.lblButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButton2.Location = new System.Drawing.Point(321, 144);
            this.lblButton2.Name = "lblButton2";
            this.lblButton2.Size = new System.Drawing.Size(92, 24);
            this.lblButton2.TabIndex = 9;
            this.lblButton2.Tag = "MainControls";
            this.lblButton2.Text = "Button &2:";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(321, 274);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(189, 19);
            this.label7.TabIndex = 18;
            this.label7.Tag = "MainControls";
            this.label7.Text = "Select the parameter to be controlled.";
            this.label7.UseMnemonic = false;
            // 
            // lblButton3
            // 
            this.lblButton3.AutoSize = true;
            this.lblButton3.BackColor = System.Drawing.Color.Transparent;
            this.lblButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButton3.Location = new System.Drawing.Point(321, 237);
            this.lblButton3.Name = "lblButton3";
            this.lblButton3.Size = new System.Drawing.Size(92, 24);
            this.lblButton3.TabIndex = 14;
            this.lblButton3.Tag = "MainControls";
            this.lblButton3.Text = "Button &3:";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(321, 367);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(189, 19);
            this.label10.TabIndex = 23;
            this.label10.Tag = "MainControls";
            this.label10.Text = "Select the parameter to be controlled.";
            this.label10.UseMnemonic = false;
            // 
            // lblButton4
            // 
            this.lblButton4.AutoSize = true;
            this.lblButton4.BackColor = System.Drawing.Color.Transparent;
            this.lblButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButton4.Location = new System.Drawing.Point(321, 330);
            this.lblButton4.Name = "lblButton4";
            this.lblButton4.Size = new System.Drawing.Size(92, 24);
            this.lblButton4.TabIndex = 19;
            this.lblButton4.Tag = "MainControls";
            this.lblButton4.Text = "Button &4:";
            // 
            // lblMomentary
            // 
            this.lblMomentary.AutoSize = true;
            this.lblMomentary.BackColor = System.Drawing.Color.Transparent;
            this.lblMomentary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMomentary.Location = new System.Drawing.Point(756, 29);
            this.lblMomentary.Name = "lblMomentary";
            this.lblMomentary.Size = new System.Drawing.Size(68, 13);
            this.lblMomentary.TabIndex = 4;
            this.lblMomentary.Tag = "MainControls";
            this.lblMomentary.Text = "Momentary";
            // 
            // lblInvert
            // 
            this.lblInvert.AutoSize = true;
            this.lblInvert.BackColor = System.Drawing.Color.Transparent;
            this.lblInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvert.Location = new System.Drawing.Point(843, 29);
            this.lblInvert.Name = "lblInvert";
            this.lblInvert.Size = new System.Drawing.Size(40, 13);
            this.lblInvert.TabIndex = 5;
            this.lblInvert.Tag = "MainControls";
            this.lblInvert.Text = "Invert";
            // 
            // chkMomentary1
            // 
            this.chkMomentary1.AutoSize = true;
            this.chkMomentary1.BackColor = System.Drawing.Color.Transparent;
            this.chkMomentary1.Location = new System.Drawing.Point(782, 56);
            this.chkMomentary1.Name = "chkMomentary1";
            this.chkMomentary1.Size = new System.Drawing.Size(15, 14);
            this.chkMomentary1.TabIndex = 6;
            this.chkMomentary1.Tag = "MainControls";
            this.chkMomentary1.UseVisualStyleBackColor = false;
            // 
            // chkMomentary2
            // 
            this.chkMomentary2.AutoSize = true;
            this.chkMomentary2.BackColor = System.Drawing.Color.Transparent;
            this.chkMomentary2.Location = new System.Drawing.Point(782, 149);
            this.chkMomentary2.Name = "chkMomentary2";
            this.chkMomentary2.Size = new System.Drawing.Size(15, 14);
            this.chkMomentary2.TabIndex = 11;
            this.chkMomentary2.Tag = "MainControls";
            this.chkMomentary2.UseVisualStyleBackColor = false;
            // 
            // chkMomentary3
            // 
            this.chkMomentary3.AutoSize = true;
            this.chkMomentary3.BackColor = System.Drawing.Color.Transparent;
            this.chkMomentary3.Location = new System.Drawing.Point(782, 242);
            this.chkMomentary3.Name = "chkMomentary3";
            this.chkMomentary3.Size = new System.Drawing.Size(15, 14);
            this.chkMomentary3.TabIndex = 16;
            this.chkMomentary3.Tag = "MainControls";
            this.chkMomentary3.UseVisualStyleBackColor = false;
            // 
            // chkMomentary4
            // 
            this.chkMomentary4.AutoSize = true;
            this.chkMomentary4.BackColor = System.Drawing.Color.Transparent;
            this.chkMomentary4.Location = new System.Drawing.Point(782, 335);
            this.chkMomentary4.Name = "chkMomentary4";
            this.chkMomentary4.Size = new System.Drawing.Size(15, 14);
            this.chkMomentary4.TabIndex = 21;
            this.chkMomentary4.Tag = "MainControls";
            this.chkMomentary4.UseVisualStyleBackColor = false;
            // 
            // chkMicMomentary
            // 
            this.chkMicMomentary.AutoSize = true;
            this.chkMicMomentary.BackColor = System.Drawing.Color.Transparent;
            this.chkMicMomentary.Location = new System.Drawing.Point(782, 428);
            this.chkMicMomentary.Name = "chkMicMomentary";
            this.chkMicMomentary.Size = new System.Drawing.Size(15, 14);
            this.chkMicMomentary.TabIndex = 26;
            this.chkMicMomentary.Tag = "MainControls";
            this.chkMicMomentary.UseVisualStyleBackColor = false;
            this.chkMicMomentary.Visible = false;
            // 
            // chkInvert1
            // 
            this.chkInvert1.AutoSize = true;
            this.chkInvert1.BackColor = System.Drawing.Color.Transparent;
            this.chkInvert1.Location = new System.Drawing.Point(855, 56);
            this.chkInvert1.Name = "chkInvert1";
            this.chkInvert1.Size = new System.Drawing.Size(15, 14);
            this.chkInvert1.TabIndex = 7;
            this.chkInvert1.Tag = "MainControls";
            this.chkInvert1.UseVisualStyleBackColor = false;
            // 
            // chkInvert2
            // 
            this.chkInvert2.AutoSize = true;
            this.chkInvert2.BackColor = System.Drawing.Color.Transparent;
            this.chkInvert2.Location = new System.Drawing.Point(855, 149);
            this.chkInvert2.Name = "chkInvert2";
            this.chkInvert2.Size = new System.Drawing.Size(15, 14);
            this.chkInvert2.TabIndex = 12;
            this.chkInvert2.Tag = "MainControls";
            this.chkInvert2.UseVisualStyleBackColor = false;
            // 
            // chkInvert3
            // 
            this.chkInvert3.AutoSize = true;
            this.chkInvert3.BackColor = System.Drawing.Color.Transparent;
            this.chkInvert3.Location = new System.Drawing.Point(855, 242);
            this.chkInvert3.Name = "chkInvert3";
            this.chkInvert3.Size = new System.Drawing.Size(15, 14);
            this.chkInvert3.TabIndex = 17;
            this.chkInvert3.Tag = "MainControls";
            this.chkInvert3.UseVisualStyleBackColor = false;
            // 
            // chkInvert4
            // 
            this.chkInvert4.AutoSize = true;
            this.chkInvert4.BackColor = System.Drawing.Color.Transparent;
            this.chkInvert4.Location = new System.Drawing.Point(855, 335);
            this.chkInvert4.Name = "chkInvert4";
            this.chkInvert4.Size = new System.Drawing.Size(15, 14);
            this.chkInvert4.TabIndex = 22;
            this.chkInvert4.Tag = "MainControls";
            this.chkInvert4.UseVisualStyleBackColor = false;
            // 
            // chkMicInvert
            // 
            this.chkMicInvert.AutoSize = true;
            this.chkMicInvert.BackColor = System.Drawing.Color.Transparent;
            this.chkMicInvert.Location = new System.Drawing.Point(855, 428);
            this.chkMicInvert.Name = "chkMicInvert";
            this.chkMicInvert.Size = new System.Drawing.Size(15, 14);
            this.chkMicInvert.TabIndex = 27;
            this.chkMicInvert.Tag = "MainControls";
            this.chkMicInvert.UseVisualStyleBackColor = false;
            this.chkMicInvert.Visible = false;
            // 
            // lblMicButtonHelp
            // 
            this.lblMicButtonHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblMicButtonHelp.Location = new System.Drawing.Point(321, 460);
            this.lblMicButtonHelp.Name = "lblMicButtonHelp";
            this.lblMicButtonHelp.Size = new System.Drawing.Size(189, 19);
            this.lblMicButtonHelp.TabIndex = 28;
            this.lblMicButtonHelp.Tag = "MainControls";
            this.lblMicButtonHelp.Text = "Select the parameter to be controlled.";
            this.lblMicButtonHelp.UseMnemonic = false;
            this.lblMicButtonHelp.Visible = false;
            // 
            // lblMicButton
            // 
            this.lblMicButton.AutoSize = true;
            this.lblMicButton.BackColor = System.Drawing.Color.Transparent;
            this.lblMicButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMicButton.Location = new System.Drawing.Point(321, 423);
            this.lblMicButton.Name = "lblMicButton";
            this.lblMicButton.Size = new System.Drawing.Size(114, 24);
            this.lblMicButton.TabIndex = 24;
            this.lblMicButton.Tag = "MainControls";
            this.lblMicButton.Text = "&Mic Button:";
            this.lblMicButton.Visible = false;
            // 
            // cboMicButton
            // 
            this.cboMicButton.FirstItemText = "<Select>";
            this.cboMicButton.Location = new System.Drawing.Point(438, 419);
            this.cboMicButton.Name = "cboMicButton";
            this.cboMicButton.ShowFilter = false;
            this.cboMicButton.Size = new System.Drawing.Size(300, 28);
            this.cboMicButton.TabIndex = 25;
            this.cboMicButton.Tag = "MainControls";
            this.cboMicButton.Visible = false;
            this.cboMicButton.Enter += new System.EventHandler(this.cboMicButton_Enter);
            this.cboMicButton.SelectedIndexChanged += new System.EventHandler(this.cboMicButton_SelectedIndexChanged);
            // 
            // parameter4
            // 
            this.parameter4.FirstItemText = "<Select>";
            this.parameter4.Location = new System.Drawing.Point(438, 326);
            this.parameter4.Name = "parameter4";
            this.parameter4.ShowFilter = false;
            this.parameter4.Size = new System.Drawing.Size(300, 28);
            this.parameter4.TabIndex = 20;
            this.parameter4.Tag = "MainControls";
            this.parameter4.Enter += new System.EventHandler(this.param_focus);
            this.parameter4.SelectedIndexChanged += new System.EventHandler(this.param_change);
            // 
            // parameter3
            // 
            this.parameter3.FirstItemText = "<Select>";
            this.parameter3.Location = new System.Drawing.Point(438, 233);
            this.parameter3.Name = "parameter3";
            this.parameter3.ShowFilter = false;
            this.parameter3.Size = new System.Drawing.Size(300, 28);
            this.parameter3.TabIndex = 15;
            this.parameter3.Tag = "MainControls";
            this.parameter3.Enter += new System.EventHandler(this.param_focus);
            this.parameter3.SelectedIndexChanged += new System.EventHandler(this.param_change);
            // 
            // parameter2
            // 
            this.parameter2.FirstItemText = "<Select>";
            this.parameter2.Location = new System.Drawing.Point(438, 140);
            this.parameter2.Name = "parameter2";
            this.parameter2.ShowFilter = false;
            this.parameter2.Size = new System.Drawing.Size(300, 28);
            this.parameter2.TabIndex = 10;
            this.parameter2.Tag = "MainControls";
            this.parameter2.Enter += new System.EventHandler(this.param_focus);
            this.parameter2.SelectedIndexChanged += new System.EventHandler(this.param_change);
            // 
            // parameter1
            // 
            this.parameter1.FirstItemText = "<Select>";
            this.parameter1.Location = new System.Drawing.Point(438, 51);
            this.parameter1.Name = "parameter1";
            this.parameter1.ShowFilter = false;
            this.parameter1.Size = new System.Drawing.Size(300, 28);
            this.parameter1.TabIndex = 3;
            this.parameter1.Tag = "MainControls";
            this.parameter1.Enter += new System.EventHandler(this.param_focus);
            this.parameter1.SelectedIndexChanged += new System.EventHandler(this.param_change);
            // 
            // modularArc
            // 
            this.modularArc.ArcEx4eCount = 0;
            this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC4;
            this.modularArc.BackColor = System.Drawing.Color.Transparent;
            this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.Medium;
            this.modularArc.Gang1Covered = false;
            this.modularArc.Gang2Covered = true;
            this.modularArc.Gang3Covered = false;
            this.modularArc.Gang4Covered = false;
            this.modularArc.Gang5Covered = false;
            this.modularArc.Location = new System.Drawing.Point(10, 50);
            this.modularArc.MouseEnabled = false;
            this.modularArc.Name = "modularArc";
            this.modularArc.Size = new System.Drawing.Size(300, 353);
            this.modularArc.TabIndex = 1;
            this.modularArc.TabStop = false;
            this.modularArc.TooltipsEnabled = true;
            this.modularArc.UseLargeArcEx4eControls = false;
            // 
            // SelectARCMicMutePage
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.cboMicButton);
            this.Controls.Add(this.lblMicButtonHelp);
            this.Controls.Add(this.lblMicButton);
            this.Controls.Add(this.chkMicInvert);
            this.Controls.Add(this.chkInvert4);
            this.Controls.Add(this.chkInvert3);
            this.Controls.Add(this.chkInvert2);
            this.Controls.Add(this.chkInvert1);
            this.Controls.Add(this.chkMicMomentary);
            this.Controls.Add(this.chkMomentary4);
            this.Controls.Add(this.chkMomentary3);
            this.Controls.Add(this.chkMomentary2);
            this.Controls.Add(this.chkMomentary1);
            this.Controls.Add(this.lblInvert);
            this.Controls.Add(this.lblMomentary);
            this.Controls.Add(this.parameter4);
            this.Controls.Add(this.parameter3);
            this.Controls.Add(this.parameter2);
            this.Controls.Add(this.parameter1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblButton4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblButton3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblButton2);
            this.Controls.Add(this.lblModularArc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblButton1);
            this.Controls.Add(this.modularArc);
            this.Name = "SelectARCMicMutePage";
            this.Size = new System.Drawing.Size(1157, 684);
            this.Load += new System.EventHandler(this.SelectSW4MutePage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblModularArc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblButton1;
        private Belvirix.Mars.ControllerWizard.ModularArc modularArc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblButton2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblButton3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblButton4;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox parameter1;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox parameter2;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox parameter3;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox parameter4;
        private System.Windows.Forms.Label lblMomentary;
        private System.Windows.Forms.Label lblInvert;
        private System.Windows.Forms.CheckBox chkMomentary1;
        private System.Windows.Forms.CheckBox chkMomentary2;
        private System.Windows.Forms.CheckBox chkMomentary3;
        private System.Windows.Forms.CheckBox chkMomentary4;
        private System.Windows.Forms.CheckBox chkMicMomentary;
        private System.Windows.Forms.CheckBox chkInvert1;
        private System.Windows.Forms.CheckBox chkInvert2;
        private System.Windows.Forms.CheckBox chkInvert3;
        private System.Windows.Forms.CheckBox chkInvert4;
        private System.Windows.Forms.CheckBox chkMicInvert;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox cboMicButton;
        private System.Windows.Forms.Label lblMicButtonHelp;
        private System.Windows.Forms.Label lblMicButton;
    }
}
