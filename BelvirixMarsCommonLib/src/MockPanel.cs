/*
 * A panel that stands in for another control by showing a darkened, lower-contrast snapshot of it.
 * setControlToMock records the control, sizes the panel to match and takes the first snapshot.
 * While the Wriggler timer runs, each 500 ms tick takes a fresh snapshot and repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Belvirix.Mars.CommonLib
{
    public class MockPanel : Panel
    {
        private Bitmap m_Bitmap = null;
        private Control m_Control = null;

        private Timer Wriggler = new Timer();

        public MockPanel()
            : base()
        {
            Wriggler.Tick += new EventHandler(TickHandler);
            Wriggler.Interval = 500;

            EnableDoubleBuffering();
        }

        void EnableDoubleBuffering()
        {
            // Set the value of the double-buffering style bits to true.
            this.SetStyle(ControlStyles.DoubleBuffer |
               ControlStyles.UserPaint |
               ControlStyles.AllPaintingInWmPaint, true);

            this.UpdateStyles();
        }

        protected void TickHandler(Object sender, EventArgs e)
        {
            setBitmap();
        }

        public void setBitmap()
        {
            // Needs m_Control set by setControlToMock. The captured image is dimmed in place by
            // lowering brightness by 35 and contrast by 50.
            m_Bitmap = BitmapFilter.getImageFromControl(m_Control);
            BitmapFilter.Brightness(m_Bitmap, -35);
            BitmapFilter.Contrast(m_Bitmap, -50);

            this.Invalidate(); // force a repaint
        }

        public void setControlToMock(Control control)
        {
            m_Control = control;
            this.Size = control.Size;
            setBitmap();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_Bitmap != null)   // null until a control is mocked
            {
                Bitmap bm = new Bitmap(Width, Height);
                Graphics g = Graphics.FromImage(bm);

                g.DrawImageUnscaled(m_Bitmap, 0, 0);

                e.Graphics.DrawImageUnscaled(bm, 0, 0);

                g.Dispose();
                bm.Dispose();
            }
        }
    }
}
