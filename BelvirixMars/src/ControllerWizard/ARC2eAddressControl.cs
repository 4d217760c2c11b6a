/*
 * Shows a two-digit address, from 0 to 99, as two dial images, tens on the upper dial and ones on
 * the lower. Setting Value splits the number into its two decimal digits and uses each digit as an
 * index into a ten-image list. The last accepted number is kept for reading back.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
#endregion

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>
	/// Shows a two digit address on two rotary dials.
	/// </summary>
	public class ARC2eAddressControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Highest address the setter accepts.
		/// </summary>
		const int MAX_ADDRESSES = 99; 
		private PictureBox[] dials; 
		int address; 
		#region components
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picDialTens;
		private System.Windows.Forms.PictureBox picDialOnes;
		private System.Windows.Forms.ImageList DialsList;
		#endregion
		public ARC2eAddressControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The order must match the digit order of the padded string: index 0 shows the tens
			// digit and index 1 shows the ones digit.
			dials = new PictureBox[] {picDialTens, picDialOnes};
		}

		public int Value
		{
			get
			{
				return address; 
			}

			set
			{
				try
				{
					// A negative value passes this test, but its leading '-' fails to parse as a
					// digit, so it ends in the wrapped exception after the dials were reset to 0.
					if(value <= MAX_ADDRESSES)
					{
						ResetDials(); 
						// Padding to two characters makes single-digit values fill both dials; for
						// example, 7 becomes "07", so the tens dial shows image 0 and the ones
						// dial shows image 7.
						String str = PadString(value.ToString()); 
						char[] chars = str.ToCharArray();
						for(int c=0; c < chars.Length; c++)
						{
							// Turns one digit character into its number, 0 to 9, which picks the
							// matching image among the ten in DialsList.
							int index = Int32.Parse(Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(new Char[] {chars[c]})));
							
							dials[c].Image = DialsList.Images[index]; 
						}
						address = value; 
					}
					else
					{
						throw new Exception("The wrong address is specified (valid range is 0 - 99"); 
					}
				}

				catch(Exception ex)
				{
					// Range and parse errors both arrive here, and their message is wrapped in a
					// new exception.
					throw new Exception("The following error occurred while setting the address:\n\n"+ex.Message); 
				}
			}
		}

		private void ResetDials()
		{
			dials[0].Image = DialsList.Images[0]; 
			dials[1].Image = DialsList.Images[0]; 
		}

		private String PadString(String s)
		{
			if(s.Length < 2)
			{
				s = "0"+s; 
			}

			return s; 
		}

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


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ARC2eAddressControl));
			this.picDialTens = new System.Windows.Forms.PictureBox();
			this.picDialOnes = new System.Windows.Forms.PictureBox();
			this.DialsList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.picDialTens)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDialOnes)).BeginInit();
			this.SuspendLayout();
			// 
			// picDialTens
			// 
			this.picDialTens.BackColor = System.Drawing.Color.Transparent;
			this.picDialTens.Image = ContWizGraphics.Sw0;
			this.picDialTens.Location = new System.Drawing.Point(10, 26);
			this.picDialTens.Name = "picDialTens";
			this.picDialTens.Size = new System.Drawing.Size(93, 91);
			this.picDialTens.TabIndex = 0;
			this.picDialTens.TabStop = false;
			// 
			// picDialOnes
			// 
			this.picDialOnes.BackColor = System.Drawing.Color.Transparent;
			this.picDialOnes.Image = ContWizGraphics.Sw0;
			this.picDialOnes.Location = new System.Drawing.Point(10, 140);
			this.picDialOnes.Name = "picDialOnes";
			this.picDialOnes.Size = new System.Drawing.Size(93, 91);
			this.picDialOnes.TabIndex = 1;
			this.picDialOnes.TabStop = false;
			// 
			// DialsList
			// 
			this.DialsList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("DialsList.ImageStream")));
			this.DialsList.TransparentColor = System.Drawing.Color.Transparent;
			this.DialsList.Images.SetKeyName(0, "Sw0.PNG");
			this.DialsList.Images.SetKeyName(1, "Sw1.PNG");
			this.DialsList.Images.SetKeyName(2, "Sw2.PNG");
			this.DialsList.Images.SetKeyName(3, "Sw3.PNG");
			this.DialsList.Images.SetKeyName(4, "Sw4.PNG");
			this.DialsList.Images.SetKeyName(5, "Sw5.PNG");
			this.DialsList.Images.SetKeyName(6, "Sw6.PNG");
			this.DialsList.Images.SetKeyName(7, "Sw7.PNG");
			this.DialsList.Images.SetKeyName(8, "Sw8.PNG");
			this.DialsList.Images.SetKeyName(9, "Sw9.PNG");
			// 
			// ARC2eAddressControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = ContWizGraphics.DipSwitchBadge2;
			this.Controls.Add(this.picDialOnes);
			this.Controls.Add(this.picDialTens);
			this.Name = "ARC2eAddressControl";
			this.Size = new System.Drawing.Size(405, 400);
			((System.ComponentModel.ISupportInitialize)(this.picDialTens)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDialOnes)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
