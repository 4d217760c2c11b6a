/*
 * Asks the user how to go online: push sends the app data on the computer to the device, while
 * pull replaces the computer's data with the device's. The choice is read and preset through
 * OnlineMode, which is backed by two radio buttons. OK asks for Yes/No confirmation of a pull
 * before returning DialogResult.OK, and Cancel returns DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
    public class GoingOnlineForm : Form
    {
        /// <summary>
        /// Runs after InitializeComponent, so these images and labels replace the ones the designer
        /// sets; the &amp; marks each option's access key (Alt+C, Alt+D).
        /// </summary>
        public GoingOnlineForm()
        {
            InitializeComponent();
            picPush.Image = Properties.Resources.LaptopToJupSmall;
            picPull.Image = Properties.Resources.JupToLaptopSmall;
            optPush.Text = "Use &Computer App File: Transfer data on your computer to the device.";
            optPull.Text = "Use &Device App File: Transfer data from the device to your computer.";
        }

        /// <summary>
        /// Maps the two radio buttons onto eGoOnlineMethod. Both share the form as container, so
        /// only one is checked, and any state other than push reads as pull.
        /// </summary>
        public eGoOnlineMethod OnlineMode
        {
            get
            {
                if (this.optPush.Checked)
                    return eGoOnlineMethod.push;
                else
                    return eGoOnlineMethod.pull;
            }
            // Any value other than pull selects push; checking one button clears the other.
            set
            {
                if (value == eGoOnlineMethod.pull)
                    this.optPull.Checked = true;
                else
                    this.optPush.Checked = true;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A pull overwrites current data, so it needs an explicit Yes; answering No leaves the
            // dialog open with the choice and DialogResult unchanged.
            if (this.OnlineMode == eGoOnlineMethod.pull)
            {
                String title = ResourceMgr.getResString(ResourceStringName.Error_Title);
                String msg = "Choosing this option will cause current data to be overwritten by the data on the device. \n\n";
                msg += "Are you sure you want to continue?";
                DialogResult res = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    DialogResult = DialogResult.OK;
                    Hide();
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
                Hide();
            }
        }

        /// <summary>
        /// The designer also makes this the form's CancelButton with DialogResult Cancel, so Esc
        /// ends the dialog the same way.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }

      #region windows form-generated code /////////////////////////

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.PictureBox picPush;
        private System.Windows.Forms.PictureBox picPull;
        private System.Windows.Forms.RadioButton optPush;
        private System.Windows.Forms.RadioButton optPull;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.optPush = new System.Windows.Forms.RadioButton();
            this.optPull = new System.Windows.Forms.RadioButton();
            this.picPull = new System.Windows.Forms.PictureBox();
            this.picPush = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picPull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPush)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(482, 41);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(482, 12);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // optPush
            // 
            this.optPush.Checked = true;
            this.optPush.Location = new System.Drawing.Point(239, 47);
            this.optPush.Name = "optPush";
            this.optPush.Size = new System.Drawing.Size(200, 43);
            this.optPush.TabIndex = 0;
            this.optPush.TabStop = true;
            this.optPush.Text = "Use &Computer File: Transfer data on your computer to the device.";
            this.optPush.UseVisualStyleBackColor = true;
            // 
            // optPull
            // 
            this.optPull.Location = new System.Drawing.Point(239, 129);
            this.optPull.Name = "optPull";
            this.optPull.Size = new System.Drawing.Size(200, 43);
            this.optPull.TabIndex = 1;
            this.optPull.Text = "Use &Device File: Transfer data from the device to your computer.";
            this.optPull.UseVisualStyleBackColor = true;
            // 
            // picPull
            // 
            this.picPull.Image = global::Belvirix.Mars.MainApp.Properties.Resources.ZoneMix2PC;
            this.picPull.Location = new System.Drawing.Point(30, 129);
            this.picPull.Name = "picPull";
            this.picPull.Size = new System.Drawing.Size(203, 49);
            this.picPull.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPull.TabIndex = 6;
            this.picPull.TabStop = false;
            // 
            // picPush
            // 
            this.picPush.Image = global::Belvirix.Mars.MainApp.Properties.Resources.PC2ZoneMix;
            this.picPush.Location = new System.Drawing.Point(30, 41);
            this.picPush.Name = "picPush";
            this.picPush.Size = new System.Drawing.Size(203, 49);
            this.picPush.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPush.TabIndex = 5;
            this.picPush.TabStop = false;
            // 
            // GoingOnlineForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(573, 202);
            this.Controls.Add(this.optPull);
            this.Controls.Add(this.optPush);
            this.Controls.Add(this.picPull);
            this.Controls.Add(this.picPush);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoingOnlineForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Going Online";
            ((System.ComponentModel.ISupportInitialize)(this.picPull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPush)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
