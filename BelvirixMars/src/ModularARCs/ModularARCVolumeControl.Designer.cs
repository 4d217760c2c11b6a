using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belvirix.Mars.ModularARCs
{
	partial class ModularARCVolumeControl : System.Windows.Forms.UserControl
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
			this.label7 = new System.Windows.Forms.Label();
			this.lblParameter = new System.Windows.Forms.Label();
			this.panelLowerGroup = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.lblResolution = new System.Windows.Forms.Label();
			this.txtLowLimit = new UtilityLibrary.WinControls.NumericFloatingPointTextBox();
			this.txtHighLimit = new UtilityLibrary.WinControls.NumericFloatingPointTextBox();
			this.lblLow = new System.Windows.Forms.Label();
			this.lblHigh = new System.Windows.Forms.Label();
			this.lblMinLevel = new System.Windows.Forms.Label();
			this.lblMaxLevel = new System.Windows.Forms.Label();
			this.lblLowDb = new System.Windows.Forms.Label();
			this.lblHighDb = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.sldResolution = new System.Windows.Forms.TrackBar();
			this.cboZonesList = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
			this.panelLowerGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldResolution)).BeginInit();
			this.SuspendLayout();
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(3, 45);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(184, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Select the parameter to be controlled.";
			// 
			// lblParameter
			// 
			this.lblParameter.AutoSize = true;
			this.lblParameter.BackColor = System.Drawing.Color.Transparent;
			this.lblParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParameter.Location = new System.Drawing.Point(3, 6);
			this.lblParameter.Name = "lblParameter";
			this.lblParameter.Size = new System.Drawing.Size(105, 24);
			this.lblParameter.TabIndex = 0;
			this.lblParameter.Text = "&Parameter";
			// 
			// panelLowerGroup
			// 
			this.panelLowerGroup.Controls.Add(this.label11);
			this.panelLowerGroup.Controls.Add(this.lblResolution);
			this.panelLowerGroup.Controls.Add(this.txtLowLimit);
			this.panelLowerGroup.Controls.Add(this.txtHighLimit);
			this.panelLowerGroup.Controls.Add(this.lblLow);
			this.panelLowerGroup.Controls.Add(this.lblHigh);
			this.panelLowerGroup.Controls.Add(this.lblMinLevel);
			this.panelLowerGroup.Controls.Add(this.lblMaxLevel);
			this.panelLowerGroup.Controls.Add(this.lblLowDb);
			this.panelLowerGroup.Controls.Add(this.lblHighDb);
			this.panelLowerGroup.Controls.Add(this.label10);
			this.panelLowerGroup.Controls.Add(this.label9);
			this.panelLowerGroup.Controls.Add(this.label5);
			this.panelLowerGroup.Controls.Add(this.label4);
			this.panelLowerGroup.Controls.Add(this.label3);
			this.panelLowerGroup.Controls.Add(this.sldResolution);
			this.panelLowerGroup.Location = new System.Drawing.Point(0, 74);
			this.panelLowerGroup.Name = "panelLowerGroup";
			this.panelLowerGroup.Size = new System.Drawing.Size(573, 245);
			this.panelLowerGroup.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(4, 192);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(184, 51);
			this.label11.TabIndex = 14;
			this.label11.Text = "The resolution determines the amount of change with each left or right encoder cl" +
				"ick.";
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.Transparent;
			this.lblResolution.Location = new System.Drawing.Point(265, 198);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(100, 13);
			this.lblResolution.TabIndex = 15;
			this.lblResolution.Text = "{0} dB per click";
			// 
			// txtLowLimit
			// 
			this.txtLowLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLowLimit.Location = new System.Drawing.Point(154, 82);
			this.txtLowLimit.MaxLength = 6;
			this.txtLowLimit.Name = "txtLowLimit";
			this.txtLowLimit.NumericValue = -72F;
			this.txtLowLimit.SetRange = new System.Drawing.SizeF(-72F, 11F);
			this.txtLowLimit.Size = new System.Drawing.Size(73, 29);
			this.txtLowLimit.TabIndex = 6;
			this.txtLowLimit.Text = "-72.0";
			this.txtLowLimit.Validated += new System.EventHandler(this.txtLowLimit_Validated);
			// 
			// txtHighLimit
			// 
			this.txtHighLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHighLimit.Location = new System.Drawing.Point(154, 2);
			this.txtHighLimit.MaxLength = 6;
			this.txtHighLimit.Name = "txtHighLimit";
			this.txtHighLimit.NumericValue = 12F;
			this.txtHighLimit.SetRange = new System.Drawing.SizeF(-71F, 12F);
			this.txtHighLimit.Size = new System.Drawing.Size(73, 29);
			this.txtHighLimit.TabIndex = 1;
			this.txtHighLimit.Text = "12.0";
			this.txtHighLimit.Validated += new System.EventHandler(this.txtHighLimit_Validated);
			// 
			// lblLow
			// 
			this.lblLow.AutoSize = true;
			this.lblLow.BackColor = System.Drawing.Color.Transparent;
			this.lblLow.Location = new System.Drawing.Point(152, 150);
			this.lblLow.Name = "lblLow";
			this.lblLow.Size = new System.Drawing.Size(38, 13);
			this.lblLow.TabIndex = 11;
			this.lblLow.Text = "0.5 dB";
			// 
			// lblHigh
			// 
			this.lblHigh.BackColor = System.Drawing.Color.Transparent;
			this.lblHigh.Location = new System.Drawing.Point(441, 150);
			this.lblHigh.Name = "lblHigh";
			this.lblHigh.Size = new System.Drawing.Size(49, 13);
			this.lblHigh.TabIndex = 13;
			this.lblHigh.Text = "10.0 dB";
			// 
			// lblMinLevel
			// 
			this.lblMinLevel.AutoSize = true;
			this.lblMinLevel.BackColor = System.Drawing.Color.Transparent;
			this.lblMinLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinLevel.Location = new System.Drawing.Point(286, 93);
			this.lblMinLevel.Name = "lblMinLevel";
			this.lblMinLevel.Size = new System.Drawing.Size(52, 13);
			this.lblMinLevel.TabIndex = 8;
			this.lblMinLevel.Text = "Default:";
			// 
			// lblMaxLevel
			// 
			this.lblMaxLevel.AutoSize = true;
			this.lblMaxLevel.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxLevel.Location = new System.Drawing.Point(286, 13);
			this.lblMaxLevel.Name = "lblMaxLevel";
			this.lblMaxLevel.Size = new System.Drawing.Size(52, 13);
			this.lblMaxLevel.TabIndex = 3;
			this.lblMaxLevel.Text = "Default:";
			// 
			// lblLowDb
			// 
			this.lblLowDb.AutoSize = true;
			this.lblLowDb.BackColor = System.Drawing.Color.Transparent;
			this.lblLowDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLowDb.Location = new System.Drawing.Point(233, 88);
			this.lblLowDb.Name = "lblLowDb";
			this.lblLowDb.Size = new System.Drawing.Size(29, 20);
			this.lblLowDb.TabIndex = 7;
			this.lblLowDb.Text = "dB";
			// 
			// lblHighDb
			// 
			this.lblHighDb.AutoSize = true;
			this.lblHighDb.BackColor = System.Drawing.Color.Transparent;
			this.lblHighDb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHighDb.Location = new System.Drawing.Point(233, 8);
			this.lblHighDb.Name = "lblHighDb";
			this.lblHighDb.Size = new System.Drawing.Size(29, 20);
			this.lblHighDb.TabIndex = 2;
			this.lblHighDb.Text = "dB";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(4, 122);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(257, 13);
			this.label10.TabIndex = 9;
			this.label10.Text = "The Lower Limit is the minimum allowed volume level.";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(4, 44);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(260, 13);
			this.label9.TabIndex = 4;
			this.label9.Text = "The Upper Limit is the maximum allowed volume level.";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(4, 150);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(109, 24);
			this.label5.TabIndex = 10;
			this.label5.Text = "&Resolution";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(4, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(116, 24);
			this.label4.TabIndex = 5;
			this.label4.Text = "&Lower Limit";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(4, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(116, 24);
			this.label3.TabIndex = 0;
			this.label3.Text = "&Upper Limit";
			// 
			// sldResolution
			// 
			this.sldResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(221)))), ((int)(((byte)(233)))));
			this.sldResolution.LargeChange = 1;
			this.sldResolution.Location = new System.Drawing.Point(194, 150);
			this.sldResolution.Maximum = 20;
			this.sldResolution.Minimum = 1;
			this.sldResolution.Name = "sldResolution";
			this.sldResolution.Size = new System.Drawing.Size(243, 45);
			this.sldResolution.TabIndex = 12;
			this.sldResolution.Value = 1;
			this.sldResolution.ValueChanged += new System.EventHandler(this.sldResolution_ValueChanged);
			// 
			// cboZonesList
			// 
			this.cboZonesList.FirstItemText = "<Disabled>";
			this.cboZonesList.Location = new System.Drawing.Point(153, 3);
			this.cboZonesList.Name = "cboZonesList";
			this.cboZonesList.Size = new System.Drawing.Size(415, 28);
			this.cboZonesList.TabIndex = 1;
			this.cboZonesList.SelectedIndexChanged += new System.EventHandler(this.cboZonesList_SelectedIndexChanged);
			// 
			// ModularARCVolumeControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label7);
			this.Controls.Add(this.lblParameter);
			this.Controls.Add(this.cboZonesList);
			this.Controls.Add(this.panelLowerGroup);
			this.Name = "ModularARCVolumeControl";
			this.Size = new System.Drawing.Size(573, 322);
			this.panelLowerGroup.ResumeLayout(false);
			this.panelLowerGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sldResolution)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private Label lblParameter;
		private Belvirix.Mars.ControllerWizard.ZonesComboBox cboZonesList;
		private Label label7;
        private System.Windows.Forms.Panel panelLowerGroup;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblResolution;
        private UtilityLibrary.WinControls.NumericFloatingPointTextBox txtLowLimit;
        private UtilityLibrary.WinControls.NumericFloatingPointTextBox txtHighLimit;
        private System.Windows.Forms.Label lblLow;
        private System.Windows.Forms.Label lblHigh;
        private System.Windows.Forms.Label lblMinLevel;
        private System.Windows.Forms.Label lblMaxLevel;
        private System.Windows.Forms.Label lblLowDb;
        private System.Windows.Forms.Label lblHighDb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TrackBar sldResolution;
	}
}
