/*
 * Builds a one-app package as a cabinet archive in a temporary folder and installs it into an
 * empty apps folder. It then checks that the app is copied and listed, and that offering the same
 * app again finds nothing incompatible.
 */
using System;
using System.Diagnostics;
using System.IO;
using Belvirix.Mars.CommonLib;
using Xunit;

namespace Tests.CommonLib
{
    public class JupiterAppManagerTests
    {
        [Fact]
        public void InstallsAppsPackageAndListsTheAppThatThenNeedsNoUpgrade()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string package = Path.Combine(root, "package");
            string installed = Path.Combine(root, "apps");
            // The package holds the manifest at its top and each app in a folder of its own with
            // its AppDesc.xml.
            Directory.CreateDirectory(Path.Combine(package, "SampleApp"));
            Directory.CreateDirectory(installed);
            try
            {
                JupiterAppsManifest manifest = new JupiterAppsManifest();
                manifest.ID = JupiterAppsManifest.PackageKey;
                manifest.AppCount = 1;
                ObjectXMLSerializer<JupiterAppsManifest>.Save(manifest, Path.Combine(package, JupiterAppsManifest.FileName));
                JupiterAppDesc app = new JupiterAppDesc();
                app.AppName = "Sample App";
                app.VersionMajor = "1";
                app.VersionMinor = "0";
                app.JupiterHwType = eJupiterHWClass.device_audioMixer;
                app.MinimumPlatformVersion = "1.0";
                ObjectXMLSerializer<JupiterAppDesc>.Save(app, Path.Combine(package, "SampleApp", "AppDesc.xml"));
                string cab = Path.Combine(root, "sample." + JupiterAppManager.JupiterAppsPackageExtension);
                // gcab archives the files under the paths given relative to the package folder, so
                // the cabinet keeps the SampleApp/ folder.
                Process gcab = Process.Start(new ProcessStartInfo("gcab", "-c \"" + cab + "\" " + JupiterAppsManifest.FileName + " SampleApp/AppDesc.xml")
                    { WorkingDirectory = package, UseShellExecute = false });
                // The archive must be complete before it is installed.
                gcab.WaitForExit();

                JupiterAppManager manager = new JupiterAppManager(installed);
                manager.refreshApps();
                Assert.True(manager.installAppsPackage(cab, true));

                // Installing recreates the package's app folder under the apps folder. The app is
                // then found by its AppName, with the folder name as its AppFolder.
                Assert.True(File.Exists(Path.Combine(installed, "SampleApp", "AppDesc.xml")));
                Assert.Equal(new[] { "Sample App" }, manager.getAppNameList());
                Assert.Equal("SampleApp", manager.findAppFromName("Sample App").AppFolder);
                Assert.Single(manager.getFilteredAppList(eJupiterHWClass.htJupiterAll, ""));
                // The same package again: its app is installed at the same version and supported, so no upgrade.
                Assert.False(manager.checkForIncompatibleApps(new[] { app }));
            }
            finally
            {
                // Deleting root removes the package, the cabinet and the installed apps together.
                Directory.Delete(root, true);
            }
        }
    }
}
