/*
 * Checks the tools that work on a connected unit: presets, power-on defaults, clock and schedule,
 * mute, security, firmware, controllers and FIR tables. Each test first goes online by pushing a
 * new file, then drives a menu item and its dialogs through handlers registered with app.On. It
 * reads the unit's side back directly through HostControl calls, through a DSP backup the unit
 * writes to flash, or from files in its home/mars folder over FTP. The security test switches the
 * unit's security off again in finally, since the unit outlives each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;
using Belvirix.Mars.MainApp;
using Belvirix.Mars.PresetWizard;
using Tests.MainApp;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.Online
{
    /// <summary>
    /// The program's jobs on the unit while online, each through MainForm's own menu items and dialogs against
    /// the stand-in unit (stubs/start-unit.sh); what reached the unit is read back through HostControl or from
    /// the unit's folder over FTP.
    /// </summary>
    public class UnitJobsTests : IClassFixture<RunningUnit>, IDisposable
    {
        /// <summary>
        /// A fresh driver for each test, released in Dispose.
        /// </summary>
        private readonly MainAppDriver app = new MainAppDriver();

        /// <summary>
        /// The fixture is not stored; xUnit still creates the shared unit before the first test of
        /// the class.
        /// </summary>
        public UnitJobsTests(RunningUnit unit)
        {
        }

        public void Dispose()
        {
            app.Dispose();
        }

        private T Field<T>(string name)
        {
            // Reads a form member by name and casts it to T; a wrong T throws
            // InvalidCastException.
            return (T)MainAppDriver.Get(app.Form, name);
        }

        private HostControl Host
        {
            get { return Field<HostControl>("hostControl"); }
        }

        private string OnlineButton
        {
            get { return Field<ToolStripItem>("toolStripOnlineButton").Text; }
        }

        /// <summary>
        /// A new file of the sample app for the unit as the connection wizard finds it, pushed to the unit.
        /// </summary>
        private void Online()
        {
            app.StartNewFile();
            // Unlike the files in OnlineTests, this site data also carries a MAC address.
            app.Site.siteData = new SiteData { unitName = "Jupiter", unitIPAddress = "127.0.0.1", unitSubnetMask = "255.255.255.0",
                macAddress = "02:00:00:00:00:01", jupiterHW = eJupiterHWClass.device_audioMixer };
            GoOnline();
        }

        private void GoOnline()
        {
            app.On<GoingOnlineForm>(online =>
            {
                online.OnlineMode = eGoOnlineMethod.push;
                app.Run(() => Click(online, "cmdOK"));
            });
            app.Menu("toolStripOnlineButton");
            // Asserting the online text here makes a failed connection stop the test before any
            // job runs.
            Assert.Equal("&Online - Jupiter (127.0.0.1)", OnlineButton);
        }

        /// <summary>
        /// The unit's file home/mars/name, read over FTP.
        /// </summary>
        private string[] FromUnit(string name)
        {
            // Only the last part of name is kept locally, so a path such as firmware/file lands
            // directly in the test's folder.
            string local = Path.Combine(app.Folder, Path.GetFileName(name));
            Assert.True(FtpControl.Download("ftp://127.0.0.1//home/mars/" + name, local, true, null));
            return File.ReadAllLines(local);
        }

        /// <summary>
        /// The unit's DSP state, backed up into its flash and read over FTP.
        /// </summary>
        private string[] Backup()
        {
            // The unit must first write its state to flash; only then is the backup file there to
            // download.
            Assert.True(Host.backupDSPState());
            return FromUnit("flash_dsp_backup_0.dat");
        }

        private ushort[] PresetOnUnit(int number)
        {
            ushort[] values = new ushort[0];
            // The call hands back the unit's controller and value pairs through the ref, so the
            // empty array is only a starting value.
            Host.getPresetValues(number, ref values);
            return values;
        }

        [Fact]
        public void PresetsAreStoredRecalledAndManagedOnTheUnit()
        {
            Online();
            app.On<StoreNewPresetFormEx>(store =>
            {
                Find<TextBox>(store, "txtPresetName").Text = "Morning";
                Click(store, "cmdOK");
            });
            app.Menu("menuToolsStorePreset");
            Preset morning = app.Site.presets[0];
            Assert.Equal("Morning", morning.Name);
            Assert.True(morning.presetData.Length > 2);
            // The unit holds the same pairs as the file, so storing wrote them to the unit too.
            Assert.Equal(morning.presetData, PresetOnUnit(1));

            // A fader moved on the panel, which sends it on to the unit.
            ushort controller = morning.presetData[0];
            ControlNetCom panel = Field<ControlNetCom>("controlNet");
            // One more than the stored value makes the live value differ, so the recall below
            // visibly restores it.
            panel.sendControllerValue(controller, morning.presetData[1] + 1);
            Assert.Equal(morning.presetData[1] + 1, Host.getControllerValue(controller));
            app.On<RecallPresetForm>(recall => Click(recall, "cmdOK"));
            app.Menu("menuToolsRecallPreset");
            // The recall sets the stored value back both on the unit and on the panel.
            Assert.Equal(morning.presetData[1], Host.getControllerValue(controller));
            Assert.Equal(morning.presetData[1], panel.getControllerValue(controller));
            Assert.Equal(0, Host.getLastRecalledDynamicPreset());

            app.On<ManagePresetsFormEx>(manage =>
            {
                Find<ListControl>(manage, "presetMasterList").SelectedIndex = 0;
                // Handling registers the copy dialog's handler and then runs the Copy click that
                // opens it.
                Handling<CopyPresetForm>(copy =>
                {
                    Find<TextBox>(copy, "txtPresetName").Text = "Evening";
                    Click(copy, "cmdOK");
                }, () => Click(manage, "cmdCopyPreset"));
                Click(manage, "cmdOK");
            });
            app.Menu("menuToolsManagePresets");
            Assert.Equal("Evening", app.Site.presets[1].Name);
            // The copy becomes preset 2, with the same values on the unit as preset 1.
            Assert.Equal(morning.presetData, PresetOnUnit(2));

            // Recalled at the unit (a wall panel, the schedule): the toolbar follows.
            Host.sendControllerValue(0, 2);
            ToolStripItem lastPreset = Field<ToolStripItem>("toolStripLastPreset");
            // Setting controller 0 to 2 at the unit recalls preset 2; the toolbar label follows
            // later, so the test waits for its text.
            MainAppDriver.WaitFor(() => lastPreset.Text == "Preset: Evening (P02, Global)");
            Assert.Equal("Preset: Evening (P02, Global)", lastPreset.Text);
        }

        [Fact]
        public void PowerOnDefaultsAreReadFromAndSentToTheUnit()
        {
            Online();
            app.Site.presets[2].Name = "Night";
            app.Site.presets[2].setControllerValues(new ushort[] { 190, 100 }, 2);
            // Preset 3 is set as the power-on preset directly on the unit, so the dialog's Preset
            // option can only come from reading the unit.
            Assert.True(Host.setPowerOnState(ePowerOnStateType.Preset, 3));
            bool shownPreset = false;
            app.On<SetPowerOnDefaultsForm>(powerOn =>
            {
                shownPreset = Find<RadioButton>(powerOn, "optPreset").Checked;
                Find<RadioButton>(powerOn, "optLastKnown").Checked = true;
                Click(powerOn, "cmdOK");
            });
            app.Menu("menuToolsPowerOnDefaults");

            Assert.True(shownPreset);
            ePowerOnStateType state = ePowerOnStateType.NO_ACTION;
            int preset = 0;
            // getPowerOnState reports through the refs, so the starting values are replaced by the
            // unit's.
            Assert.True(Host.getPowerOnState(ref state, ref preset));
            Assert.Equal(ePowerOnStateType.LastKnown, state);
            Assert.True(app.Site.powerOnState.WasDownloaded);
        }

        [Fact]
        public void ScheduledEventsAndTheClockAreSetOnTheUnit()
        {
            Online();
            // The unit's clock is set first, so the date the dialog shows can be compared with it.
            Assert.True(Host.setClock(new DateTime(2031, 2, 3, 4, 5, 6), new MarsTimeZoneInfo()));
            DateTime shown = DateTime.MinValue;
            app.On<SetTimeForm>(setTime =>
            {
                // .Date drops the time of day, which the running clock keeps moving.
                shown = Find<DateTimePicker>(setTime, "datePicker").Value.Date;
                Find<DateTimePicker>(setTime, "datePicker").Value = new DateTime(2032, 7, 8);
                Find<ComboBox>(setTime, "cboTimeZone").SelectedIndex = 4;     // Pacific Time
                Click(setTime, "cmdOK");
            });
            // Registered before the schedule dialog, since its Add Event button opens this editor.
            app.On<EditEventForm>(edit =>
            {
                Find<TextBox>(edit, "txtTitle").Text = "Open lobby";
                Click(edit, "cmdOK");
            });
            // A preset is stored first, under the dialog's default name, for the event to recall.
            app.On<StoreNewPresetFormEx>(store => Click(store, "cmdOK"));
            app.Menu("menuToolsStorePreset");
            app.On<SchedulePresetsForm>(schedule =>
            {
                // Set Time and then Add Event run while the schedule dialog stays shown; OK closes
                // it.
                app.Run(() => Click(schedule, "cmdSetTime"));
                app.Run(() => Click(schedule, "cmdAddEvent"));
                Click(schedule, "cmdOK");
            });
            app.Menu("menuToolsSchedulePresets");

            Assert.Equal(new DateTime(2031, 2, 3), shown);
            MarsDateTime clock = new MarsDateTime();
            Assert.True(Host.getClock(ref clock));
            // The unit's clock splits the picked year into its century and its two-digit year, so
            // 2032 is read back as 20 and 32.
            Assert.Equal(new[] { 20, 32, 7, 8 }, new int[] { clock.nCentury, clock.nYear, clock.nMonth, clock.nDay });
            // Zone index 4 reaches the unit as an offset of -8 hours.
            Assert.Equal(-8, clock.nTimeZoneHours);
            // The zone index is also kept in the unit's registry.ini.
            Assert.Contains("timezone index = 4", FromUnit("registry.ini"));
            Event lobby = (Event)Assert.Single(app.Site.eventList.Cast<Event>());
            // The expected line is built from the event's own start time and first include date,
            // so it holds whenever the test runs.
            Assert.Contains(string.Format("event preset 1 days 0x7F time {0:HH:mm} expansion blocks 1 include dates {1:yy-MM-dd}",
                lobby.StartTime, lobby.IncludeDates[0]), Backup());
        }

        [Fact]
        public void MuteAllTogglesTheUnitAndTheMenuAndToolbarFollow()
        {
            Online();
            ToolStripItem menu = Field<ToolStripItem>("menuToolsMuteAll");
            ToolStripItem button = Field<ToolStripItem>("toolStripMuteAllButton");
            // The unmuted image is kept to check that the button's image changes when muted.
            System.Drawing.Image unmutedImage = button.Image;
            bool muted = false;

            app.Menu("menuToolsMuteAll");
            // getMuteAll reports through the ref; && requires both that the call succeeds and that
            // the unit is muted.
            Assert.True(Host.getMuteAll(ref muted) && muted);
            // The menu text follows the unit's state later, so the test waits for it.
            MainAppDriver.WaitFor(() => menu.Text == "Un-Mu&te All Outputs");
            Assert.Equal("Un-Mu&te All Outputs", menu.Text);
            Assert.Equal("Un-Mute Outputs", button.Text);
            Assert.NotSame(unmutedImage, button.Image);

            // The toolbar button toggles the same mute back off.
            app.Menu("toolStripMuteAllButton");
            Assert.True(Host.getMuteAll(ref muted) && !muted);
            MainAppDriver.WaitFor(() => menu.Text == "Mu&te All Outputs");
            Assert.Equal("Mute Outputs", button.Text);
        }

        [Fact]
        public void SecuritySettingsAreWrittenToTheUnitAndItsPasswordIsAskedFor()
        {
            Online();
            try
            {
                app.On<SecuritySettingsForm>(settings =>
                {
                    // Turns security on with an admin password and timeout, and turns the front
                    // panel off.
                    Find<CheckBox>(settings, "chkSecurityEnabled").Checked = true;
                    Find<TextBox>(settings, "txtAdminPassword").Text = "Lobby-7";
                    Find<TextBox>(settings, "txtAdminConfirm").Text = "Lobby-7";
                    Find<CheckBox>(settings, "chkAdminTimeout").Checked = true;
                    Find<CheckBox>(settings, "chkFrontPanel").Checked = false;
                    Click(settings, "cmdOK");
                });
                app.Menu("menuToolsSecuritySettings");

                SecurityEntry[] entries = new SecurityEntry[2];
                // Two entries are read back from the unit; entries[0] carries the admin's flags
                // and password.
                Assert.True(Host.getSecurityEntries(ref entries));
                Assert.True(entries[0].SecurityEnabled && entries[0].TimeoutEnabled);
                Assert.Equal("Lobby-7", entries[0].password);
                // The front panel switched off shows in registry.ini as mode 0.
                Assert.Contains("front panel mode = 0", FromUnit("registry.ini"));

                // Going online again (offline logs the user out) asks for the unit's password.
                app.Menu("toolStripOnlineButton");
                string prompt = null;
                // The login handler is registered after going offline and before going online
                // again, when the password is asked for.
                app.On<SecurityLoginForm>(login =>
                {
                    prompt = Find<Label>(login, "lblPrompt").Text;
                    Find<TextBox>(login, "txtPassword").Text = "Lobby-7";
                    Click(login, "cmdOK");
                });
                GoOnline();
                Assert.Equal("This feature requires the administrator password.", prompt);
                ToolStripItem user = Field<ToolStripItem>("toolStripUserLabel");
                // The user label changes after login, so the test waits for its text.
                MainAppDriver.WaitFor(() => user.Text == "Security: Admin");
                Assert.Equal("Security: Admin", user.Text);
            }
            finally
            {
                // The unit's security table lives as long as the test process: switched off for the other tests.
                Host.connectToUnit("127.0.0.1", 0);
                // Empty entries clear the table; the reconnect just before it covers a test that
                // stopped while the form was offline.
                Host.setSecurityEntries(new SecurityEntry[2]);
            }
        }

        [Fact]
        public void FirmwareUpgradeGoesToTheUnitWhichRestartsAndTheProgramGoesOffline()
        {
            Online();
            string firmware = Path.Combine(app.Folder, "Jupiter_V2.70.CAB");
            // A firmware file with one line, which FromUnit reads back from the unit's firmware
            // folder.
            File.WriteAllText(firmware, "firmware 2.70");
            app.On<FirmwareUpdateForm>(upgrade =>
            {
                Find<TextBox>(upgrade, "txtFirmwareFile").Text = firmware;
                app.Run(() => Click(upgrade, "cmdUpgrade"));
            });
            app.Menu("menuToolsUpgradeFirmware");

            // After the upgrade the form reports the install and the restart, then goes offline.
            Assert.Equal("The device is installing the firmware and restarts. Go online again when it is back.", app.Boxes.Last());
            // The file reaches the unit's firmware folder under its own name, with its content
            // unchanged.
            Assert.Equal(new[] { "firmware 2.70" }, FromUnit("firmware/Jupiter_V2.70.CAB"));
            Assert.False(Host.IsConnected());
            Assert.Equal("&Off-line", OnlineButton);
            // Back after the restart, the unit runs the new firmware.
            Host.connectToUnit("127.0.0.1", 0);
            Assert.Equal("2.70", Host.getFirmwareVersion());
        }

        /// <summary>
        /// Adds a controller of the type in the controller wizard and goes through its pages back to the first.
        /// </summary>
        private static void AddController(ContWizFormEx wizard, string type, Action<ContWizFormEx> namePage)
        {
            Find<RadioButton>(wizard, "optAdd").Checked = true;
            ListBox types = Find<ListBox>(wizard, "lstControllers");
            // The type is picked from the list by its Name, so Single fails if it is missing or
            // listed twice.
            types.SelectedItem = types.Items.Cast<Controller>().Single(c => c.Name == type);
            Pump();
            Next(wizard);
            // namePage fills the page reached by the first Next, where each type asks for its
            // name.
            namePage(wizard);
            // Next is pressed until the controller selection page is shown again, so the next
            // AddController starts there; the loop stops after at most 10 presses.
            for (int i = 0; i < 10 && !(Page(wizard) is SelectControllerExPage); i++)
                Next(wizard);
        }

        [Fact]
        public void ControllerWizardDownloadsTheControllersToTheUnit()
        {
            Online();
            app.On<ContWizFormEx>(wizard =>
            {
                AddController(wizard, "ARC-2 Wall Panel", arc2 =>
                {
                    Find<TextBox>(arc2, "txtARCName").Text = "Lobby ARC";
                    // The wall panel is given RS-485 address 5; cmdAdd and two Next presses lead
                    // to the menu page, whose item gets the name typed and the zone at index 1.
                    Find<ComboBox>(arc2, "cboControllerNumber").SelectedItem = 5;
                    Click(arc2, "cmdAdd");
                    Next(arc2);
                    Next(arc2);
                    Find<TextBox>(arc2, "txtMenuName").Text = "Main Vol";
                    Find<ZonesComboBox>(arc2, "cboZonesList").SelectedIndex = 1;
                });
                // Each modular type is added with only a name; the results show they take
                // addresses 1 to 4 in the order added.
                foreach (string type in new[] { "ARC-K1e", "ARC-SW4e", "ARC-SWK", "ARC-MIC" })
                    AddController(wizard, type + " Wall Panel", modular => Find<TextBox>(modular, "arcName").Text = "Hall " + type);
                Find<RadioButton>(wizard, "optEdit").Checked = true;
                // Edit mode with the first added controller selected, then Download, which sends
                // the controllers to the unit and reports on each.
                Find<ListView>(wizard, "lvwControllersAdded").Items[0].Selected = true;
                Pump();
                app.Run(() => Click(wizard, "cmdDownload"));
                Click(wizard, "btnCancel");         // Finish
            });
            app.Menu("toolStripControllerButton");

            // The form is enabled again once the download has finished.
            Assert.True(app.Form.Enabled);
            // The last message box gives one result per line.
            string[] results = app.Boxes.Last().Split('\n');
            Assert.Contains("'Lobby ARC' at RS-485 address #5 Succeeded.", results);
            Assert.Contains("ARC-WEB #1 'ARC-WEB #1' Succeeded.", results);
            string[] backup = Backup();
            Assert.Contains("rs485 panel 5 arc-2 \"Lobby ARC\"", backup);
            // The menu item is bound to controller 190 under the name typed in the wizard.
            Assert.Contains(backup, line => line.StartsWith("  menu continuous controller=190 name=Main Vol"));
            int address = 1;
            foreach (string type in new[] { "ARC-K1e", "ARC-SW4e", "ARC-SWK", "ARC-MIC" })
            {
                Assert.Contains(string.Format("'Hall {0}' at RS-485 address #{1} Succeeded.", type, address), results);
                // The backup names each type in lower case, with the panel's address and its name
                // in quotes.
                Assert.Contains(backup, line => line.StartsWith(string.Format("rs485 panel {0} {1} \"Hall {2}\"", address, type.ToLowerInvariant(), type)));
                address++;
            }
        }

        [Fact]
        public void FirFilterManagersTablesReachTheUnit()
        {
            Online();
            string filter = Path.Combine(app.Folder, "Bandpass.csv");
            File.WriteAllText(filter, "0.125, 0.75, 0.125");
            app.On<FirFilterManagerForm>(manager =>
            {
                app.ChoosingFile(filter);
                // Slot index 2 is selected before the import, so the filter arrives as table 2 in
                // the unit's backup.
                Find<ListBox>(manager, "lstSlots").SelectedIndex = 2;
                app.Run(() => Click(manager, "cmdImport"));
                Click(manager, "cmdOK");
            });
            app.Menu("menuToolsFirFilterManager");

            Assert.Contains("fir table 2 taps 3 0.125 0.75 0.125", Backup());
        }
    }
}
