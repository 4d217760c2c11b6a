/*
 * Presents a wizard page where the user picks an RS-485 address from 1 to 31 and sees it drawn as
 * five DIP switches. The constructor fills the drop-down with the strings 1 through 31 and selects
 * the first. controllerNumber maps the zero-based selected index to the address. Each change of
 * selection invalidates the switch picture, and its Paint handler draws an on or off image for
 * each bit of the address, using images from the resource manager.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using UtilityLibrary.Wizards;
using System.Resources;

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>
	/// Wizard page to select 485 address
	/// </summary>
	public class Select485ControllerNumberPage : UtilityLibrary.Wizards.WizardPageBase
	{
		private System.Reflection.Assembly myAssembly;
		private ResourceManager myManager;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label lbl485Address;
		private System.Windows.Forms.ComboBox cboControllerNumber;
		private System.Windows.Forms.PictureBox picDipSwitches;
		private System.Windows.Forms.Label lblInstructions;
		private System.Windows.Forms.PictureBox picInstructions;

		public Select485ControllerNumberPage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			myAssembly = this.GetType().Assembly;
			// Supplies the switch on and off images that the Paint handler draws.
			myManager = new ResourceManager( "Belvirix.Mars.ControllerWizard.ControllerWizard", myAssembly );
			
			// Five switches encode 0 to 31, and all-off is left out, so item i-1 holds address i.
			for ( int i = 1; i <= 31; i++ )
				cboControllerNumber.Items.Add ( i.ToString() );

			cboControllerNumber.SelectedIndex = 0;
		}

		private void Select485ControllerNumberPage_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Get or set the current controller number.
		/// </summary>
		public int controllerNumber
		{
			get 
			{
				// Index 0 is address 1, so the list order must stay 1 through 31.
				return cboControllerNumber.SelectedIndex + 1;
			}
			set
			{
				cboControllerNumber.SelectedIndex = value - 1;
			}
		}

		private void Select485ControllerNumberPage_Changed(object sender, EventArgs e)
		{
		}

		private void picDipSwitches_Paint(object sender, PaintEventArgs e)
		{
			int theController = controllerNumber;

			Graphics g = e.Graphics;
			int left = 6; int top = 11, delta = 14;

			for ( int i = 0; i < 5; i++ )
			{
				// Bit i of the address sets switch i, and each switch is drawn 14 pixels right of
				// the one before; for example, address 5 (binary 00101) turns on switches 0 and 2.
				if ( ( ( theController >> i ) & 1 ) == 1 )
					g.DrawImage ( (Image) myManager.GetObject ( "arc2DipSwitchOn" ), left + ( i * delta) , top );
				else
					g.DrawImage ( (Image) myManager.GetObject ( "arc2DipSwitchOff" ), left + ( i * delta), top );
			}
		}

		private void cboControllerNumber_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Invalidating forces a repaint, so the switch picture follows the new selection.
			picDipSwitches.Invalidate();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Select485ControllerNumberPage));
			this.lbl485Address = new System.Windows.Forms.Label();
			this.cboControllerNumber = new System.Windows.Forms.ComboBox();
			this.lblInstructions = new System.Windows.Forms.Label();
			this.picInstructions = new System.Windows.Forms.PictureBox();
			this.picDipSwitches = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picInstructions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDipSwitches)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl485Address
			// 
			this.lbl485Address.AutoSize = true;
			this.lbl485Address.Location = new System.Drawing.Point(37, 32);
			this.lbl485Address.Name = "lbl485Address";
			this.lbl485Address.Size = new System.Drawing.Size(84, 13);
			this.lbl485Address.TabIndex = 0;
			this.lbl485Address.Text = "RS-485 &Address";
			// 
			// cboControllerNumber
			// 
			this.cboControllerNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboControllerNumber.FormattingEnabled = true;
			this.cboControllerNumber.Location = new System.Drawing.Point(127, 28);
			this.cboControllerNumber.Name = "cboControllerNumber";
			this.cboControllerNumber.Size = new System.Drawing.Size(98, 21);
			this.cboControllerNumber.TabIndex = 1;
			this.cboControllerNumber.SelectedIndexChanged += new System.EventHandler(this.cboControllerNumber_SelectedIndexChanged);
			// 
			// lblInstructions
			// 
			this.lblInstructions.Location = new System.Drawing.Point(40, 103);
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.Size = new System.Drawing.Size(367, 51);
			this.lblInstructions.TabIndex = 3;
			this.lblInstructions.Text = "The Menu ARCs use a bank of five DIP switches (S4) to designate one of thirty-one" +
				" device addresses. Addressing is done in a binary fashion. Some examples are de" +
				"picted below:";
			// 
			// picInstructions
			// 
			this.picInstructions.Image = ((System.Drawing.Image)(resources.GetObject("picInstructions.Image")));
			this.picInstructions.Location = new System.Drawing.Point(40, 157);
			this.picInstructions.Name = "picInstructions";
			this.picInstructions.Size = new System.Drawing.Size(368, 167);
			this.picInstructions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picInstructions.TabIndex = 4;
			this.picInstructions.TabStop = false;
			// 
			// picDipSwitches
			// 
			this.picDipSwitches.Image = ((System.Drawing.Image)(resources.GetObject("picDipSwitches.Image")));
			this.picDipSwitches.Location = new System.Drawing.Point(269, 28);
			this.picDipSwitches.Name = "picDipSwitches";
			this.picDipSwitches.Size = new System.Drawing.Size(81, 33);
			this.picDipSwitches.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picDipSwitches.TabIndex = 2;
			this.picDipSwitches.TabStop = false;
			this.picDipSwitches.Paint += new System.Windows.Forms.PaintEventHandler(this.picDipSwitches_Paint);
			// 
			// Select485ControllerNumberPage
			// 
			this.Controls.Add(this.picInstructions);
			this.Controls.Add(this.lblInstructions);
			this.Controls.Add(this.picDipSwitches);
			this.Controls.Add(this.cboControllerNumber);
			this.Controls.Add(this.lbl485Address);
			this.Name = "Select485ControllerNumberPage";
			this.Size = new System.Drawing.Size(1061, 1020);
			this.Load += new System.EventHandler(this.Select485ControllerNumberPage_Load);
			this.Changed += new System.EventHandler(this.Select485ControllerNumberPage_Changed);
			((System.ComponentModel.ISupportInitialize)(this.picInstructions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDipSwitches)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
