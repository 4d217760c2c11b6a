using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// the model for what folders we are going to support...
    /// </summary>
    public class AppFolders
    {
        /// <summary>
        /// Both constructor branches leave a trailing separator. getPath relies on this when it
        /// appends folder names by plain concatenation.
        /// </summary>
        private string basePath = ""; // where is the bin folder. we assume that's where the app lives

        public static string UserSettingsFile = "UserSettings.xml";

        /// <summary>
        /// constructor
        /// </summary>
        public AppFolders()
        {
            // Example: "C:\App\bin" becomes "C:\App\". Any other folder gets "\..\..\..\..\"
            // appended, four levels up, left unnormalized. The "bin" test is case-sensitive, so
            // "Bin" takes the second branch.
            basePath = Path.GetDirectoryName(
                System.Reflection.Assembly.GetExecutingAssembly().Location);
            // if this ends with "bin", then lose it, "bin", add the slash :)
            if (basePath.EndsWith("bin"))
                basePath = basePath.Substring(0, basePath.Length - 3);
            else
                basePath += @"\..\..\..\..\";
            Console.WriteLine("basePath={0}", basePath);
        }

        #region helper methods

        /// <summary>
        /// The folder name comes from the AppName3 resource string, so changing that resource moves
        /// all per-user data folders.
        /// </summary>
        private string getAppDataFolder()
        {
            string appDataFolder = String.Format(@"Belvirix\{0}", ResourceMgr.getResString(ResourceStringName.AppName3));
            // <Application Data>\belvirix\jupiter
            string pathRoot = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(pathRoot, appDataFolder);
        }

        /// <summary>
        /// CreateDirectory also creates any missing parent folders, so one call is enough for
        /// nested paths such as siteFiles\mono.
        /// </summary>
        private void ensureFolder(string deviceFilePath)
        {
            if (!Directory.Exists(deviceFilePath))
                Directory.CreateDirectory(deviceFilePath);
        }

        #endregion

        /// <summary>
        /// abstract the paths that we'll be using
        /// </summary>
        /// <param name="folder">the folder we want the sub of</param>
        /// <returns>the path</returns>
        public string getPath(MarsFolder folder)
        {
            // A folder value with no case here returns an empty string.
            string path = "";
            switch (folder)
            {
                // return the base path (where the deployer is installed)
                case MarsFolder.current:
                    path = basePath;
                    break;
                // the rest are just direct subs
                case MarsFolder.bin:
                case MarsFolder.data:
                case MarsFolder.help:
                case MarsFolder.upgrade:
                    // The enum member's own name is used as the folder name, so renaming one of
                    // these members renames the folder on disk.
                    path = basePath + Enum.GetName(folder.GetType(), folder);
                    break;
                case MarsFolder.controlPanel:
                    path = Path.Combine(basePath, @"res\ControlPanel\");
                    break;
                // Under My Documents, not Application Data, and created when first asked for.
                case MarsFolder.deviceFiles:
                    // <My Documents>\jupiter
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    path = Path.Combine(path, ResourceMgr.getResString(ResourceStringName.AppName3));
                    ensureFolder(path);
                    break;
                case MarsFolder.siteFiles:
                    // <Application Data>\belvirix\jupiter\siteFiles
                    path = Path.Combine(getAppDataFolder(), @"siteFiles");
                    ensureFolder(path);
                    break;
                case MarsFolder.siteFilesMono:
                    // <Application Data>\belvirix\jupiter\siteFiles\mono
                    path = Path.Combine(getAppDataFolder(), @"siteFiles\mono");
                    ensureFolder(path);
                    break;
                case MarsFolder.siteFilesStereo:
                    // <Application Data>\belvirix\jupiter\siteFiles\stereo
                    path = Path.Combine(getAppDataFolder(), @"siteFiles\stereo");
                    ensureFolder(path);
                    break;
                case MarsFolder.settings:
                    // <Application Data>\belvirix\jupiter\settings
                    path = Path.Combine(getAppDataFolder(), @"settings");
                    ensureFolder(path);
                    break;
                case MarsFolder.temp:
                    // <Application Data>\belvirix\jupiter\temp
                    path = Path.Combine(getAppDataFolder(), @"temp");
                    ensureFolder(path);
                    break;
                // Unlike the per-user folders above, the shared JupiterApps and JupiterRes folders
                // are not created here.
                case MarsFolder.jupiterAppsData:
                    // <C:\Documents and Settings\All Users\Application Data>\Belvirix\Jupiter\JupiterApps
                    if (Debugger.IsAttached)
                    {
                        path = "C:\\projects\\MARS\\Jupiter\\CurrentImage\\Version1.0\\JupiterApps";
                    }
                    else
                    {
                        path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                        if (Environment.OSVersion.Platform == PlatformID.Unix) // /usr/share there is not writable: use the home
                            path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        path = Path.Combine(path, @"Belvirix\Jupiter\JupiterApps");
                    }
                    break;
                case MarsFolder.jupiterAppsGraphics:
                    // <C:\Documents and Settings\All Users\Application Data>\Belvirix\Jupiter\JupiterRes
                    if (Debugger.IsAttached)
                    {
                        path ="C:\\projects\\MARS\\Jupiter\\CurrentImage\\Version1.0\\JupiterRes";
                    }
                    else
                    {
                        path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                        if (Environment.OSVersion.Platform == PlatformID.Unix) // /usr/share there is not writable: use the home
                            path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        path = Path.Combine(path, @"Belvirix\Jupiter\JupiterRes");
                    }
                    break;
            }

            return path;
        }
    }
}
