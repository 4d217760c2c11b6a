using System;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	partial class PresetControl
	{
		private System.ComponentModel.IContainer components = null;
		private PresetLabelButton storeButton;
		private PresetLabelButton recallButton;
		private PresetLabelButton manageButton;
		private ImageButton scrollDownButton;
		private ImageButton scrollUpButton;
		private System.Windows.Forms.Label lblReadout1;
		private System.Windows.Forms.Label lblReadout2;
		private System.Windows.Forms.Timer blinkTimeout;
		private System.Windows.Forms.Panel pnlPresetNumber;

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
			this.components = new System.ComponentModel.Container();
			this.lblReadout1 = new System.Windows.Forms.Label();
			this.lblReadout2 = new System.Windows.Forms.Label();
			this.blinkTimeout = new System.Windows.Forms.Timer(this.components);
			this.pnlPresetNumber = new System.Windows.Forms.Panel();
			this.scrollUpButton = new ImageButton();
			this.scrollDownButton = new ImageButton();
			this.manageButton = new PresetLabelButton();
			this.recallButton = new PresetLabelButton();
			this.storeButton = new PresetLabelButton();
			this.SuspendLayout();
			// 
			// lblReadout1
			// 
			this.lblReadout1.AutoEllipsis = true;
			this.lblReadout1.BackColor = System.Drawing.Color.Transparent;
			this.lblReadout1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReadout1.ForeColor = System.Drawing.Color.White;
			this.lblReadout1.Location = new System.Drawing.Point(218, 141);
			this.lblReadout1.Name = "lblReadout1";
			this.lblReadout1.Size = new System.Drawing.Size(100, 23);
			this.lblReadout1.TabIndex = 5;
			// 
			// lblReadout2
			// 
			this.lblReadout2.AutoEllipsis = true;
			this.lblReadout2.BackColor = System.Drawing.Color.Transparent;
			this.lblReadout2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReadout2.ForeColor = System.Drawing.Color.White;
			this.lblReadout2.Location = new System.Drawing.Point(218, 185);
			this.lblReadout2.Name = "lblReadout2";
			this.lblReadout2.Size = new System.Drawing.Size(100, 23);
			this.lblReadout2.TabIndex = 6;
			this.lblReadout2.UseMnemonic = false;
			// 
			// blinkTimeout
			// 
			this.blinkTimeout.Interval = 10000;
			this.blinkTimeout.Tick += new System.EventHandler(this.blinkTimeout_Tick);
			// 
			// pnlPresetNumber
			// 
			this.pnlPresetNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(44)))), ((int)(((byte)(56)))));
			this.pnlPresetNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlPresetNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(165)))));
			this.pnlPresetNumber.Location = new System.Drawing.Point(7, 35);
			this.pnlPresetNumber.Name = "pnlPresetNumber";
			this.pnlPresetNumber.Size = new System.Drawing.Size(25, 17);
			this.pnlPresetNumber.TabIndex = 8;
			this.pnlPresetNumber.Tag = "PresetPanel";
			this.pnlPresetNumber.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPresetNumber_Paint);
			this.pnlPresetNumber.StyleChanged += new System.EventHandler(this.pnlPresetNumber_StyleChanged);
			// 
			// scrollUpButton
			// 
			this.scrollUpButton.DownImage = PresetControlGraphics.PresetNudgeUpPush;
			this.scrollUpButton.Location = new System.Drawing.Point(7, 9);
			this.scrollUpButton.Name = "scrollUpButton";
			this.scrollUpButton.Size = new System.Drawing.Size(25, 26);
			this.scrollUpButton.TabIndex = 4;
			this.scrollUpButton.UpImage = PresetControlGraphics.PresetNudgeUp;
			this.scrollUpButton.ButtonClicked += new ImageButton.ButtonClickedDelegate(this.scrollUpButton_ButtonClicked);
			// 
			// scrollDownButton
			// 
			this.scrollDownButton.DownImage = PresetControlGraphics.PresetNudgeDnPush;
			this.scrollDownButton.Location = new System.Drawing.Point(7, 52);
			this.scrollDownButton.Name = "scrollDownButton";
			this.scrollDownButton.Size = new System.Drawing.Size(25, 26);
			this.scrollDownButton.TabIndex = 3;
			this.scrollDownButton.UpImage = PresetControlGraphics.PresetNudgeDn;
			this.scrollDownButton.ButtonClicked += new ImageButton.ButtonClickedDelegate(this.scrollDownButton_ButtonClicked);
			// 
			// manageButton
			// 
			this.manageButton.ButtonFunction = eButtonFunction.Manage;
			this.manageButton.Location = new System.Drawing.Point(178, 58);
			this.manageButton.Name = "manageButton";
			this.manageButton.Size = new System.Drawing.Size(172, 25);
			this.manageButton.TabIndex = 2;
			this.manageButton.ButtonClicked += new PresetLabelButton.ButtonClickedDelegate(this.manageButton_ButtonClicked);
			// 
			// recallButton
			// 
			this.recallButton.Location = new System.Drawing.Point(178, 29);
			this.recallButton.Name = "recallButton";
			this.recallButton.Size = new System.Drawing.Size(75, 25);
			this.recallButton.TabIndex = 1;
			this.recallButton.ButtonClicked += new PresetLabelButton.ButtonClickedDelegate(this.recallButton_ButtonClicked);
			// 
			// storeButton
			// 
			this.storeButton.ButtonFunction = eButtonFunction.Store;
			this.storeButton.Location = new System.Drawing.Point(279, 27);
			this.storeButton.Name = "storeButton";
			this.storeButton.Size = new System.Drawing.Size(82, 25);
			this.storeButton.TabIndex = 0;
			this.storeButton.ButtonClicked += new PresetLabelButton.ButtonClickedDelegate(this.storeButton_ButtonClicked);
			// 
			// PresetControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblReadout2);
			this.Controls.Add(this.lblReadout1);
			this.Controls.Add(this.scrollUpButton);
			this.Controls.Add(this.scrollDownButton);
			this.Controls.Add(this.manageButton);
			this.Controls.Add(this.recallButton);
			this.Controls.Add(this.storeButton);
			this.Controls.Add(this.pnlPresetNumber);
			this.DoubleBuffered = true;
			this.Name = "PresetControl";
			this.Size = new System.Drawing.Size(460, 254);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.PresetControl_Paint);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
