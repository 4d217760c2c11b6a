/*
 * Dialog for editing ten event labels, each beside an icon cut from a shared image strip. The
 * constructor gathers the numbered designer controls into arrays and copies labels[1..10] into the
 * text boxes, and EditedLabels writes the box texts back into m_labels. OK stays disabled while
 * any box is blank, and Restore reloads defaults through UserSettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// Dialog for editing the event labels.
    /// </summary>
    public partial class EditLabelsForm : System.Windows.Forms.Form
    {
		#region Class variables
	    private PictureBox[] pics;
	    private TextBox[] textboxes;

        /// <summary>
        /// Slot 0 is never shown or edited, so the array needs at least 11 elements. Slots 1 to 10
        /// map to text boxes 0 to 9.
        /// </summary>
        private string[] m_labels;
		#endregion


		public EditLabelsForm(string[] labels)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            m_labels = labels;

            pics = new PictureBox[10];
            pics[0] = pic1;
            pics[1] = pic2;
            pics[2] = pic3;
            pics[3] = pic4;
            pics[4] = pic5;
            pics[5] = pic6;
            pics[6] = pic7;
            pics[7] = pic8;
            pics[8] = pic9;
            pics[9] = pic10;

            textboxes = new TextBox[10];
            textboxes[0] = txtLabel1;
            textboxes[1] = txtLabel2;
            textboxes[2] = txtLabel3;
            textboxes[3] = txtLabel4;
            textboxes[4] = txtLabel5;
            textboxes[5] = txtLabel6;
            textboxes[6] = txtLabel7;
            textboxes[7] = txtLabel8;
            textboxes[8] = txtLabel9;
            textboxes[9] = txtLabel10;

            // The textboxes array must be filled before this loop, because setting Text raises
            // TextChanged, which walks that array and re-evaluates OK.
            for( int i=0; i<10; i++ )
            {
                textboxes[i].Text = labels[i + 1];
            }

            txtLabel1.Focus();
            txtLabel1.SelectAll();

            cmdRestore.Enabled = true;
        }

        /// <summary>
        /// Each read copies the current box texts into m_labels before returning it, so it reflects
        /// the edits made up to that moment.
        /// </summary>
        public string[] EditedLabels
        {
            get
            {
                for( int i=0; i<10; i++ )
                {
                    m_labels[i + 1] = textboxes[i].Text;
                }
                return m_labels;
            }
        }

        #region Event handlers
        private void cmdOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Hide();
		}

        private void textLabels_TextChanged(object sender, System.EventArgs e)
        {
            bool ok = true;
            for (int i = 0; i < textboxes.Length; i++)
            {
                // Trim makes a whitespace-only label count as empty.
                if (textboxes[i].Text.Trim().Length == 0)
                {
                    ok = false;
                }
            }
            cmdOK.Enabled = ok;
        }

	    private void thumbnail_paint(object sender, PaintEventArgs e)
	    {
            // Figure out which picture this is from

	        for( int pnl=0; pnl<pics.Length; pnl++ )
	        {
	            // The tile index is offset by one. For example, pic3 (pnl 2) takes the 14x14
	            // source at x=(2+1)*14=42 and scales it into its 20x20 box.
	            if( pics[pnl].Equals(sender) )
	            {
	                // draw thumbnail

	                e.Graphics.DrawImage(
                        ResourceMgr.getResImage( ResourceImageName.EventLabelStrip),
	                    new Rectangle(0, 0, 
                            pics[pnl].Width,
                            pics[pnl].Height ),
	                    new Rectangle( (pnl+1) * 14, 
                            0, 14, 14 ),
	                    GraphicsUnit.Pixel);
	                return;
	            }
	        }
	    }

        #endregion

        private void EditLabelsForm_Load(object sender, EventArgs e)
        {

        }

        private void EditLabelsForm_Paint(object sender, PaintEventArgs e)
        {
        }

        private void cmdRestore_Click(object sender, EventArgs e)
        {
            // The array is passed by ref and may be replaced. Rewriting the boxes afterwards
            // refreshes them and re-runs the OK check.
            UserSettings.setEventListDefaults(ref m_labels);

            for (int i = 0; i < 10; i++)
            {
                textboxes[i].Text = m_labels[i + 1];
            }
        }
    }
}
