/*
 * Shows one Combine as a fixed-layout row. The label shows the combine's ToString text, the
 * checkbox backs Include, and the CombineButton's Selected value backs State and flips on every
 * click. The constructor that takes a Combine keeps it for CombineData; the other constructor
 * leaves the designer's placeholder label text. The Paint handler draws a bottom border and two
 * column dividers into an off-screen bitmap, then copies it onto the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// One preset row: the combine's text, an Include checkbox and a toggle button whose Selected
    /// value is exposed as State.
    /// </summary>
    public class CombinePresetListItem : UserControl
    {
        private Combine m_combine = null;
        private System.ComponentModel.IContainer components;
        private Label lbl;
        private CheckBox chk;
        private CombineButton combineButton;

        public CombinePresetListItem()
        {
            InitializeComponent();

            EnableDoubleBuffering();
        }

        /// <summary>
        /// CombineData stays null when the parameterless constructor is used.
        /// </summary>
        public CombinePresetListItem(Combine combine)
        {
            // InitializeComponent must run first, because lbl and the other child controls only
            // exist after it.
            InitializeComponent();
            // A null combine throws here, before m_combine is set.
            this.lbl.Text = combine.ToString();

            EnableDoubleBuffering();

            this.m_combine = combine;
        }

        /// <summary>
        /// These three styles together route all painting through one off-screen buffer to avoid
        /// flicker; UpdateStyles applies them immediately.
        /// </summary>
        private void EnableDoubleBuffering()
        {
            SetStyle(ControlStyles.UserPaint |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.DoubleBuffer, true);

            UpdateStyles();
        } 

        public Combine CombineData
        {
            get { return m_combine; }
        }

        public bool Include
        {
            // Include has no field of its own, so a tick the user puts in the checkbox is what
            // this property returns.
            get { return this.chk.Checked;  }
            set { this.chk.Checked = value; }
        }

        public bool State
        {
            // This is the same Selected flag that each click toggles, so reading State after a
            // click gives the new value.
            get { return this.combineButton.Selected; }
            set { this.combineButton.Selected = value; }
        }

        private void combineButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click flips State.
            combineButton.Selected = !combineButton.Selected;
        }

        private void PresetCombinePresetListItem_Paint(object sender, PaintEventArgs e)
        {
            // A new bitmap the size of the control is made on every paint and disposed at the end
            // of this handler.
            Bitmap offScreenBitmap = new Bitmap(this.Width, this.Height);
            Graphics bitmapGraphics = Graphics.FromImage(offScreenBitmap);

            Pen bottomBorder = new Pen(Color.FromArgb(255, 172,168,153));
            // Height - 1 is the last pixel row, so the border sits on the control's bottom edge
            // across its full width.
            bitmapGraphics.DrawLine(bottomBorder, 0, this.Height - 1, this.Width, this.Height - 1);
            // The dividers at x = 74 and x = 148 separate the label (x 1–70), the checkbox (x
            // 98–121) and the button (from x 195). Moving a control past them needs these numbers
            // changed.
            bitmapGraphics.DrawLine(bottomBorder, 74, 0, 74, this.Height);
            bitmapGraphics.DrawLine(bottomBorder, 148, 0, 148, this.Height);

            // Copying the finished bitmap in one call puts the border and dividers on screen
            // together.
            e.Graphics.DrawImageUnscaled(offScreenBitmap, 0, 0);
            bitmapGraphics.Dispose();
            bottomBorder.Dispose();
            offScreenBitmap.Dispose();
        }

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
        
        private void InitializeComponent()
        {
            this.lbl = new System.Windows.Forms.Label();
            this.chk = new System.Windows.Forms.CheckBox();
            this.combineButton = new Belvirix.Mars.CommonLib.CombineButton();
            this.SuspendLayout();
            // 
            // lbl
            // 
            this.lbl.Location = new System.Drawing.Point(1, 2);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(69, 25);
            this.lbl.TabIndex = 0;
            this.lbl.Text = "1 + 2";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk
            // 
            this.chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk.Location = new System.Drawing.Point(98, 4);
            this.chk.Name = "chk";
            this.chk.Size = new System.Drawing.Size(23, 23);
            this.chk.TabIndex = 1;
            this.chk.UseVisualStyleBackColor = true;
            // 
            // combineButton
            // 
            this.combineButton.BackColor = System.Drawing.Color.Transparent;
            this.combineButton.Location = new System.Drawing.Point(195, 4);
            this.combineButton.Moveable = false;
            this.combineButton.Name = "combineButton";
            this.combineButton.Room1 = 0;
            this.combineButton.Room2 = 0;
            this.combineButton.Selected = false;
            this.combineButton.ShowCloseButton = false;
            this.combineButton.ShowContextMenu = false;
            this.combineButton.Size = new System.Drawing.Size(48, 21);
            this.combineButton.TabIndex = 2;
            this.combineButton.TabStop = false;
            this.combineButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.combineButton_MouseClick);
            // 
            // CombinePresetListItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.combineButton);
            this.Controls.Add(this.chk);
            this.Controls.Add(this.lbl);
            this.Name = "CombinePresetListItem";
            this.Size = new System.Drawing.Size(269, 29);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PresetCombinePresetListItem_Paint);
            this.ResumeLayout(false);


        }
        #endregion
    }
}
