/*
 * Round-trips user settings through a temporary file, checking the order of recent files and the
 * filtering of saved sites by hardware class. It also checks that each per-user folder exists and
 * accepts a new file.
 */
using System;
using System.IO;
using Belvirix.Mars.CommonLib;
using Xunit;

namespace Tests.CommonLib
{
    public class UserSettingsAndFoldersTests
    {
        [Fact]
        public void UserSettingsKeepRecentFilesAndSitesThroughItsFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // The file does not exist yet when first opened, and the test expects settings it
                // can fill and then save there.
                UserSettings settings = UserSettings.OpenSettingFromFile(file);
                settings.pushFileLocation("/sites/one.jup");
                settings.pushFileLocation("/sites/two.jup");
                SiteData unit = new SiteData();
                unit.unitName = "Unit A";
                unit.unitIPAddress = "127.0.0.1";
                unit.jupiterHW = eJupiterHWClass.device_audioMixer;
                settings.pushSiteLocation(unit);
                UserSettings.SaveSettingToFile(settings, file);

                UserSettings loaded = UserSettings.OpenSettingFromFile(file);

                // The most recently pushed file comes first.
                Assert.Equal(new object[] { "/sites/two.jup", "/sites/one.jup" }, loaded.FileLocations.ToArray());
                Assert.Equal("Unit A", ((SiteData)Assert.Single(loaded.getJupiterHwSiteList(eJupiterHWClass.device_audioMixer))).unitName);
                Assert.Empty(loaded.getJupiterHwSiteList(eJupiterHWClass.device_audioMixer8));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Theory]
        [InlineData(MarsFolder.deviceFiles)]
        [InlineData(MarsFolder.siteFilesMono)]
        [InlineData(MarsFolder.settings)]
        public void UserFoldersExistAndAreWritable(MarsFolder folder)
        {
            ResourceMgr.init();
            string path = new AppFolders().getPath(folder);
            // The path is the assert's message, so a failure names the missing folder.
            Assert.True(Directory.Exists(path), path);
            // Writing and deleting a file with a fresh GUID name shows the folder is writable
            // without touching any file already in it.
            string probe = Path.Combine(path, Guid.NewGuid().ToString());
            File.WriteAllText(probe, "x");
            File.Delete(probe);
        }
    }
}
