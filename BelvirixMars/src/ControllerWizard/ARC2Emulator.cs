/*
 * Shows one MenuArc control in a fixed-size window with no maximize or minimize box and no taskbar
 * entry, and hands the control the menu, the ControlNetCom link and the host control so it can run
 * the menu. The constructor first picks the MenuArc controller type from the menu, then sizes the
 * window around the control, and only then calls runMenu.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;


namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>
	/// Summary description for ARC2Emulator.
	/// </summary>
	public class ARC2Emulator : System.Windows.Forms.Form
	{
		/// <summary>
		/// The emulated controller face. It is created in InitializeComponent, so the constructor
		/// can set its type and size from it right away.
		/// </summary>
		MenuArc ARC2;
		private System.ComponentModel.IContainer components;
		private Belvirix.Mars.CommonLib.ARC2Menu menu;
		private Belvirix.Mars.CommonLib.ControlNetCom controlNet;

		public ARC2Emulator(Belvirix.Mars.CommonLib.ARC2Menu menu, Belvirix.Mars.CommonLib.ControlNetCom controlNet, Belvirix.Mars.CommonLib.HostControl hostControl)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.menu = menu;
			this.controlNet = controlNet;

			this.Text = menu.ARCName;

			// An arcCustom menu maps to ARC2c. Only an ARC2 menu with IsARC2e set maps to ARC2e,
			// and every other type falls back to plain ARC2.
			if (this.menu.cType == eControllerType.arcCustom)	this.ARC2.ControllerType = eMenuArcType.ARC2c;
			else if (this.menu.cType == eControllerType.ARC2 && this.menu.IsARC2e) this.ARC2.ControllerType = eMenuArcType.ARC2e;
			else this.ARC2.ControllerType = eMenuArcType.ARC2;

			// The width adds a border on each side of the control, and the height adds the caption
			// bar plus one border.
			this.Width = ARC2.Width + SystemInformation.BorderSize.Width*2;
			this.Height = ARC2.Height + SystemInformation.CaptionHeight + SystemInformation.BorderSize.Height;

			ARC2.runMenu(this.menu, this.controlNet, hostControl);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ARC2 = new MenuArc();
			this.SuspendLayout();
			// 
			// ARC2
			// 
			this.ARC2.Location = new System.Drawing.Point(-1, -1);
			this.ARC2.Name = "ARC2";
			this.ARC2.Size = new System.Drawing.Size(209, 343);
			this.ARC2.TabIndex = 0;
			// 
			// ARC2Emulator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(209, 342);
			this.Controls.Add(this.ARC2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ARC2Emulator";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
		#endregion

	}
}
