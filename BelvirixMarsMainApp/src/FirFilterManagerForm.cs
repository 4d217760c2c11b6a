/*
 * A dialog that edits the FirFilterData it holds in place: the list box holds the slot objects
 * themselves, so import, clear and rename change that data directly. Selecting a slot runs
 * updateControls, which enables import for any slot but clear and naming only for a slot that has
 * taps. After an import or clear, loadSlots refills the list and keeps the selected index, then
 * updateControls refreshes the name and file boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// Tools > FIR Filter Manager: fills the FIR filter slots of the device file from filter
    /// files (HostControl.importFirFilterFile reads the taps), names and clears them. It edits
    /// the FirFilterData it is given; the caller passes a clone and takes getFirFilterData on OK.
    /// </summary>
    public partial class FirFilterManagerForm : Form
    {
        private FirFilterData m_firFilterData = null;

        public FirFilterManagerForm(FirFilterData firFilterData)
        {
            InitializeComponent();

            m_firFilterData = firFilterData;
            loadSlots();
            if (lstSlots.Items.Count > 0)
                lstSlots.SelectedIndex = 0;
        }

        public FirFilterData getFirFilterData()
        {
            return m_firFilterData;
        }

        private FirSlot SelectedSlot
        {
            get { return lstSlots.SelectedItem as FirSlot; }
        }

        private void loadSlots()
        {
            // The index is read before Clear resets it. It is restored only if it is still in
            // range, so the user's slot stays selected after a refill.
            int selected = lstSlots.SelectedIndex;
            lstSlots.Items.Clear();
            // Only the first MaxSlots entries of FirSlots are listed.
            for (int i = 0; i < m_firFilterData.MaxSlots; i++)
            {
                lstSlots.Items.Add(m_firFilterData.FirSlots[i]);
            }
            if (selected >= 0 && selected < lstSlots.Items.Count)
                lstSlots.SelectedIndex = selected;
        }

        private void updateControls()
        {
            FirSlot slot = SelectedSlot;
            // A slot counts as filled only when TapCount > 0. An empty slot can be imported into
            // but not cleared or named.
            bool hasFilter = (slot != null && slot.TapCount > 0);

            cmdImport.Enabled = (slot != null);
            cmdClear.Enabled = hasFilter;
            txtName.Enabled = hasFilter;
            txtName.Text = hasFilter ? slot.Name : "";
            lblFile.Text = hasFilter ? slot.CsvFilePath : "";
        }

        /// <summary>
        /// The native import writes into the array it is given and cannot grow it, so the array
        /// holds as many values as the file has fields.
        /// </summary>
        private static int countFileValues(string path)
        {
            string text = File.ReadAllText(path);
            // Runs of separators give no empty entries, so "0.1, 0.2\r\n0.3" counts as 3 values.
            return text.Split(new char[] { ',', ';', '\t', ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        private void lstSlots_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateControls();
        }

        private void cmdImport_Click(object sender, EventArgs e)
        {
            FirSlot slot = SelectedSlot;
            if (slot == null)
                return;

            if (fileOpenDialog.ShowDialog(this) != DialogResult.OK)
                return;

            string fileName = fileOpenDialog.FileName;
            try
            {
                // Math.Max keeps the buffer at least one element long, so a file with zero fields
                // still gets a one-element array.
                float[] taps = new float[Math.Max(1, countFileValues(fileName))];
                int tapCount = 0;
                // Only the first tapCount values are copied, so the slot's array is exactly as
                // long as the taps read. A failed or empty import leaves the slot unchanged.
                if (HostControl.importFirFilterFile(fileName, ref taps, ref tapCount) && tapCount > 0)
                {
                    slot.TapValues = new float[tapCount];
                    Array.Copy(taps, slot.TapValues, tapCount);
                    slot.CsvFilePath = fileName;
                    // The name is the file name without its extension, so "lowpass.csv" gives
                    // "lowpass".
                    slot.Name = Path.GetFileNameWithoutExtension(fileName);
                }
                else
                {
                    MessageBox.Show(String.Format("'{0}' is not a valid FIR filter file.", fileName),
                        ResourceMgr.getResString(ResourceStringName.Error_Title), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("'{0}' could not be imported.\n\n{1}", fileName, ex.Message),
                    ResourceMgr.getResString(ResourceStringName.Error_Title), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The refresh runs after success, failure and exceptions alike.
            loadSlots();
            updateControls();
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            FirSlot slot = SelectedSlot;
            if (slot == null)
                return;

            slot.clear();
            loadSlots();
            updateControls();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            FirSlot slot = SelectedSlot;
            // The trimmed text is stored only for a filled slot. Typing while an empty slot is
            // selected changes nothing.
            if (slot != null && slot.TapCount > 0)
                slot.Name = txtName.Text.Trim();
        }

        private void txtName_Validated(object sender, EventArgs e)
        {
            // The list shows the new name once the name box is left.
            loadSlots();
        }
    }
}
