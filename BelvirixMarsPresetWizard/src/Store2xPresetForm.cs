using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Store dialog of the two-channel (2x) presets: picks the location and the name the
    /// current channel state is stored under. The caller reads PresetNumber (1-based, channel 1
    /// numbering) and PresetName after an OK and stores both channels' presets itself
    /// (MainForm.storePreset2x). Kept in this namespace because MainForm.MixerAndPresetControls.cs imports only
    /// CommonLib.
    /// </summary>
    public partial class Store2xPresetForm : Form
    {
        private Presets m_presets = null;

        /// <summary>
        /// The name last filled in for the chosen location; while the text still equals it, a
        /// new location renames it.
        /// </summary>
        private string defaultPresetName = "";

        public Store2xPresetForm(Presets presets, int defaultPresetNumber, string defaultName)
        {
            InitializeComponent();

            m_presets = presets;
            presetList.loadPresets(m_presets);
            presetList.selectPresetNumber(defaultPresetNumber);
            if (presetList.SelectedIndex < 0 && presetList.Items.Count > 0)
            {
                presetList.SelectedIndex = 0;
            }

            // The caller's name wins over the default the selection above filled in.
            defaultPresetName = defaultName;
            txtPresetName.Text = defaultName;
            txtPresetName.SelectAll();
        }

        public int PresetNumber
        {
            get { return ((Preset)presetList.SelectedItem).Number; }
        }

        public string PresetName
        {
            get { return txtPresetName.Text; }
        }

        private void presetList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Preset preset = (Preset)presetList.SelectedItem;
            // Renames only while the user has not typed a name of their own: a stored preset
            // offers its own name, an empty one "Preset" plus its number.
            if (preset != null && defaultPresetName == txtPresetName.Text)
            {
                defaultPresetName = preset.IsSet ? preset.Name : "Preset" + preset.Number;
                txtPresetName.Text = defaultPresetName;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Preset targetPreset = (Preset)presetList.SelectedItem;
            string caption = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);

            if (txtPresetName.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a preset name.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPresetName.Focus();
                return;
            }

            // The name of an empty preset is reserved: a preset with it would count as empty.
            if (txtPresetName.Text.ToUpper() == "EMPTY")
            {
                string message = String.Format("The use of the name '{0}' is reserved.\nPlease select another name.", txtPresetName.Text);
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // if preset has been used before, confirm overwrite.
            if (targetPreset.IsSet)
            {
                string message = String.Format("Are you sure you want to overwrite Preset '{0}'?", targetPreset.ToString());
                if (MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            DialogResult = DialogResult.OK;
            // Hidden rather than closed, so the caller can still read the number and name.
            Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }
    }
}
