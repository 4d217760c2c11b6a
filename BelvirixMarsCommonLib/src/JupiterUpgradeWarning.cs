/*
 * A modal choice shown before incompatible apps are installed: overwrite them or leave them.
 * ShouldOverwriteApps reads the overwrite option, which InitializeComponent preselects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    public class JupiterUpgradeWarning : Form
    {
        private System.ComponentModel.IContainer components;
        private Button cmdOK;
        private RadioButton optReplace;
        private RadioButton optLeave;
        private Label lblHeader;
        private Label label1;
        private Label label2;
        private Label label3;

        public JupiterUpgradeWarning()
        {
            InitializeComponent();
        }

        public bool ShouldOverwriteApps
        {
            get { return optReplace.Checked; }
        }

        /// <summary>
        /// Setting DialogResult and hiding the form ends ShowDialog with OK, so the caller can
        /// still read ShouldOverwriteApps before it closes the form.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdOK = new System.Windows.Forms.Button();
            this.optReplace = new System.Windows.Forms.RadioButton();
            this.optLeave = new System.Windows.Forms.RadioButton();
            this.lblHeader = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(179, 244);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // optReplace
            // 
            this.optReplace.AutoSize = true;
            this.optReplace.Checked = true;
            this.optReplace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optReplace.Location = new System.Drawing.Point(32, 98);
            this.optReplace.Name = "optReplace";
            this.optReplace.Size = new System.Drawing.Size(161, 20);
            this.optReplace.TabIndex = 2;
            this.optReplace.TabStop = true;
            this.optReplace.Text = "&Copy and Overwrite";
            this.optReplace.UseVisualStyleBackColor = true;
            // 
            // optLeave
            // 
            this.optLeave.AutoSize = true;
            this.optLeave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optLeave.Location = new System.Drawing.Point(32, 164);
            this.optLeave.Name = "optLeave";
            this.optLeave.Size = new System.Drawing.Size(131, 20);
            this.optLeave.TabIndex = 3;
            this.optLeave.Text = "&Don\'t Overwrite";
            this.optLeave.UseVisualStyleBackColor = true;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(24, 17);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(390, 16);
            this.lblHeader.TabIndex = 4;
            this.lblHeader.Text = "There are incompatible Jupiter Apps currently installed.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(241, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Select your option below and click the OK button.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(357, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Overwrite the installed Jupiter Apps with versions intented for this software.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(234, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "No incompatible Jupiter Apps will be overwritten.";
            // 
            // JupiterUpgradeWarning
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(432, 298);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.optLeave);
            this.Controls.Add(this.optReplace);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JupiterUpgradeWarning";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jupiter Apps Installation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
