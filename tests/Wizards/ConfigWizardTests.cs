/*
 * Tests for the configuration wizard: each test opens it on a ConfigData whose first input and
 * first zone have known names, drives it through WizardDriver the way a user would, and reads the
 * names back from the wizard's configData once it is finished. xUnit builds a new instance for
 * each test, so every test starts with a new ConfigData and a new wizard form, and Dispose closes
 * that form. The edit test also expects the site object itself to keep the names it had before.
 */
using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ConfigurationWizard;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.Wizards
{
    /// <summary>
    /// The configuration wizard as the program opens it (MainForm: on the site's ConfigData, taken
    /// back as configData when the wizard is finished).
    /// </summary>
    public class ConfigWizardTests : IDisposable
    {
        private readonly ConfigData site = new ConfigData();
        private readonly ConfigWizForm wizard;

        public ConfigWizardTests()
        {
            // The two names set after the defaults are what the tests tell apart, both from the
            // defaults and from each other.
            site.setUserDefaults();
            site.userList[ConfigData.inputStart] = "Stage";
            site.userList[ConfigData.zoneStart] = "Lobby";
            wizard = new ConfigWizForm(site, true);
            wizard.Show();
            // Lets the newly shown form handle its pending messages, so the first page's grid
            // exists before a test looks it up.
            Pump();
        }

        public void Dispose()
        {
            wizard.Dispose();
        }

        /// <summary>
        /// Calls Next until the page named pageFinish is current, then calls it once more to press
        /// finish.
        /// </summary>
        private void Finish()
        {
            while (Page(wizard).Name != "pageFinish")
                Next(wizard);
            Next(wizard);
            Assert.True(wizard.WizardFinished);
        }

        [Fact]
        public void NameEditedInTheGridComesBackInConfigData()
        {
            DataGridView grid = Find<DataGridView>(wizard, "gridInputs");
            // Column 1 of row 0 is the cell the test expects to hold the first input's name,
            // inputStart.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.BeginEdit(true);
            // The new text is only in the editing control and is not committed here, so the test
            // also checks that leaving the page keeps an unfinished edit.
            grid.EditingControl.Text = "Podium";
            Finish();

            Assert.Equal("Podium", wizard.configData.userList[ConfigData.inputStart]);
            Assert.Equal("Lobby", wizard.configData.userList[ConfigData.zoneStart]);
            // The site still reads "Stage", so the wizard's edit reached configData and not the
            // object it was opened on.
            Assert.Equal("Stage", site.userList[ConfigData.inputStart]);
        }

        [Fact]
        public void ResetOnAPageRestoresTheDefaultNamesOfThatGroupOnly()
        {
            Click(wizard, "cmdResetInputs");
            Finish();

            Assert.Equal(site.defaultList[ConfigData.inputStart], wizard.configData.userList[ConfigData.inputStart]);
            Assert.Equal("Lobby", wizard.configData.userList[ConfigData.zoneStart]);
        }
    }
}
