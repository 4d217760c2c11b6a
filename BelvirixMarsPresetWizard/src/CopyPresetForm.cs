using System;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// Copies one preset to another location under a new name. The presets passed in are not
    /// changed; the caller puts CopiedPreset into the slot its Number names.
    /// </summary>
    public partial class CopyPresetForm : Form
    {
        private Presets m_presets = null;
        private Preset m_sourcePreset = null;
        private Preset m_copiedPreset = null;

        public CopyPresetForm(Presets presets, Preset sourcePreset)
        {
            InitializeComponent();

            m_presets = presets;
            m_sourcePreset = sourcePreset;

            copyToPresetList.loadPresets(m_presets);

            // The first empty location is offered as the target; with none left, the first
            // location other than the source.
            int defaultIndex = (sourcePreset.Number == 1 && m_presets.Count > 1) ? 1 : 0;
            foreach (Preset preset in m_presets)
            {
                if (!preset.IsSet)
                {
                    defaultIndex = preset.Number - 1;
                    break;
                }
            }
            copyToPresetList.SelectedIndex = defaultIndex;

            txtPresetName.Text = String.Format("Copy of {0}", sourcePreset.Name);
        }

        /// <summary>
        /// A clone of the source preset carrying the target's number and the new name; null until
        /// the dialog is accepted.
        /// </summary>
        public Preset CopiedPreset
        {
            get { return m_copiedPreset; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Preset targetPreset = (Preset)copyToPresetList.SelectedItem;
            string caption = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);

            if (targetPreset == null)
            {
                MessageBox.Show("Please select the location to copy the preset to.", caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Copying a preset onto its own slot is refused before any change is made.
            if (targetPreset.Number == m_sourcePreset.Number)
            {
                MessageBox.Show("Illegal operation: a Preset cannot be overwritten by itself.", caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (txtPresetName.Text.Trim().Length == 0)
            {
                MessageBox.Show("A preset name must be entered before it can be copied.", caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPresetName.Focus();
                return;
            }

            // Overwriting asks for confirmation only when the target slot already holds a preset.
            if (targetPreset.IsSet)
            {
                string msg = String.Format("Are you sure you want to overwrite Preset '{0}'?", targetPreset.ToString());
                if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // Cloning leaves the source preset untouched.
            m_copiedPreset = (Preset)m_sourcePreset.Clone();
            m_copiedPreset.Number = targetPreset.Number;
            m_copiedPreset.Name = txtPresetName.Text;

            DialogResult = DialogResult.OK;
            Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        private void copyToPresetList_DoubleClick(object sender, EventArgs e)
        {
            cmdOK_Click(sender, e);
        }
    }
}
