/*
 * Drives the preset dialogs in-process and checks what each gives back. Each test builds its own
 * presets from Site and opens one form through Open, which keeps it for Dispose and pumps
 * messages; the test then sets named controls, clicks buttons and asserts. Nested dialogs are
 * served by Handling callbacks, registered before the click that opens them. Message boxes are
 * served by Answering, and some tests inspect the single text it returns. The manage dialog works
 * on a clone, so tests can show the site's presets stay untouched; the other dialogs get the
 * site's presets themselves.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.PresetWizard;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.PresetWizard
{
    /// <summary>
    /// A site with a full preset "Morning" (P01), a custom preset "Lecture" (P02) and ten preset
    /// parameters, controllers 101 to 110.
    /// </summary>
    static class Site
    {
        /// <summary>
        /// Controller numbers 101 to 110. App builds one controller per entry, and the check-all
        /// tests expect exactly this array back as CheckedItems.
        /// </summary>
        public static readonly int[] Parameters = Enumerable.Range(101, 10).ToArray();

        public static Presets Presets()
        {
            ResourceMgr.init();
            Presets presets = new Presets(Belvirix.Mars.CommonLib.Presets.MAX_PRESETS);
            presets[0].Name = "Morning";
            // The array alternates controller and value (101 with 1, 102 with 2), and 4 is its
            // length.
            presets[0].setControllerValues(new ushort[] { 101, 1, 102, 2 }, 4);
            presets[1].Name = "Lecture";
            // Zone is the type a custom preset carries; the store test expects it for a new custom
            // preset too.
            presets[1].Type = ePresetType.Zone;
            presets[1].CustomPresetData = new CustomPreset { CheckedItems = new[] { 101, 102 }, OriginalData = new ushort[] { 101, 5, 102, 6 } };
            return presets;
        }

        public static JupiterAppDesc App()
        {
            JupiterAppDesc app = new JupiterAppDesc();
            app.PresetsContList = Parameters.Select(n => new RS485Controller(new XElement("Controller",
                new XElement("External_Controller", n), new XElement("Name", "Param " + n), new XElement("Stage", "Input"),
                new XElement("Group", "Mic"), new XElement("Channel", "1"), new XElement("Slot", "A"),
                new XElement("ModuleType", "Mixer"), new XElement("ParameterType", "Level")))).ToList();
            return app;
        }

        /// <summary>
        /// Checks every parameter in the parameter browser and accepts it. The browser takes checks
        /// only once activated, which Mono does not report without a window manager.
        /// </summary>
        public static void CheckAllParameters(ControllerListBrowserForm browser)
        {
            // OnActivated is protected, so it is reached by reflection and raised with empty
            // arguments.
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(browser, new object[] { EventArgs.Empty });
            Click(browser, "cmdCheckAll");
            Click(browser, "cmdOK");
        }
    }

    /// <summary>
    /// The preset dialogs as MainForm opens them (menuToolsManagePresets, menuToolsStorePreset,
    /// menuToolsRecallPreset, menuToolsPowerOnDefaults) on the site's presets, and what each gives back.
    /// </summary>
    public class PresetDialogTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test starts from fresh presets.
        /// </summary>
        private readonly Presets site = Site.Presets();
        private Form dialog;

        public void Dispose()
        {
            // Every test here goes through Open, so dialog is set by the time this runs.
            dialog.Dispose();
        }

        private T Open<T>(T form) where T : Form
        {
            dialog = form;
            form.Show();
            Pump();
            return form;
        }

        private ManagePresetsFormEx OpenManage(ushort[] snapshot)
        {
            // The dialog gets a clone, which lets the first test assert that accepting leaves
            // site[0] set and site[2] empty.
            return Open(new ManagePresetsFormEx((Presets)site.Clone(), Site.App(), new UserSettings(), snapshot));
        }

        private void Select(string list, int index)
        {
            // ListControl is the base of both list boxes and combo boxes, so this serves
            // presetList and presetComboBox alike.
            Find<ListControl>(dialog, list).SelectedIndex = index;
            Pump();
        }

        [Fact]
        public void ManageCopiesRenamesAndClearsOnlyWhenConfirmedInTheAcceptedPresets()
        {
            ManagePresetsFormEx manage = OpenManage(new ushort[1]);
            Select("presetMasterList", 0);
            Handling<CopyPresetForm>(copy =>
            {
                Find<TextBox>(copy, "txtPresetName").Text = "Morning B";
                Click(copy, "cmdOK");
            }, () => Click(manage, "cmdCopyPreset"));
            // After the copy the selection is on the new preset, so the rename hits the copy,
            // which the asserts find at index 2.
            Handling<EditPresetNameForm>(rename =>
            {
                Find<TextBox>(rename, "txtPresetName").Text = "Evening";
                Click(rename, "cmdOK");
            }, () => Click(manage, "cmdRenamePreset"));
            // Morning is selected again because the selection moved to the copy.
            Select("presetMasterList", 0);
            Answering(DialogResult.No, () => Click(manage, "cmdClearPreset"));
            Assert.True(manage.getPresets()[0].IsSet);
            // The confirmation quotes name, number and type. Only Yes clears; the No above left
            // the preset set.
            Assert.Contains("\"Morning (P01, Global)\"", Assert.Single(Answering(DialogResult.Yes, () => Click(manage, "cmdClearPreset"))));
            Click(manage, "cmdOK");

            Assert.True(manage.WasAccepted);
            Preset copy = manage.getPresets()[2];
            Assert.Equal("Evening", copy.Name);
            // Number counts from 1, so index 2, the first empty slot after P01 and P02, is preset
            // 3.
            Assert.Equal(3, copy.Number);
            Assert.True(copy.NeedsDownloading);
            Assert.Equal(site[0].presetData, copy.presetData);
            Assert.False(manage.getPresets()[0].IsSet);
            Assert.True(site[0].IsSet);
            Assert.False(site[2].IsSet);
        }

        [Fact]
        public void ManageEditsACustomPresetsParametersAndRecapturesTheCurrentValues()
        {
            ushort[] snapshot = { 101, 11, 102, 12, 103, 13 };
            ManagePresetsFormEx manage = OpenManage(snapshot);
            Select("presetMasterList", 0);
            // Editing parameters is only offered for custom presets: it is off for the full preset
            // Morning and used below on Lecture.
            Assert.False(Find<Button>(manage, "cmdEditPreset").Enabled);
            Select("presetMasterList", 1);
            Handling<ControllerListBrowserForm>(Site.CheckAllParameters, () => Click(manage, "cmdEditPreset"));
            Click(manage, "cmdOK");

            CustomPreset lecture = manage.getPresets()[1].CustomPresetData;
            Assert.Equal(Site.Parameters, lecture.CheckedItems);
            // OriginalData becomes the whole snapshot passed to the dialog, including controller
            // 103, rather than Lecture's old values.
            Assert.Equal(snapshot, lecture.OriginalData);
            Assert.Equal(new[] { 101, 102 }, site[1].CustomPresetData.CheckedItems);
        }

        [Fact]
        public void StoreGivesTheNamedCustomPresetAtTheFirstEmptyLocation()
        {
            StoreNewPresetFormEx store = Open(new StoreNewPresetFormEx(site, Site.App(), new UserSettings()));
            Find<TextBox>(store, "txtPresetName").Text = "Pulpit";
            Find<RadioButton>(store, "optCustomPreset").Checked = true;
            Handling<ControllerListBrowserForm>(Site.CheckAllParameters, () => Click(store, "cmdSelectParameters"));
            Click(store, "cmdOK");

            Assert.Equal(DialogResult.OK, store.DialogResult);
            Assert.Equal("Pulpit", store.StoredPreset.Name);
            // P01 and P02 are in use, so the first empty location is 3.
            Assert.Equal(3, store.StoredPreset.Number);
            Assert.Equal(ePresetType.Zone, store.StoredPreset.Type);
            Assert.Equal(Site.Parameters, store.StoredPreset.CustomPresetData.CheckedItems);
        }

        [Fact]
        public void RecallOffersTheStoredPresetsAndGivesTheChosenOne()
        {
            RecallPresetForm recall = Open(new RecallPresetForm(site));
            // Only the two set presets are listed, though the collection holds MAX_PRESETS slots.
            Assert.Equal(2, Find<ListBox>(recall, "presetList").Items.Count);
            Select("presetList", 1);
            Click(recall, "cmdOK");

            Assert.True(recall.WasAccepted);
            // Same checks reference identity: the form returns the site's own preset object, not a
            // copy.
            Assert.Same(site[1], recall.RecallPreset);
        }

        [Fact]
        public void PowerOnGivesAPresetToRecallAndLeavesTheSitesStateAlone()
        {
            PowerOnState state = new PowerOnState();
            SetPowerOnDefaultsForm powerOn = Open(new SetPowerOnDefaultsForm(state, site));
            Find<RadioButton>(powerOn, "optPreset").Checked = true;
            Select("presetComboBox", 1);
            Click(powerOn, "cmdOK");

            Assert.True(powerOn.WasAccepted);
            Assert.Equal(ePowerOnStateType.Preset, powerOn.getPowerOnState().PowerOnStateType);
            Assert.Equal(2, powerOn.getPowerOnState().PresetNumber);
            // The passed state still holds LastKnown, so the chosen preset comes only from
            // getPowerOnState.
            Assert.Equal(ePowerOnStateType.LastKnown, state.PowerOnStateType);
        }
    }
}
