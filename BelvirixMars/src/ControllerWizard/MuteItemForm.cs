using System;
using System.Windows.Forms;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Small dialog that edits the text of one menu item. The caller sets Text (the title) and
    /// MuteLabel, shows the dialog, and reads MuteLabel back unless getCanceled() is true.
    /// </summary>
    public partial class MuteItemForm : Form
    {
        private bool mbCanceled = true;

        public MuteItemForm()
        {
            InitializeComponent();
        }

        public string MuteLabel
        {
            get { return txtLabel.Text; }
            set { txtLabel.Text = value; }
        }

        /// <summary>
        /// True unless the dialog was left with OK; closing it any other way counts as cancel.
        /// </summary>
        public bool getCanceled()
        {
            return mbCanceled;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            mbCanceled = false;
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            mbCanceled = true;
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
    }
}
