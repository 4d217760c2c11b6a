/*
 * A modal dialog that edits a clone of the Presets it is given; the caller checks WasAccepted and
 * reads the result through getPresets. The constructor clones the collection and fills
 * presetMasterList. Each action button works on the selected Preset, changes the local copy, then
 * reloads the list and reselects a row from that preset's Number. Selection changes run
 * updateButtons, which enables actions from the selected preset's IsSet and Type. OK sets
 * mbAccepted before closing, and Cancel just closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    public partial class ManagePresetsFormEx : Form
    {
        /// <summary>
        /// Only cmdOK_Click sets this to true, so Cancel, Escape (CancelButton) and the window's
        /// close box all leave it false.
        /// </summary>
        public bool mbAccepted = false;

        private Belvirix.Mars.CommonLib.Presets m_presets = null;
        private JupiterAppDesc appDesc = null;
        private UserSettings userSettings = null;
        /// <summary>
        /// Snapshot values that an edit with recapture copies into a preset's OriginalData; its
        /// length sets that array's length.
        /// </summary>
        private ushort[] snapShotPairList = null;

        public ManagePresetsFormEx(Presets presets, JupiterAppDesc appDesc, UserSettings userSettings, ushort[] snapShotPairList)
        {
            this.InitializeComponent();
            this.userSettings = userSettings;
            this.appDesc = appDesc;
            this.snapShotPairList = snapShotPairList;

            // Make a local copy of all of the Presets
            m_presets = (Belvirix.Mars.CommonLib.Presets)presets.Clone();

            // Setting SelectedIndex to 0 raises SelectedIndexChanged, which runs updateButtons, so
            // the buttons match the first entry before the dialog is shown.
            loadPresetLists(0);
        }

        public bool WasAccepted
        {
            get
            {
                return mbAccepted;
            }
        }

        public Presets getPresets()
        {
            return m_presets;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.mbAccepted = true;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdRenamePreset_Click(object sender, EventArgs e)
        {
            EditPresetNameForm editPresetNameForm = new EditPresetNameForm();
            Preset preset = (Preset)presetMasterList.SelectedItem;

            preset.EditMode = ePresetEditMode.RENAME;
            editPresetNameForm.PresetName = preset.Name;
            editPresetNameForm.ShowDialog(this);

            if (editPresetNameForm.WasAccepted == true)
            {
                // Presets are assumed to be listed in Number order starting at 1, so preset 3 is
                // reselected at index 2 after the reload.
                int defaultIndex = preset.Number - 1;

                preset.Name = editPresetNameForm.PresetName;

                // Reloading rebuilds the list so the new name is shown, and reselecting refreshes
                // the button states.
                this.loadPresetLists(defaultIndex);
            }

            editPresetNameForm.Close();
        }

        private void loadPresetLists(int defaultIndex)
        {
            this.presetMasterList.loadPresets(m_presets);
            this.presetMasterList.SelectedIndex = defaultIndex;
        }

        private void cmdEditPreset_Click(object sender, EventArgs e)
        {
            // The using block covers the browser dialog's whole lifetime, including the time it is
            // open.
            using (new AutoWaitCursor(this))
            {
                Preset preset = (Preset)presetMasterList.SelectedItem;
                ControllerListBrowserForm controllerListBrowserForm =
                    new ControllerListBrowserForm(m_presets, appDesc, userSettings, preset.CustomPresetData.CheckedItems, preset);
                controllerListBrowserForm.Text = "Check Parameters to Include in Preset #" + preset.Number;

                controllerListBrowserForm.ShowRecapture = true;
                controllerListBrowserForm.RecaptureValues = true;

                if (controllerListBrowserForm.ShowDialog(this) == DialogResult.OK)
                {
                    // The user can uncheck recapture in the browser; the stored OriginalData is
                    // replaced only when it is still true.
                    if (controllerListBrowserForm.RecaptureValues == true)
                    {
                        // Recapture All of the Values
                        preset.CustomPresetData.OriginalData = new ushort[snapShotPairList.Length];
                        // Copying into a fresh array keeps the preset's data apart from
                        // snapShotPairList; for example, 8 snapshot values give an 8-element
                        // OriginalData.
                        snapShotPairList.CopyTo(preset.CustomPresetData.OriginalData, 0);
                    }

                    preset.CustomPresetData.CheckedItems = controllerListBrowserForm.CheckedControllerList;
                }

                controllerListBrowserForm.Close();
            }
        }

        private void cmdClearPreset_Click(object sender, EventArgs e)
        {
            Preset preset = (Preset)presetMasterList.SelectedItem;
            string msg = "This action will permanently clear preset \"{0}\". " +
                "This action can not be undone.\n" +
                "Are you sure you wish to clear \"{0}\"?";

            msg = String.Format(msg, preset.ToString());

            DialogResult result = MessageBox.Show(msg, "Clear Preset?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // This follows the same Number - 1 rule as rename, and the index is read before
                // clear() runs.
                int defaultIndex = preset.Number - 1;
                preset.clear();
                this.loadPresetLists(defaultIndex);
            }
        }

        private void updateButtons()
        {
            // Clear, rename and copy all read the selected item the same way, so these flags
            // decide which of them the user can press.
            Preset preset = (Preset)presetMasterList.SelectedItem;

            // Clear, rename and copy need a set preset; editing also needs the Zone type.
            cmdClearPreset.Enabled = preset.IsSet;
            cmdEditPreset.Enabled = preset.IsSet && preset.Type == ePresetType.Zone;
            cmdRenamePreset.Enabled = preset.IsSet;
            cmdCopyPreset.Enabled = preset.IsSet;
        }

        private void presetMasterList_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void cmdCopyPreset_Click(object sender, EventArgs e)
        {
            Preset preset = (Preset)presetMasterList.SelectedItem;
            CopyPresetForm copyPresetForm = new CopyPresetForm(m_presets, preset);

            copyPresetForm.Text = String.Format("Copy {0} to:", preset.ToString());

            if (copyPresetForm.ShowDialog(this) == DialogResult.OK)
            {
                Preset copiedPreset = copyPresetForm.CopiedPreset;
                // The destination slot comes from the copy's own Number, not from the source's, so
                // a copy numbered 5 overwrites m_presets[4].
                int defaultIndex = copiedPreset.Number - 1;

                m_presets[defaultIndex] = copiedPreset;

                copiedPreset.NeedsDownloading = true;

                // The list is reloaded so the overwritten slot shows the copy, and the reload
                // selects it.
                this.loadPresetLists(defaultIndex);

            }

            copyPresetForm.Close();

        }
    }
}
