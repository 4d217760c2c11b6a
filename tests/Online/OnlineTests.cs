/*
 * Drives the main form online against the unit that the RunningUnit fixture starts once and shares
 * across the class. Each test makes a new file for a named unit and answers the going-online
 * dialog with push or pull. It then checks the online button's text, HostControl's state, or files
 * read back from the unit's home/mars folder over FTP. Before a pull, PutOnUnit places a changed
 * copy of the site file on the unit. After a push, FromUnit downloads what the unit holds. The
 * recent-connection tests seed the user settings file before the form starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ConnectionWizard;
using Belvirix.Mars.MainApp;
using Tests.MainApp;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.Online
{
    /// <summary>
    /// The program's jobs with the unit, each through MainForm's and HostControl's own code against the
    /// stand-in unit (stubs/start-unit.sh); what reached the unit is read back from the unit over FTP.
    /// </summary>
    public class OnlineTests : IClassFixture<RunningUnit>, IDisposable
    {
        /// <summary>
        /// Only the stopped-unit test uses the fixture directly; the other tests reach the unit by
        /// its address.
        /// </summary>
        private readonly RunningUnit unit;
        /// <summary>
        /// A fresh driver for each test, released in Dispose.
        /// </summary>
        private readonly MainAppDriver app = new MainAppDriver();

        public OnlineTests(RunningUnit unit)
        {
            this.unit = unit;
        }

        public void Dispose()
        {
            app.Dispose();
        }

        private static SiteData Unit(string name, string address = "127.0.0.1")
        {
            // The unit's connection data as the file gives it; the name has to match the device's
            // own, otherwise going online fails with a name mismatch, as the wrong-name test
            // shows.
            return new SiteData { unitName = name, unitIPAddress = address, unitSubnetMask = "255.255.255.0", jupiterHW = eJupiterHWClass.device_audioMixer };
        }

        /// <summary>
        /// A new file of the sample app for the unit named name (the unit's registry.ini says Jupiter) at address.
        /// </summary>
        private SiteFile NewFileFor(string name, string address = "127.0.0.1")
        {
            app.StartNewFile();
            // The site data is replaced after the new file exists, so going online aims at this
            // unit.
            app.Site.siteData = Unit(name, address);
            return app.Site;
        }

        /// <summary>
        /// The going-online dialog is answered with method.
        /// </summary>
        private void GoingOnlineBy(eGoOnlineMethod method)
        {
            // Registered before the button is clicked; setting OnlineMode picks push or pull
            // directly, and OK is then clicked through app.Run.
            app.On<GoingOnlineForm>(online =>
            {
                online.OnlineMode = method;
                app.Run(() => Click(online, "cmdOK"));
            });
        }

        /// <summary>
        /// The toolbar's online button, answering the going-online dialog with method.
        /// </summary>
        private void GoOnline(eGoOnlineMethod method)
        {
            GoingOnlineBy(method);
            // The same toolbar button goes offline when the form is online, as the going-offline
            // test uses.
            app.Menu("toolStripOnlineButton");
        }

        private string OnlineButton
        {
            // The button's text tells the state: &Off-line, or &Online - followed by the unit's
            // name and address.
            get { return ((ToolStripItem)MainAppDriver.Get(app.Form, "toolStripOnlineButton")).Text; }
        }

        private HostControl Host
        {
            get { return (HostControl)MainAppDriver.Get(app.Form, "hostControl"); }
        }

        /// <summary>
        /// The unit's file home/mars/name, downloaded into the test's folder; its path.
        /// </summary>
        private string FromUnit(string name)
        {
            string local = Path.Combine(app.Folder, name);
            // Asserts the download worked, so a file missing on the unit fails here rather than at
            // a later read.
            Assert.True(FtpControl.Download("ftp://127.0.0.1//home/mars/" + name, local, true, null));
            return local;
        }

        private static string Unzipped(string zipFile)
        {
            // The unit keeps its site file zipped; entry 0 is extracted beside the zip with .jup
            // appended, and the zip is closed before the path is returned.
            ZipFile zip = new ZipFile(zipFile);
            string file = zipFile + ".jup";
            zip.ExtractToFileName(0, file);
            zip.Close();
            return file;
        }

        private ToolStripItem[] RecentConnections
        {
            get
            {
                ToolStripDropDownItem list = (ToolStripDropDownItem)MainAppDriver.Get(app.Form, "toolStripOnlineDropDown");
                // Only items whose Tag is a SiteData are connections; any other item in the
                // drop-down is skipped.
                return list.DropDownItems.Cast<ToolStripItem>().Where(item => item.Tag is SiteData).ToArray();
            }
        }

        /// <summary>
        /// The recent-connection list of an earlier session: the unit, in the settings the program reads
        /// at start.
        /// </summary>
        private void RememberTheUnit()
        {
            ResourceMgr.init();
            string settings = new AppFolders().getPath(MarsFolder.settings);
            // CreateDirectory does nothing if the folder is there, and creates it on a fresh run
            // before the file is written.
            Directory.CreateDirectory(settings);
            UserSettings earlier = new UserSettings();
            earlier.pushSiteLocation(Unit("Jupiter"));
            // Written before StartNewFile, so the form reads this list as it starts.
            UserSettings.SaveSettingToFile(earlier, Path.Combine(settings, AppFolders.UserSettingsFile));
        }

        [Fact]
        public void ConnectionWizardFindsTheUnitForTheFile()
        {
            app.StartNewFile();
            app.On<ConnWizForm>(wizard =>
            {
                // The first network adapter is selected, three pages follow, Connect Now is
                // cleared and the last Next finishes, so the unit found is kept but the form stays
                // offline.
                Find<ListView>(wizard, "lvwNetworkAdapters").Items[0].Selected = true;
                for (int i = 0; i < 3; i++)
                    Next(wizard);
                Find<CheckBox>(wizard, "chkConnectNow").Checked = false;
                Next(wizard);
            });
            app.Menu("toolStripConnectButton");

            // The unit found by the wizard is written into the file's site data, and that change
            // marks the file dirty.
            Assert.Equal("Jupiter (127.0.0.1)", app.Site.siteData.ToString());
            Assert.True(app.Site.IsDirty);
            // Still offline, since Connect Now was cleared.
            Assert.Equal("&Off-line", OnlineButton);
        }

        [Fact]
        public void PushPutsTheFileOnTheUnit()
        {
            SiteFile site = NewFileFor("Jupiter");
            ((ControlNetCom)MainAppDriver.Get(app.Form, "controlNet")).sendControllerValue(290, 1234);
            // The file gets a power-on state, a named preset, a one-time event and a filter, each
            // of which the push must carry into the unit's DSP backup, like the controller value
            // set on the panel just above.
            site.powerOnState.PowerOnStateType = ePowerOnStateType.Preset;
            site.presets[0].Name = "Morning";
            // Preset values are controller and value pairs, here controller 190 with value 1000.
            site.presets[0].setControllerValues(new ushort[] { 190, 1000 }, 2);
            Event morning = new Event { PresetNumber = 1, StartTime = new DateTime(2030, 5, 6, 7, 30, 0) };
            // The start time's date is also set as the one-time include date, which the backup
            // lists after include dates.
            morning.setOneTimeStartDate(morning.StartTime);
            site.eventList.Add(morning);
            site.firFilterData.FirSlots[0].Name = "Lowpass";
            site.firFilterData.FirSlots[0].TapValues = new[] { 0.25f, 0.5f, 0.25f };
            GoOnline(eGoOnlineMethod.push);

            Assert.Equal("&Online - Jupiter (127.0.0.1)", OnlineButton);
            // The backup is the unit's DSP state as text lines, one per setting, which each
            // Contains below matches.
            string[] backup = File.ReadAllLines(FromUnit("flash_dsp_backup_0.dat"));
            Assert.Contains("controller 290 1234", backup);
            Assert.Contains("power on 0x00000008", backup);
            Assert.Contains("preset 1 190=1000", backup);
            // The event line gives the start time as hours and minutes and the include date in
            // yy-MM-dd form.
            Assert.Contains("event preset 1 days 0x7F time 07:30 expansion blocks 1 include dates 30-05-06", backup);
            Assert.Contains(backup, line => line.StartsWith("fir table 0 taps 3 0.25 0.5 0.25"));
            Assert.Equal(4, backup.Count(line => line.StartsWith("arc-web ") && line.EndsWith(" on")));
            // The push also uploads the whole site file, zipped under savedUnitFileName; it is
            // unzipped and loaded to check the preset's name came through.
            SiteFile uploaded = ObjectXMLSerializer<SiteFile>.Load(Unzipped(FromUnit(ConnWizForm.savedUnitFileName)));
            Assert.Equal("Morning", uploaded.presets[0].Name);
        }

        /// <summary>
        /// A copy of site, changed by change, as the unit's file.
        /// </summary>
        private void PutOnUnit(SiteFile site, Action<SiteFile> change)
        {
            // Saving site and loading it back makes an independent copy, so change never touches
            // the form's open file.
            string onUnit = Path.Combine(app.Folder, "onUnit.jup");
            ObjectXMLSerializer<SiteFile>.Save(site, onUnit);
            SiteFile unitsFile = ObjectXMLSerializer<SiteFile>.Load(onUnit);
            change(unitsFile);
            ObjectXMLSerializer<SiteFile>.Save(unitsFile, onUnit);
            string zip = Path.Combine(app.Folder, "onUnit.zip");
            ZipFile zipFile = new ZipFile(zip, 6, FileMode.Create);
            zipFile.Add(onUnit);
            zipFile.Close();
            // The changed copy is zipped and uploaded to the remote path a pull reads; the Assert
            // stops the test if the upload fails.
            Assert.True(FtpControl.Upload(zip, FtpControl.getRemoteSiteFileURI("127.0.0.1", ConnWizForm.savedUnitFileName), true, null, null));
        }

        [Fact]
        public void PullMergesTheUnitsFile()
        {
            // The unit's file: saved by another computer, with a preset and a power-on state of its own.
            PutOnUnit(NewFileFor("Jupiter"), unitsFile =>
            {
                // Index 4 is preset 5, the number the power-on state below points at.
                unitsFile.presets[4].Name = "Evening";
                unitsFile.presets[4].setControllerValues(new ushort[] { 190, 2000 }, 2);
                unitsFile.powerOnState.PowerOnStateType = ePowerOnStateType.Preset;
                unitsFile.powerOnState.PresetNumber = 5;
                // A changed NextVirtualControllerNumber checks that linked-controller data is
                // taken from the unit's file too.
                unitsFile.linkedControllers.NextVirtualControllerNumber = 13002;
            });

            app.BoxAnswer = DialogResult.Yes;       // current data overwritten by the device's
            GoOnline(eGoOnlineMethod.pull);

            Assert.Equal("&Online - Jupiter (127.0.0.1)", OnlineButton);
            // In each field checked, the unit's value replaces the local one.
            Assert.Equal("Evening", app.Site.presets[4].Name);
            Assert.Equal(new ushort[] { 190, 2000 }, app.Site.presets[4].presetData);
            Assert.Equal(ePowerOnStateType.Preset, app.Site.powerOnState.PowerOnStateType);
            Assert.Equal(5, app.Site.powerOnState.PresetNumber);
            Assert.Equal(13002, app.Site.linkedControllers.NextVirtualControllerNumber);
            // The site data still names the unit that was connected to.
            Assert.Equal("Jupiter (127.0.0.1)", app.Site.siteData.ToString());
        }

        [Fact]
        public void PullOfAFileWithoutAPowerOnStateKeepsTheLocalOne()
        {
            SiteFile site = NewFileFor("Jupiter");
            site.powerOnState.PowerOnStateType = ePowerOnStateType.Preset;
            // The unit's copy has no power-on state at all, so the pull must keep the local Preset
            // setting rather than clear it.
            PutOnUnit(site, unitsFile => unitsFile.powerOnState = null);

            app.BoxAnswer = DialogResult.Yes;
            GoOnline(eGoOnlineMethod.pull);

            Assert.Equal("&Online - Jupiter (127.0.0.1)", OnlineButton);
            Assert.Equal(ePowerOnStateType.Preset, app.Site.powerOnState.PowerOnStateType);
        }

        [Fact]
        public void PullFromAUnitWithoutAFileKeepsTheLocalOne()
        {
            SiteFile site = NewFileFor("Jupiter");
            site.powerOnState.PowerOnStateType = ePowerOnStateType.Preset;
            // With the site file removed from the unit, the pull finds nothing to merge; going
            // online must still succeed and the local file must stay.
            FtpControl.RemoveFile(FtpControl.getRemoteSiteFileURI("127.0.0.1", ConnWizForm.savedUnitFileName));

            app.BoxAnswer = DialogResult.Yes;
            GoOnline(eGoOnlineMethod.pull);

            Assert.Equal("&Online - Jupiter (127.0.0.1)", OnlineButton);
            Assert.Equal(ePowerOnStateType.Preset, app.Site.powerOnState.PowerOnStateType);
        }

        [Fact]
        public void GoingOfflineKeepsTheUnitsValues()
        {
            NewFileFor("Jupiter");
            GoOnline(eGoOnlineMethod.push);
            Host.setControllerValues(new ushort[] { 390, 4321 });      // changed at the unit

            // The online button again, this time taking the form offline.
            app.Menu("toolStripOnlineButton");

            Assert.Equal("&Off-line", OnlineButton);
            Assert.False(Host.IsConnected());
            ushort[] values = app.Site.controllerValues;
            // The value changed at the unit is copied into the file on going offline, in the slot
            // after controller 390.
            Assert.Equal(4321, values[Array.IndexOf(values, (ushort)390) + 1]);
            ControlNetCom panel = (ControlNetCom)MainAppDriver.Get(app.Form, "controlNet");
            Assert.Equal(4321, panel.getControllerValue(390));
            // The panel's strings stay in place after going offline.
            Assert.Equal("Input 1", panel.getServerString("NameIn1"));
        }

        [Fact]
        public void RecentConnectionGoesOnlineWithThatUnit()
        {
            RememberTheUnit();
            app.StartNewFile();
            // Single: the remembered unit is the only connection listed.
            ToolStripItem jupiter = Assert.Single(RecentConnections);
            Assert.Equal("Jupiter (127.0.0.1)", jupiter.Text);

            // The dialog's handler is set before the click, since picking a recent connection also
            // asks how to go online.
            GoingOnlineBy(eGoOnlineMethod.push);
            app.Run(jupiter.PerformClick);

            Assert.Equal("&Online - Jupiter (127.0.0.1)", OnlineButton);
            Assert.True(Host.IsConnected());
        }

        [Fact]
        public void ClearingRecentConnectionsEmptiesTheList()
        {
            RememberTheUnit();
            app.StartNewFile();
            Assert.Single(RecentConnections);

            app.BoxAnswer = DialogResult.Yes;
            app.Menu("clearConnectionsToolStripMenuItem");

            Assert.Equal("Are you sure you want to clear your connection list?", app.Boxes.Last());
            Assert.Empty(RecentConnections);
            // The list is cleared in the form's user settings too, not only in the menu.
            Assert.Empty(((UserSettings)MainAppDriver.Get(app.Form, "userSettings")).SiteLocations);
        }

        [Fact]
        public void WrongUnitNameGivesTheErrorAndOffersTheWizard()
        {
            // The file names a unit other than the one that answers, so the connection must fail
            // on the name check.
            NewFileFor("Saturn");
            app.BoxAnswer = DialogResult.Yes;       // run the Connection Wizard
            // The wizard offered after Yes is cancelled at once; the test only checks that it was
            // shown.
            app.On<ConnWizForm>(wizard => Click(wizard, "btnCancel"));
            GoOnline(eGoOnlineMethod.push);

            Assert.Equal("Connection Error.\n\nThe device 'Saturn' at address '127.0.0.1' could not be found. Unit name mismatch.\n"
                + "Expected Name:\t 'Saturn'\nDevice's Name:\t 'Jupiter'\n\n"
                + "Would you like to find your device by running the Connection Wizard now?", app.Boxes.Last());
            Assert.Contains("ConnWizForm", app.Shown);
            Assert.Equal("&Off-line", OnlineButton);
        }

        [Fact]
        public void StoppedUnitGivesTheErrorAndOffersTheWizard()
        {
            // WithoutUnit hands the body an address; the expected error shows no device is found
            // there.
            unit.WithoutUnit(address =>
            {
                NewFileFor("Jupiter", address);
                // No to the wizard question, so no wizard runs and the form stays offline.
                app.BoxAnswer = DialogResult.No;
                GoOnline(eGoOnlineMethod.push);

                Assert.Equal(string.Format("Connection Error.\n\nThe device 'Jupiter' at address '{0}' could not be found. (Host command failed)\n\n"
                    + "Would you like to find your device by running the Connection Wizard now?", address), app.Boxes.Last());
                Assert.Equal("&Off-line", OnlineButton);
            });
        }
    }
}
