/*
 * Drives the main form offline through a MainAppDriver, with no unit connected. Each test starts a
 * new file or the program, then works menu items, dialogs, the panel control or form events. It
 * then checks the open SiteFile, the file written to disk, the form's title or the strings the
 * panel's ControlNetCom reports. Dialogs are answered by handlers registered with app.On, message
 * boxes by app.BoxAnswer and file choosers by app.ChoosingFile, so each must be set up before the
 * action that shows it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCONTROLPANELACTIVEXLib;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;
using Belvirix.Mars.MainApp;
using Belvirix.Mars.PresetWizard;
using Belvirix.Mars.RoomCombineWizard;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.MainApp
{
    /// <summary>
    /// The program's jobs, each through MainForm's own handlers, offline on a file of the sample app.
    /// </summary>
    public class MainAppTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test gets its own
        /// driver, form and folder, released in Dispose.
        /// </summary>
        private readonly MainAppDriver app = new MainAppDriver();

        public void Dispose()
        {
            // xUnit calls Dispose after each test, whether it passed or failed, so the driver is
            // always released.
            app.Dispose();
        }

        private string PathOf(string name)
        {
            // Gives the driver's folder joined with name plus .jup; for example "lobby" gives the
            // folder's lobby.jup.
            return Path.Combine(app.Folder, name + ".jup");
        }

        /// <summary>
        /// File > Save of the new file: Save As, to name.
        /// </summary>
        private SiteFile Save(string name)
        {
            // The chooser's answer is queued before the menu click, since saving a file that has
            // no name yet asks for a path.
            app.ChoosingFile(PathOf(name));
            app.Menu("saveToolStripMenuItem");
            // Reads the written file back with the same XML serializer, so callers check what
            // reached disk rather than the SiteFile held in memory.
            return ObjectXMLSerializer<SiteFile>.Load(PathOf(name));
        }

        private string ServerString(string key)
        {
            // Reads a named string from the panel's ControlNetCom, which is taken from the form's
            // member named controlNet.
            return ((ControlNetCom)MainAppDriver.Get(app.Form, "controlNet")).getServerString(key);
        }

        [Fact]
        public void StartMenuMakesANewFileOfTheSampleApp()
        {
            app.StartNewFile();

            // StartNewFile goes through the start menu and then the app selection dialog, and
            // Shown records them in that order.
            Assert.Equal(new[] { "StartMenuForm", "AppSelectForm" }, app.Shown);
            Assert.Equal("Sample Mixer", app.Site.jupiterAppDesc.AppName);
            Assert.Equal("", app.Site.fileName);
            Assert.Equal("Belvirix Jupiter - (Default Belvirix Jupiter)", app.Form.Text);
            // The app's name must reach the panel's server strings as well, not only the SiteFile.
            Assert.Equal("Sample Mixer", ServerString("AppName"));
        }

        [Fact]
        public void SavedFileReopensFromFileOpenTheRecentListAndADrop()
        {
            app.StartNewFile();
            string path = PathOf("lobby");
            Assert.Equal("Sample Mixer", Save("lobby").jupiterAppDesc.AppName);
            Assert.Equal(path, app.Site.fileName);

            // Each of the three re-opens below asks whether to discard changes; Yes lets each go
            // ahead, and the count at the end checks that all three asked.
            app.BoxAnswer = DialogResult.Yes;       // discard changes and re-open
            SiteFile open = app.Site;
            app.Menu("menuFileOpenSite");
            // The arguments are evaluated left to right, so the old reference is compared while
            // the new one is stored in open for the next step; NotSame proves a fresh SiteFile was
            // loaded.
            Assert.NotSame(open, open = app.Site);
            Assert.Equal(path, open.fileName);

            ToolStripMenuItem file = (ToolStripMenuItem)MainAppDriver.Get(app.Form, "fileToolStripMenuItem");
            // The recent-files entry is found by its Tag holding the full path; Single fails if
            // the entry is missing or listed twice.
            ToolStripItem recent = file.DropDownItems.Cast<ToolStripItem>().Single(item => path.Equals(item.Tag));
            // The entry shows only the file name, after the access-key prefix &1 of the first
            // place in the list.
            Assert.Equal("&1 lobby.jup", recent.Text);
            app.Run(recent.PerformClick);
            Assert.NotSame(open, open = app.Site);
            Assert.Equal(path, open.fileName);

            DataObject drop = new DataObject(DataFormats.FileDrop, new[] { path });
            // OnDragDrop is protected on Control, so it is fetched by reflection and invoked on
            // the form with the saved path in the FileDrop format, as a drop from the shell would
            // carry it.
            MethodInfo onDragDrop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic);
            app.Run(() => onDragDrop.Invoke(app.Form, new object[] { new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) }));
            Assert.NotSame(open, app.Site);
            Assert.Equal(path, app.Site.fileName);
            // One confirmation each for File > Open, the recent entry and the drop.
            Assert.Equal(3, app.Boxes.Count(box => box == "Discard changes and re-open saved device file?"));
        }

        [Fact]
        public void SaveAsWritesTheFileUnderTheNewName()
        {
            app.StartNewFile();
            // The first save already gives the file a name, so only Save As below can be what asks
            // for the second path.
            Save("first");
            string second = PathOf("second");
            app.ChoosingFile(second);
            app.Menu("menuFileSaveAsSite");

            Assert.Equal("Sample Mixer", ObjectXMLSerializer<SiteFile>.Load(second).jupiterAppDesc.AppName);
            Assert.Equal(second, app.Site.fileName);
            // The title follows the new name too.
            Assert.Contains("second", app.Form.Text);
        }

        [Fact]
        public void AClickOnThePanelChangesTheFileAndSaveWritesTheNewValue()
        {
            app.StartNewFile();
            // Input 1's volume fader (controller 190) runs from 70 down to 400; a click at its top is the highest value.
            Control panel = ((AxControlPanelActiveX)MainAppDriver.Get(app.Form, "controlPanel")).Controls[0];
            // The press goes through the control's own OnMouseDown at the top of the fader; the
            // panel reports the change to the file later, so the test waits before checking.
            Mouse(panel, "OnMouseDown", new Point(80, 70));
            // WaitFor gives the change time to reach the SiteFile; the Assert after it fails the
            // test if it still has not.
            MainAppDriver.WaitFor(() => app.Site.IsDirty);
            Assert.True(app.Site.IsDirty);

            ushort[] values = Save("edited").controllerValues;
            // controllerValues holds controller numbers each followed by its value, so the value
            // of controller 190 sits one index after it; 65535 is the highest ushort, the fader's
            // top.
            Assert.Equal(65535, values[Array.IndexOf(values, (ushort)190) + 1]);
        }

        [Fact]
        public void ExitAsksToSaveAndTheNextStartOffersTheFile()
        {
            app.StartNewFile();
            // A change on the panel, as the user makes it: the panel's dirty bit.
            ((AxControlPanelActiveX)MainAppDriver.Get(app.Form, "controlPanel")).setDirtyBit(true);
            MainAppDriver.WaitFor(() => app.Site.IsDirty);
            string path = PathOf("exit");
            // The path and the Yes answer are set before Exit: Yes to the save question leads to
            // the file chooser, which gets path.
            app.ChoosingFile(path);
            app.BoxAnswer = DialogResult.Yes;
            app.Menu("exitToolStripMenuItem");

            // The new file has no name yet, so the question calls it Untitled.
            Assert.Equal("Would you like to save your changes to 'Untitled'?", app.Boxes.Last());
            // Exit still closes the form once the save has gone through.
            Assert.True(app.Form.IsDisposed);
            Assert.True(File.Exists(path));

            object[] offered = null;
            // On the next start the handler records the recent files offered in txtFilename,
            // chooses the existing-file option and confirms.
            app.On<StartMenuForm>(start =>
            {
                offered = Find<ComboBox>(start, "txtFilename").Items.Cast<object>().ToArray();
                Find<RadioButton>(start, "optExistingFile").Checked = true;
                Click(start, "cmdOK");
            });
            // Start runs the program again on the same driver and folder, so it sees the recent
            // list kept from the session that just exited.
            app.Start();
            Assert.Equal(new object[] { path }, offered);
            Assert.Equal(path, app.Site.fileName);
        }

        [Fact]
        public void AppsPackageOnTheCommandLineIsInstalled()
        {
            // The start menu is cancelled, so the package install is the only work this start
            // does.
            app.On<StartMenuForm>(start => Click(start, "cmdCancel"));
            // The package path is passed as the program's command-line argument.
            app.Start(MainAppDriver.SamplePackage);

            // Single: the install's report is the only message box, and it lists each installed
            // app on its own tab-indented line.
            Assert.Equal("The following apps were installed: \n\n\tSample Mixer\n", Assert.Single(app.Boxes));
            // Installed apps go into a folder of their own under the apps data folder, holding the
            // description and the app's XML.
            string installed = new AppFolders().getPath(MarsFolder.jupiterAppsData);
            Assert.Equal("Sample Mixer", ObjectXMLSerializer<JupiterAppDesc>.Load(Path.Combine(installed, "SampleMixer", "AppDesc.xml")).AppName);
            Assert.True(File.Exists(Path.Combine(installed, "SampleMixer", "SampleMixer.xml")));
        }

        [Fact]
        public void FirFilterManagerPutsAnImportedFilterInTheFileAndOnThePanel()
        {
            app.StartNewFile();
            string filter = Path.Combine(app.Folder, "Lowpass.csv");
            // A three-tap filter as comma-separated values; the file name without its extension
            // becomes the slot's name.
            File.WriteAllText(filter, "0.25, 0.5, 0.25");
            app.On<FirFilterManagerForm>(manager =>
            {
                // The chooser's answer is queued inside the handler, just before the import that
                // opens the chooser.
                app.ChoosingFile(filter);
                app.Run(() => Click(manager, "cmdImport"));
                Click(manager, "cmdOK");
            });
            app.Menu("menuToolsFirFilterManager");

            // With the slot list left as the manager opened it, the import lands in slot 0.
            FirSlot slot = app.Site.firFilterData.FirSlots[0];
            Assert.Equal("Lowpass", slot.Name);
            Assert.Equal(new[] { 0.25f, 0.5f, 0.25f }, slot.TapValues);
            Assert.True(app.Site.IsDirty);
            // The slot's name must also reach the panel, as server string NameFilter01 in the form
            // getStringNetName gives.
            Assert.Equal(slot.getStringNetName(), ServerString("NameFilter01"));
        }

        [Fact]
        public void AboutShowsTheProgramVersion()
        {
            app.StartNewFile();
            string[] shown = null;
            app.On<AboutBox>(about =>
            {
                // The three labels are read before OK closes the box, while it is still shown.
                shown = new[] { "lblVersion", "lblFirmwareVersion", "lblArcWebVersion" }.Select(name => Find<Label>(about, name).Text).ToArray();
                Click(about, "cmdOK");
            });
            app.Menu("aboutToolStripMenuItem");

            // Offline there is no device to ask, so both firmware labels report that.
            Assert.Equal(new[] { "Version 2.68.0.0", "Device firmware: Off-line not available", "ARC-WEB firmware: Off-line not available" }, shown);
        }

        [Fact]
        public void LogViewerShowsTheLog()
        {
            // LogFile is a static setting shared by all tests; it is saved here and restored in
            // finally so later tests are not left logging.
            bool logging = AppSettings.LogFile;
            AppSettings.LogFile = true;
            try
            {
                app.StartNewFile();
                string log = null;
                // The viewer is caught as any Form and its only TextBox is read; Single fails if
                // it has none or several.
                app.On<Form>(viewer =>
                {
                    log = viewer.Controls.OfType<TextBox>().Single().Text;
                    viewer.Close();
                });
                MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                // OnKeyDown is protected, so it is invoked by reflection with Ctrl+Alt+Shift+L,
                // the key that opens the log viewer.
                app.Run(() => onKeyDown.Invoke(app.Form, new object[] { new KeyEventArgs(Keys.Control | Keys.Alt | Keys.Shift | Keys.L) }));

                // The log begins with its start line, so logging had been on since the program
                // started.
                Assert.StartsWith("Log started ", log);
            }
            finally
            {
                AppSettings.LogFile = logging;
            }
        }

        [Fact]
        public void ControllerWizardsControllerIsInTheSavedFile()
        {
            app.StartNewFile();
            app.On<ContWizFormEx>(wizard =>
            {
                Find<RadioButton>(wizard, "optAdd").Checked = true;
                ListBox types = Find<ListBox>(wizard, "lstControllers");
                // The controller type is picked from the list by its Name, so Single fails if the
                // name is missing or listed twice.
                types.SelectedItem = types.Items.Cast<Controller>().Single(c => c.Name == "Potentiometer (RC-3)");
                Pump();
                Next(wizard);
                Find<TextBox>(wizard, "txtName").Text = "Lobby pot";
                // Index 1 of the zones list is the zone the potentiometer is bound to; a later
                // Next finishes the settings.
                Find<ZonesComboBox>(wizard, "cboZonesList").SelectedIndex = 1;
                Next(wizard);
                Click(wizard, "btnCancel");         // Finish
            });
            app.Menu("menuControllerWizard");

            AnalogPotData pot = Save("controllers").externalControllers.OfType<AnalogPotData>().Single();
            Assert.Equal("Lobby pot", pot.ARCName);
            // The saved potentiometer carries the name typed in the wizard and is bound to
            // controller 190.
            Assert.Equal(190, pot.controlParam.ControllerNumber);
        }

        [Fact]
        public void RoomCombineWizardsRoomsAreInTheSavedFile()
        {
            app.StartNewFile();
            app.On<RoomLayoutWizForm>(wizard =>
            {
                Click(wizard, "cmdAddRoom");
                Control canvas = Find<RoomLayoutCanvas>(wizard, "roomLayoutCanvas");
                // A room is drawn on the canvas by a press, a drag and a release from (20, 20) to
                // (100, 100), then named.
                Mouse(canvas, "OnMouseDown", new Point(20, 20));
                Mouse(canvas, "OnMouseMove", new Point(100, 100));
                Mouse(canvas, "OnMouseUp", new Point(100, 100));
                Find<TextBox>(wizard, "txtRoomName").Text = "Hall";
                // Four Next clicks take the wizard through its remaining pages to its end.
                for (int i = 0; i < 4; i++)
                    Next(wizard);
            });
            app.Menu("menuRoomConfigurationWizard");

            Room hall = Save("rooms").roomCombineData.RoomData[0];
            Assert.Equal("Hall", hall.Text);
            // IsSet shows the drawn room was kept in the file, not only its name.
            Assert.True(hall.IsSet);
        }

        [Fact]
        public void StoredPresetAndItsScheduledEventAreInTheSavedFile()
        {
            app.StartNewFile();
            app.On<StoreNewPresetFormEx>(store =>
            {
                Find<TextBox>(store, "txtPresetName").Text = "Morning";
                Click(store, "cmdOK");
            });
            app.Menu("menuToolsStorePreset");
            // The event editor's handler is registered before the schedule dialog because that
            // dialog's Add Event opens it.
            app.On<EditEventForm>(edit =>
            {
                Find<TextBox>(edit, "txtTitle").Text = "Open lobby";
                Click(edit, "cmdOK");
            });
            app.On<SchedulePresetsForm>(schedule =>
            {
                // Add Event runs through app.Run while the schedule dialog stays shown; OK then
                // closes the schedule.
                app.Run(() => Click(schedule, "cmdAddEvent"));
                Click(schedule, "cmdOK");
            });
            app.Menu("menuToolsSchedulePresets");

            SiteFile saved = Save("presets");
            Assert.Equal("Morning", saved.presets[0].Name);
            // More than two values means the stored preset holds more than one controller and
            // value pair.
            Assert.True(saved.presets[0].presetData.Length > 2);
            Event lobby = (Event)Assert.Single(saved.eventList.Cast<Event>());
            Assert.Equal("Open lobby", lobby.Title);
            // Preset numbers start at 1, so the event points at the preset stored at index 0.
            Assert.Equal(1, lobby.PresetNumber);
        }
    }
}
