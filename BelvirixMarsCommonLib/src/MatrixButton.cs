/*
 * A fixed-size 75x23 toggle button drawn entirely from bitmaps: each click flips Checked, and
 * painting layers a base image with an up or down image, using disabled variants when the control
 * is disabled. Checked and CheckState stay in step because each setter writes both fields, and
 * every CheckState change triggers a repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    public class MatrixButton : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public MatrixButton()
        {
            InitializeComponent();

            // Forces the size to the 75x23 of the button images, since OnPaint draws them unscaled
            // from the top-left corner.
            this.SetBoundsCore(0, 0, 75, 23, BoundsSpecified.Size);
            EnableDoubleBuffering();
        }

        /// <summary>
        /// With UserPaint set, OnPaint does all the drawing; the buffering flags avoid flicker when
        /// Invalidate repaints on each toggle.
        /// </summary>
        void EnableDoubleBuffering()
        {
            // Set the value of the double-buffering style bits to true.
            this.SetStyle(ControlStyles.DoubleBuffer |
               ControlStyles.UserPaint |
               ControlStyles.AllPaintingInWmPaint, true);

            this.UpdateStyles();
        }

        /// <summary>
        /// Returning false suppresses the focus rectangle, so a focused button looks the same as
        /// the others.
        /// </summary>
        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }

        private CheckState _checkState;
        private bool _checked;

        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;

                if (_checked)
                    CheckState = CheckState.Checked;
                else
                    CheckState = CheckState.Unchecked;
            }
        }

        public CheckState CheckState
        {
            get
            {
                return _checkState;
            }
            set
            {
                _checkState = value;
                // Only Checked counts as checked; an Indeterminate state reads as unchecked and is
                // drawn with the up images.
                _checked = _checkState == CheckState.Checked;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // the paint job was moved to a bitmap so we can show a consistent
            // look for each button, the mars cards make a nice pattern, but we
            // dont want width or alignment issues with MatrixButtons
            Bitmap bm = new Bitmap(75, 23);
            // Images are composed off-screen and then drawn to the screen in one call; g and bm
            // are disposed at the end of each paint.
            Graphics g = Graphics.FromImage(bm);

            g.DrawImageUnscaled(GenericResources.ZoneButtonBase, 0, 0);

            if (this.CheckState == CheckState.Checked)
            {
                if (Enabled)
                {
                    g.DrawImageUnscaled(GenericResources.ZoneButtonDown, 0, 0);
                }
                else
                {
                    g.DrawImageUnscaled(GenericResources.ZoneButtonDownDisabled, 0, 0);
                }
            }
            else
            {
                if (Enabled)
                {
                    g.DrawImageUnscaled(GenericResources.ZoneButtonUp, 0, 0);
                }
                else
                {
                    g.DrawImageUnscaled(GenericResources.ZoneButtonUpDisabled, 0, 0);
                }
            }
                
            e.Graphics.DrawImageUnscaled(bm, 0, 0);

            g.Dispose();
            bm.Dispose();
        }

        /// <summary>
        /// Toggling goes through Checked, whose setter updates CheckState and repaints.
        /// </summary>
        private void MatrixButton_Click(object sender, EventArgs e)
        {
            Checked = !Checked;
        }

        /// <summary>
        /// The disabled look depends on Enabled, so a change needs a repaint.
        /// </summary>
        private void MatrixButton_EnabledChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MatrixButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "MatrixButton";
            this.Size = new System.Drawing.Size(75, 23);
            this.Click += new System.EventHandler(this.MatrixButton_Click);
            this.EnabledChanged += new System.EventHandler(this.MatrixButton_EnabledChanged);
            this.ResumeLayout(false);
        }
    }
}
