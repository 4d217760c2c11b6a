using System;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// Lets the user pick one stored preset to recall. Only set presets are listed. The caller
    /// reads RecallPreset when WasAccepted is true and recalls it itself.
    /// </summary>
    public partial class RecallPresetForm : Form
    {
        private bool mbAccepted = false;

        public RecallPresetForm(Presets presets)
        {
            InitializeComponent();

            presetList.loadFilteredPresets(presets, PresetListScopeMask.Both, PresetListSetMask.Set);
            if (presetList.Items.Count > 0)
            {
                presetList.SelectedIndex = 0;
            }
            else
            {
                lblHelp.Text = "No presets have been stored yet.";
            }
            updateButtons();
        }

        public bool WasAccepted
        {
            get { return mbAccepted; }
        }

        /// <summary>
        /// The preset selected in the list, the same object as in the presets passed in.
        /// </summary>
        public Preset RecallPreset
        {
            get { return (Preset)presetList.SelectedItem; }
        }

        private void updateButtons()
        {
            cmdOK.Enabled = (presetList.SelectedItem != null);
        }

        private void presetList_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void presetList_DoubleClick(object sender, EventArgs e)
        {
            if (presetList.SelectedItem != null)
            {
                cmdOK_Click(sender, e);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Callers check WasAccepted; the DialogResult is what ends ShowDialog, since on Mono
            // hiding a modal form alone leaves its owner disabled.
            mbAccepted = true;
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
