using System;
using System.Collections;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ConfigurationWizard
{
    /// <summary>
    /// Configuration wizard: names the inputs, zones, outputs and page stations of the device
    /// (ConfigData.userList, one page per group, each with its own reset to the default names).
    /// It edits a copy; the caller takes configData only when WizardFinished is true.
    /// </summary>
    public partial class ConfigWizForm : System.Windows.Forms.Form
    {
        #region public fields
        /// <summary>
        /// The names as edited; complete once the wizard is finished.
        /// </summary>
        public ConfigData configData;
        #endregion

        #region private fields
        private bool wizardFinished = false;
        #endregion

        #region constructors
        /// <summary>
        /// With dontShowWelcome the wizard opens on the first naming page instead of the welcome
        /// page.
        /// </summary>
        public ConfigWizForm(ConfigData configData, bool dontShowWelcome)
        {
            InitializeComponent();

            this.configData = new ConfigData();
            if (configData.userList != null)
            {
                this.configData.userList = new ArrayList(configData.userList);
            }
            this.configData.setUserDefaults();

            this.chkDontShowWelcome.Checked = dontShowWelcome;
            if (dontShowWelcome)
            {
                this.wizardControl.PageIndex = pageInputs.Index;
            }

            loadGrid(gridInputs, ConfigData.inputStart, ConfigData.inputEnd);
            loadGrid(gridZones, ConfigData.zoneStart, ConfigData.zoneEnd);
            loadGrid(gridOutputs, ConfigData.outStart, ConfigData.outEnd);
            loadGrid(gridPageStations, ConfigData.pageStart, ConfigData.pageEnd);
        }
        #endregion

        #region public properties
        public bool WizardFinished
        {
            get { return wizardFinished; }
        }

        public bool DontShowWelcome
        {
            get { return chkDontShowWelcome.Checked; }
        }
        #endregion

        #region wizard navigation
        private void wizardControl_PageShown(object sender, WizardForm.EventNextArgs e)
        {
            if (sender == pageFinish)
                wizardControl.NextText = "&Finish";
            else
                wizardControl.NextText = "&Next >";
        }

        private void wizardControl_Next(object sender, WizardForm.EventNextArgs e)
        {
            endGridEdit();
            if (sender == pageFinish)
            {
                e.Step = 0;
                saveGrid(gridInputs, ConfigData.inputStart);
                saveGrid(gridZones, ConfigData.zoneStart);
                saveGrid(gridOutputs, ConfigData.outStart);
                saveGrid(gridPageStations, ConfigData.pageStart);
                wizardFinished = true;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void wizardControl_Back(object sender, WizardForm.EventNextArgs e)
        {
            endGridEdit();
        }

        private void wizardControl_Cancel(object sender, WizardForm.EventWizardCancelArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region name grids
        /// <summary>
        /// One row per name from start to end (indexes of ConfigData's lists): the default name,
        /// read-only, and the user's name.
        /// </summary>
        private void loadGrid(DataGridView grid, int start, int end)
        {
            grid.Rows.Clear();
            for (int i = start; i <= end; i++)
            {
                grid.Rows.Add((string)configData.defaultList[i], (string)configData.userList[i]);
            }
        }

        private void saveGrid(DataGridView grid, int start)
        {
            for (int row = 0; row < grid.Rows.Count; row++)
            {
                object value = grid.Rows[row].Cells[1].Value;
                configData.userList[start + row] = (value == null) ? "" : value.ToString();
            }
        }

        /// <summary>
        /// Commits a cell still being edited, so its text is in the grid when the page changes.
        /// </summary>
        private void endGridEdit()
        {
            gridInputs.EndEdit();
            gridZones.EndEdit();
            gridOutputs.EndEdit();
            gridPageStations.EndEdit();
        }

        private void cmdResetInputs_Click(object sender, EventArgs e)
        {
            configData.resetInputs();
            loadGrid(gridInputs, ConfigData.inputStart, ConfigData.inputEnd);
        }

        private void cmdResetZones_Click(object sender, EventArgs e)
        {
            configData.resetZones();
            loadGrid(gridZones, ConfigData.zoneStart, ConfigData.zoneEnd);
        }

        private void cmdResetOutputs_Click(object sender, EventArgs e)
        {
            configData.resetOutputs();
            loadGrid(gridOutputs, ConfigData.outStart, ConfigData.outEnd);
        }

        private void cmdResetPageStations_Click(object sender, EventArgs e)
        {
            configData.resetPageStations();
            loadGrid(gridPageStations, ConfigData.pageStart, ConfigData.pageEnd);
        }
        #endregion
    }
}
