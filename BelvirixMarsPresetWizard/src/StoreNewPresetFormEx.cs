using System;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// Stores the current state as a new preset: its name, its location and its type. A full
    /// preset takes every preset parameter of the device; a custom preset only the parameters
    /// checked in the parameter browser. The caller reads StoredPreset after an OK and gathers
    /// the values itself (MainForm.storeJupiterPreset).
    /// </summary>
    public partial class StoreNewPresetFormEx : Form
    {
        private Presets m_presets = null;
        private JupiterAppDesc appDesc = null;
        private UserSettings userSettings = null;

        /// <summary>
        /// Controller numbers chosen for a custom preset, in ascending order.
        /// </summary>
        private int[] m_checkedItems = new int[0];

        /// <summary>
        /// The name last filled in for the chosen location; while the text still equals it, a
        /// new location renames it.
        /// </summary>
        private string defaultPresetName = "";

        public StoreNewPresetFormEx(Presets presets, JupiterAppDesc appDesc, UserSettings userSettings)
        {
            InitializeComponent();

            m_presets = presets;
            this.appDesc = appDesc;
            this.userSettings = userSettings;

            presetComboBox.loadPresets(m_presets);

            // The first empty location is offered; with none left, the first one.
            int index = 0;
            foreach (Preset p in m_presets)
            {
                if (!p.IsSet)
                {
                    index = p.Number - 1;
                    break;
                }
            }
            // The name is set before SelectedIndex so the change handler sees the default name
            // still in place.
            setDefaultPresetName(index);
            presetComboBox.SelectedIndex = index;

            optFullPreset.Checked = true;
            updateParameterCount();
        }

        /// <summary>
        /// A new Preset built from the controls on every read: Name, Number, Type Global or
        /// Zone, and for a custom preset CustomPresetData with the checked controllers
        /// (its OriginalData is filled when the values are gathered).
        /// </summary>
        public Preset StoredPreset
        {
            get
            {
                Preset preset = new Preset(1);
                preset.Name = txtPresetName.Text;
                // Combo item i stands for preset number i + 1.
                preset.Number = presetComboBox.SelectedIndex + 1;
                if (optFullPreset.Checked)
                {
                    preset.Type = ePresetType.Global;
                }
                else
                {
                    preset.Type = ePresetType.Zone;
                    preset.CustomPresetData = new CustomPreset();
                    preset.CustomPresetData.CheckedItems = (int[])m_checkedItems.Clone();
                    preset.CustomPresetData.OriginalData = new ushort[0];
                }
                return preset;
            }
        }

        private void setDefaultPresetName(int indexVal)
        {
            defaultPresetName = String.Format("Preset{0}", indexVal + 1);
            txtPresetName.Text = defaultPresetName;
            txtPresetName.SelectAll();
        }

        private void presetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Renames only while the user has not typed a name of their own.
            if (defaultPresetName == txtPresetName.Text)
            {
                setDefaultPresetName(presetComboBox.SelectedIndex);
            }
        }

        private void updateParameterCount()
        {
            if (m_checkedItems.Length == 1)
            {
                lblParameterCount.Text = "1 parameter selected";
            }
            else
            {
                lblParameterCount.Text = String.Format("{0} parameters selected", m_checkedItems.Length);
            }
        }

        private void optPresetType_CheckedChanged(object sender, EventArgs e)
        {
            cmdSelectParameters.Enabled = optCustomPreset.Checked;
            lblParameterCount.Enabled = optCustomPreset.Checked;
        }

        private void cmdSelectParameters_Click(object sender, EventArgs e)
        {
            using (new AutoWaitCursor(this))
            {
                ControllerListBrowserForm controllerListBrowserForm =
                    new ControllerListBrowserForm(m_presets, appDesc, userSettings, m_checkedItems, null);
                controllerListBrowserForm.Text = "Check Parameters to Include in Preset #" + (presetComboBox.SelectedIndex + 1);
                // The values are taken when the preset is stored, so there is nothing to
                // recapture here.
                controllerListBrowserForm.ShowRecapture = false;

                if (controllerListBrowserForm.ShowDialog(this) == DialogResult.OK)
                {
                    m_checkedItems = controllerListBrowserForm.CheckedControllerList;
                    updateParameterCount();
                }

                controllerListBrowserForm.Close();
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Preset storedPreset = StoredPreset;
            Preset targetPreset = m_presets[storedPreset.Number - 1];
            string caption = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);

            if (storedPreset.Name.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a preset name.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPresetName.Focus();
                return;
            }

            // A custom preset needs at least one parameter.
            if (optCustomPreset.Checked && m_checkedItems.Length == 0)
            {
                MessageBox.Show("You must select at least one parameter for a Custom Preset.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The name of an empty preset is reserved: a preset with it would count as empty.
            if (storedPreset.Name.ToUpper() == "EMPTY")
            {
                string message = String.Format("The use of the name '{0}' is reserved.\nPlease select another name.", storedPreset.Name);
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
            // The form is only hidden, so the caller can still read StoredPreset.
            Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }
    }
}
