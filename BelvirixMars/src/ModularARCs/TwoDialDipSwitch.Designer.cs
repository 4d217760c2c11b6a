using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Belvirix.Mars;

namespace Belvirix.Mars.ModularARCs
{
	partial class TwoDialDipSwitch : System.Windows.Forms.UserControl
	{
//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

//NOTE: The following procedure is required by the Windows Form Designer
//It can be modified using the Windows Form Designer.  
//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TwoDialDipSwitch));
			this.pictureBoxTwoDipSwitchBadge = new System.Windows.Forms.PictureBox();
			this.pictureBoxDialOnes = new System.Windows.Forms.PictureBox();
			this.pictureBoxDialTens = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTwoDipSwitchBadge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDialOnes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDialTens)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxTwoDipSwitchBadge
			// 
			this.pictureBoxTwoDipSwitchBadge.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxTwoDipSwitchBadge.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.TwoDipSwitchBadge;
			this.pictureBoxTwoDipSwitchBadge.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxTwoDipSwitchBadge.Name = "pictureBoxTwoDipSwitchBadge";
			this.pictureBoxTwoDipSwitchBadge.Size = new System.Drawing.Size(397, 335);
			this.pictureBoxTwoDipSwitchBadge.TabIndex = 0;
			this.pictureBoxTwoDipSwitchBadge.TabStop = false;
			// 
			// pictureBoxDialOnes
			// 
			this.pictureBoxDialOnes.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxDialOnes.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDialOnes.Image")));
			this.pictureBoxDialOnes.Location = new System.Drawing.Point(12, 29);
			this.pictureBoxDialOnes.Name = "pictureBoxDialOnes";
			this.pictureBoxDialOnes.Size = new System.Drawing.Size(91, 93);
			this.pictureBoxDialOnes.TabIndex = 1;
			this.pictureBoxDialOnes.TabStop = false;
			// 
			// pictureBoxDialTens
			// 
			this.pictureBoxDialTens.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxDialTens.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDialTens.Image")));
			this.pictureBoxDialTens.Location = new System.Drawing.Point(12, 143);
			this.pictureBoxDialTens.Name = "pictureBoxDialTens";
			this.pictureBoxDialTens.Size = new System.Drawing.Size(91, 93);
			this.pictureBoxDialTens.TabIndex = 2;
			this.pictureBoxDialTens.TabStop = false;
			// 
			// TwoDialDipSwitch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pictureBoxDialTens);
			this.Controls.Add(this.pictureBoxDialOnes);
			this.Controls.Add(this.pictureBoxTwoDipSwitchBadge);
			this.Name = "TwoDialDipSwitch";
			this.Size = new System.Drawing.Size(402, 340);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTwoDipSwitchBadge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDialOnes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDialTens)).EndInit();
			this.ResumeLayout(false);

		}

		
		private PictureBox pictureBoxTwoDipSwitchBadge;
		private PictureBox pictureBoxDialOnes;
		private PictureBox pictureBoxDialTens;
	}
}
