using System;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// Asks for a new name for one preset. The caller sets PresetName before ShowDialog and reads
    /// it back only when WasAccepted is true.
    /// </summary>
    public partial class EditPresetNameForm : Form
    {
        private bool mbAccepted = false;

        public EditPresetNameForm()
        {
            InitializeComponent();
        }

        public string PresetName
        {
            get { return txtPresetName.Text; }
            set
            {
                txtPresetName.Text = value;
                txtPresetName.SelectAll();
            }
        }

        public bool WasAccepted
        {
            get { return mbAccepted; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are refused; the name is kept as typed otherwise.
            if (txtPresetName.Text.Trim().Length == 0)
            {
                string msg = "A preset name must be entered before clicking OK.";
                string caption = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPresetName.Focus();
                return;
            }

            mbAccepted = true;
            // Hidden rather than closed, so the caller can still read PresetName. The DialogResult
            // is what ends ShowDialog: on Mono, hiding a modal form alone leaves its owner disabled.
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            mbAccepted = false;
            DialogResult = DialogResult.Cancel;
            Hide();
        }
    }
}
