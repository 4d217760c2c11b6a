#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Summary description for ImageButton.
    /// </summary>
    public class ImageButton : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handler signature for ButtonClicked; it matches EventHandler, so the event could use
        /// that type instead.
        /// </summary>
        public delegate void ButtonClickedDelegate(object sender, EventArgs e);
        private Image disabledImage;
        private Image upImage;
        private Image downImage;
        private bool mbButtonEnabled = true;
        private Boolean mbButtonDown = false;
        private bool mbPressAndHold = false;
        private Timer pressAndHoldTimer;
        private System.ComponentModel.IContainer components;
        public event ButtonClickedDelegate ButtonClicked;

        public ImageButton()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            EnableDoubleBuffering();
        }

        /// <summary>
        /// Picks the down or up image from the pressed state, or DisabledImage while the button is
        /// disabled, and draws it unscaled at the top-left corner. If the button is disabled and no
        /// DisabledImage is set, nothing is drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Image im = null;
            if( ButtonEnabled )
            {
                if(ButtonDown)
                    im = downImage;
                else
                    im = upImage;
            }
            else
                im = DisabledImage;
            if(im != null)
            {
                Bitmap bmb = new Bitmap(Width, Height);
                Graphics g = Graphics.FromImage(bmb);

                e.Graphics.DrawImageUnscaled(im, 0, 0);
                g.Dispose();
                bmb.Dispose();
            }
        }
        public override string Text
        {
            get
            {
               return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
        /// <summary>
        /// UserPaint together with AllPaintingInWmPaint skips the separate background erase. With
        /// DoubleBuffer this stops the image flickering when the pressed state changes.
        /// </summary>
        private void EnableDoubleBuffering()
        {
            // Set the value of the double-buffering style bits to true.
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            this.UpdateStyles();
        }

        #region Properties

        [Browsable(true)]
        [DefaultValue(null)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("ButtonImages"),
        Description("DisabledImage")]
        public Image DisabledImage
        {
            get
            {
                return disabledImage;
            }
            set
            {
                disabledImage = value;
            }
        }
        /// <summary>
        /// Sizes the client area to UpImage's pixel bounds; a null UpImage leaves the size as it
        /// is. DownImage is drawn at the same origin without resizing, so it should be the same
        /// size.
        /// </summary>
        private void onPictureChange()
        {
            // we resize the control to match the bounds of the new image
            System.Drawing.GraphicsUnit gr = System.Drawing.GraphicsUnit.Pixel;
            if (UpImage != null)
                SetClientSizeCore((int)UpImage.GetBounds(ref gr).Width, (int)UpImage.GetBounds(ref gr).Height);
            this.Invalidate();
        }
        [Browsable(true)]
        [DefaultValue(null)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("ButtonImages"),
        Description("UpImage")]
        public Image UpImage
        {
            get
            {
                return upImage;
            }
            set 
            {
                upImage = value;
                onPictureChange();
            }
        }
        [Browsable(true)]
        [DefaultValue(null)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("ButtonImages"),
        Description("DownImage")]
        public Image DownImage
        {
            get
            {
                return downImage;
            }
            set
            {
                downImage = value;
            }
        }
        [Browsable(true)]
        [DefaultValue(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Behavior"),
        Description("ButtonEnabled")]
        public bool ButtonEnabled
        {
            get
            {
                return mbButtonEnabled;
            }
            set
            {
                this.mbButtonEnabled = value;
                this.Invalidate();
            }
        }
        [Browsable(true)]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Behavior"),
        Description("PressAndHold")]
        public bool PressAndHold
        {
            get
            {
                return mbPressAndHold;
            }
            // Turning this off also stops a repeat that is already running, so clicks stop at once
            // even with the mouse still held.
            set
            {
                mbPressAndHold = value;
                // auto stop when disabled
                if (!mbPressAndHold)
                    pressAndHoldTimer.Enabled = false;
            }
        }
        #endregion
        /// <summary>
        /// Each press restarts the timer at 500 ms, so the first repeat waits for a deliberate
        /// hold.
        /// </summary>
        private bool ButtonDown
        {
            set
            {
                mbButtonDown = value;
                if (mbButtonDown && PressAndHold)
                {
                    pressAndHoldTimer.Interval = 500;
                    pressAndHoldTimer.Enabled = true;
                }
                else
                    pressAndHoldTimer.Enabled = false;

                this.Invalidate();
            }
            get
            {
                return mbButtonDown;
            }
        }
        private void fireButtonClicked()
        {
            EventArgs args = new EventArgs();

            if(ButtonClicked != null)
            {
                ButtonClicked(this, args);
            }
        }
        #region EventHandlers
        /// <summary>
        /// The click fires on press, not on release, so a press-and-hold sequence starts with one
        /// immediate click. A disabled button ignores the press.
        /// </summary>
        private void ImageButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!ButtonEnabled)
                return;
            ButtonDown = true;
            fireButtonClicked();
        }

        private void ImageButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ButtonDown = false;
        }
        #endregion

        /// <summary>
        /// After the first 500 ms delay, repeats come every 100 ms. For example, holding for one
        /// second gives 1 + 1 + 5 = 7 clicks.
        /// </summary>
        private void pressAndHoldTimer_Tick(object sender, EventArgs e)
        {
            if (PressAndHold)
            {
                fireButtonClicked();
                pressAndHoldTimer.Interval = 100;
            }
            else
            {
                pressAndHoldTimer.Enabled = false;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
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
		#endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pressAndHoldTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pressAndHoldTimer
            // 
            this.pressAndHoldTimer.Interval = 500;
            this.pressAndHoldTimer.Tick += new System.EventHandler(this.pressAndHoldTimer_Tick);
            // 
            // ImageButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImageButton";
            this.Size = new System.Drawing.Size(147, 116);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseUp);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
