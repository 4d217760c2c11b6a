/*
 * Shows one rotary switch as a WinForms user control: a badge picture, a dial picture over it, an
 * arc picture beside them and a plus label. Setting Value stores the position and swaps the dial
 * picture to the matching image, so the number and the shown dial stay in step. The designer setup
 * starts the dial on the position-0 image, matching the field's default of 0.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// A simple single-dial DIP switch control that can be used individually or 
    /// assigned as a single dial in a Ex4eTwoDipSwitch class.  Initialized to 0.
    /// </summary>
    public class Ex4eOneDipSwitch : UserControl
    {
        /// <summary>
        /// Highest accepted position, so together with 0 there are four positions, each with its
        /// own dial image.
        /// </summary>
        private const int MAX_ADDRESS = 3;
        private int dialAddress;

        private IContainer components;
        private PictureBox pictureBoxEx4eOneDipSwitch;
        private PictureBox pictureBoxOneDipSwitchDial;
        private PictureBox pictureBoxArcEx4e;
        private Label lblPlus;

        public Ex4eOneDipSwitch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the value of the dial which should be between 0 and 3 and not more.
        /// No exceptions are thrown if there is an attempt to set a higher value, however.
        /// </summary>
        public int Value
        {
            get
            {
                return dialAddress;
            }
            set
            {
                // Rejecting before the store keeps dialAddress within 0 to 3, so setting 5 leaves
                // both the value and the image as they were.
                if (value < 0 || value > MAX_ADDRESS)
                    return;

                dialAddress = value;
                // Runs only after the store, because the image is chosen from the field rather
                // than from the incoming value.
                UpdateDialImage();
            }
        }
        
        private void UpdateDialImage()
        {
            switch (dialAddress)
            {
                default:
                    return;
                case 0:
                    pictureBoxOneDipSwitchDial.Image = ContWizGraphics.Sw0_ZR;
                    break;
                case 1:
                    pictureBoxOneDipSwitchDial.Image = ContWizGraphics.Sw1_ZR;
                    break;
                case 2:
                    pictureBoxOneDipSwitchDial.Image = ContWizGraphics.Sw2_ZR;
                    break;
                case 3:
                    pictureBoxOneDipSwitchDial.Image = ContWizGraphics.Sw3_ZR;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPlus = new Label();
            this.pictureBoxArcEx4e = new PictureBox();
            this.pictureBoxOneDipSwitchDial = new PictureBox();
            this.pictureBoxEx4eOneDipSwitch = new PictureBox();
            ((ISupportInitialize)this.pictureBoxArcEx4e).BeginInit();
            ((ISupportInitialize)this.pictureBoxOneDipSwitchDial).BeginInit();
            ((ISupportInitialize)this.pictureBoxEx4eOneDipSwitch).BeginInit();
            this.SuspendLayout();
            // 
            // lblPlus
            // 
            this.lblPlus.AutoEllipsis = true;
            this.lblPlus.BackColor = Color.Transparent;
            this.lblPlus.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPlus.ImageAlign = ContentAlignment.MiddleRight;
            this.lblPlus.Location = new Point(0, 30);
            this.lblPlus.Name = "lblPlus";
            this.lblPlus.Size = new Size(30, 31);
            this.lblPlus.TabIndex = 12;
            this.lblPlus.Text = "+";
            this.lblPlus.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPlus.UseMnemonic = false;
            // 
            // pictureBoxArcEx4e
            // 
            this.pictureBoxArcEx4e.BackColor = Color.Transparent;
            this.pictureBoxArcEx4e.Image = ContWizGraphics.ARC_EX4e;
            this.pictureBoxArcEx4e.Location = new Point(36, 3);
            this.pictureBoxArcEx4e.Name = "pictureBoxArcEx4e";
            this.pictureBoxArcEx4e.Size = new Size(37, 85);
            this.pictureBoxArcEx4e.TabIndex = 2;
            this.pictureBoxArcEx4e.TabStop = false;
            // 
            // pictureBoxOneDipSwitchDial
            // 
            this.pictureBoxOneDipSwitchDial.BackColor = Color.Transparent;
            this.pictureBoxOneDipSwitchDial.Image = ContWizGraphics.Sw0_ZR;
            this.pictureBoxOneDipSwitchDial.Location = new Point(37, 100);
            this.pictureBoxOneDipSwitchDial.Name = "pictureBoxOneDipSwitchDial";
            this.pictureBoxOneDipSwitchDial.Size = new Size(31, 30);
            this.pictureBoxOneDipSwitchDial.TabIndex = 1;
            this.pictureBoxOneDipSwitchDial.TabStop = false;
            // 
            // pictureBoxEx4eOneDipSwitch
            // 
            this.pictureBoxEx4eOneDipSwitch.BackColor = Color.Transparent;
            this.pictureBoxEx4eOneDipSwitch.Image = ContWizGraphics.EX4eOneDipSwitchBadgeA;
            this.pictureBoxEx4eOneDipSwitch.Location = new Point(5, 94);
            this.pictureBoxEx4eOneDipSwitch.Name = "pictureBoxEx4eOneDipSwitch";
            this.pictureBoxEx4eOneDipSwitch.Size = new Size(68, 80);
            this.pictureBoxEx4eOneDipSwitch.TabIndex = 0;
            this.pictureBoxEx4eOneDipSwitch.TabStop = false;
            // 
            // Ex4eOneDipSwitch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lblPlus);
            this.Controls.Add(this.pictureBoxArcEx4e);
            this.Controls.Add(this.pictureBoxOneDipSwitchDial);
            this.Controls.Add(this.pictureBoxEx4eOneDipSwitch);
            this.Name = "Ex4eOneDipSwitch";
            this.Size = new Size(74, 175);
            ((ISupportInitialize)this.pictureBoxArcEx4e).EndInit();
            ((ISupportInitialize)this.pictureBoxOneDipSwitchDial).EndInit();
            ((ISupportInitialize)this.pictureBoxEx4eOneDipSwitch).EndInit();
            this.ResumeLayout(false);
        }
    }
}
