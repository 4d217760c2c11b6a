/*
 * A WinForms control that shows a number from 0 to 99 on two picture-box dials, one per decimal
 * digit. Setting Value turns both dials to image 0, pads the number to two characters and gives
 * each dial the DialsList image at its digit's index: the tens digit goes to picDial1, the units
 * digit to picDial2. The constructor must call InitializeComponent before building the dials
 * array, because the picture boxes do not exist until then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Belvirix.Mars.ModularARCs
{
	/// <summary>
	/// TwoDialDipSwitch is a funky little control that simulates 2 stacked dips switches.
	/// </summary>
	public class TwoDialDipSwitchs : System.Windows.Forms.UserControl
	{
		#region Private Variables

		/// <summary>
		/// The upper bound is inclusive, since two decimal dials can show at most 99.
		/// </summary>
		const int MAX_ADDRESSES = 99;
		private System.Windows.Forms.PictureBox[] dials;

		int address;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList DialsList;
		private System.Windows.Forms.PictureBox picDial1;
		private System.Windows.Forms.PictureBox picDial2;

		#endregion

		#region Constructor

		public TwoDialDipSwitchs()
		{

			//This is required for the form designer
			InitializeComponent();

			//store our dip switches in an array 
			dials = new PictureBox[] {picDial1, picDial2};
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Set or get the value of the address switch
		/// </summary>
		public int Value
		{
			// Returns the last value the setter accepted; a set that throws leaves it unchanged.
			get{ return address; }
			// Example: 7 becomes "07", so picDial1 gets image 0 and picDial2 gets image 7; 42
			// gives images 4 and 2.
			set
			{
				// Any failure here, including the range error below, is rethrown as a plain
				// Exception that only carries the inner message.
				try
				{
					//bounds checking
					if(value >= 0 && value <= MAX_ADDRESSES)
					{
						//turn everything off again
						ResetDials();

						//address must have at least 2 decimal places
						string fixedString = PadString(value.ToString());
						//seperate the digits of the address
						char[] digits = fixedString.ToCharArray();	

						//set the digit
						for(int i=0; i < digits.Length; i++)
						{
							//get the digit to display (0-9)
							int digit = int.Parse(Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(new char[]{digits[i]})));

							//set the corresponding image
							dials[i].Image = DialsList.Images[digit];
						}

						//save value
						address = value;
					}
					else
					{
						throw new Exception("The wrong address is specified (valid range is 0 - 99");
					}
				}
				catch(Exception ex)
				{
					throw new Exception("The following error occurred while setting the address:\n\n" +
						ex.Message);				
				}
				
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Turns off all the dials
		/// </summary>
		private void ResetDials()
		{
			//off
			dials[0].Image = DialsList.Images[0];
			dials[1].Image = DialsList.Images[0];				
		}

		/// <summary>
		/// Pads a 1 digit numeric string with 0 in front.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private string PadString(string s)
		{			
			// Values in the setter's 0–99 range always come back as exactly two characters, one
			// for each dial.
			if(s.Length < 2)
			{
				s = "0" + s;
			}
			
			return s;
		}

		#endregion
		#region Component Designer generated code
		/// <summary>
		/// The components container owns DialsList, so disposing it frees the dial images.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Loads the ten digit images from the resource stream and places the two dials on the
		/// badge background.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TwoDialDipSwitchs));
			this.DialsList = new System.Windows.Forms.ImageList(this.components);
			this.picDial2 = new System.Windows.Forms.PictureBox();
			this.picDial1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picDial2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDial1)).BeginInit();
			this.SuspendLayout();
			// 
			// DialsList
			// 
			this.DialsList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("DialsList.ImageStream")));
			this.DialsList.TransparentColor = System.Drawing.Color.Transparent;
			this.DialsList.Images.SetKeyName(0, "");
			this.DialsList.Images.SetKeyName(1, "");
			this.DialsList.Images.SetKeyName(2, "");
			this.DialsList.Images.SetKeyName(3, "");
			this.DialsList.Images.SetKeyName(4, "");
			this.DialsList.Images.SetKeyName(5, "");
			this.DialsList.Images.SetKeyName(6, "");
			this.DialsList.Images.SetKeyName(7, "");
			this.DialsList.Images.SetKeyName(8, "");
			this.DialsList.Images.SetKeyName(9, "");
			// 
			// picDial2
			// 
			this.picDial2.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.MR0;
			this.picDial2.Location = new System.Drawing.Point(175, 55);
			this.picDial2.Name = "picDial2";
			this.picDial2.Size = new System.Drawing.Size(75, 74);
			this.picDial2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picDial2.TabIndex = 3;
			this.picDial2.TabStop = false;
			// 
			// picDial1
			// 
			this.picDial1.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.MR0;
			this.picDial1.Location = new System.Drawing.Point(79, 55);
			this.picDial1.Name = "picDial1";
			this.picDial1.Size = new System.Drawing.Size(75, 74);
			this.picDial1.TabIndex = 1;
			this.picDial1.TabStop = false;
			// 
			// TwoDialDipSwitchs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.ContNumBadge;
			this.Controls.Add(this.picDial2);
			this.Controls.Add(this.picDial1);
			this.Name = "TwoDialDipSwitchs";
			this.Size = new System.Drawing.Size(610, 344);
			((System.ComponentModel.ISupportInitialize)(this.picDial2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDial1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
