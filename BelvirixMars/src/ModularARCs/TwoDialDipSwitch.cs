/*
 * Shows a two-digit address from 0 to 99 as two rotary dial images, tens and ones, over a badge
 * picture, both driven by the Value property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Belvirix.Mars;
using Belvirix.Mars.ControllerWizard;

namespace Belvirix.Mars.ModularARCs
{
	public partial class TwoDialDipSwitch : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Largest address the two decimal dials can show.
		/// </summary>
		private const int MAX_ADDRESSES = 99;
		private int address;

		public TwoDialDipSwitch()
		{
			InitializeComponent();
		}

		public int Value
		{
			get
			{
				return address;
			}
			set
			{
				// Values outside 0 to 99 are ignored, leaving the address and both images
				// unchanged.
				if (value >= 0 && value <= MAX_ADDRESSES)
				{
					address = value;
					if (value < 10)
					{
						SetPictureBoxDialImage(pictureBoxDialTens, 0);
						SetPictureBoxDialImage(pictureBoxDialOnes, value);
					}
					else
					{
						// A two-digit value is split into characters; 47 gives tens 4 and ones 7,
						// while 5 takes the branch above and shows 0 and 5.
						char[] twoDigits = value.ToString().ToCharArray();
						SetPictureBoxDialImage(pictureBoxDialTens, Int32.Parse(twoDigits[0].ToString()));
						SetPictureBoxDialImage(pictureBoxDialOnes, Int32.Parse(twoDigits[1].ToString()));
					}
				}
			}
		}

		/// <summary>
		/// Picks the image for one digit; any value outside 0 to 9 leaves the current image in
		/// place.
		/// </summary>
		private void SetPictureBoxDialImage(PictureBox pictureBoxDial, int value)
		{
			switch (value)
			{
				case 0:
					pictureBoxDial.Image = ContWizGraphics.Sw0_ZU;
					break;
				case 1:
					pictureBoxDial.Image = ContWizGraphics.Sw1_ZU;
					break;
				case 2:
					pictureBoxDial.Image = ContWizGraphics.Sw2_ZU;
					break;
				case 3:
					pictureBoxDial.Image = ContWizGraphics.Sw3_ZU;
					break;
				case 4:
					pictureBoxDial.Image = ContWizGraphics.Sw4_ZU;
					break;
				case 5:
					pictureBoxDial.Image = ContWizGraphics.Sw5_ZU;
					break;
				case 6:
					pictureBoxDial.Image = ContWizGraphics.Sw6_ZU;
					break;
				case 7:
					pictureBoxDial.Image = ContWizGraphics.Sw7_ZU;
					break;
				case 8:
					pictureBoxDial.Image = ContWizGraphics.Sw8_ZU;
					break;
				case 9:
					pictureBoxDial.Image = ContWizGraphics.Sw9_ZU;
					break;
			}
		}
	}
}
