/*
 * Keeps an in-memory index, keyed by app name, of the apps installed under one root folder, where
 * each subfolder holds an AppDesc.xml descriptor. refreshApps rebuilds that index and must run
 * before any lookup or list method, because the dictionary is null until then. installAppsPackage
 * extracts a cabinet package to a temporary folder and indexes it with a second manager over that
 * folder. It warns the user when incoming apps are older than installed ones or installed ones
 * need a newer platform, copies new, newer or, on request, all apps into place, and then
 * reindexes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using CabLib;

namespace Belvirix.Mars.CommonLib
{
    public class JupiterAppManager
    {        
        public static string JupiterAppsPackageExtension = "JupiterApps";
        public static string JupiterAppsUpgradeFileName = "upgradeApps.JupiterApps";

        /// <summary>
        /// Null until refreshApps runs and rebuilt as a new dictionary on each refresh, so a
        /// dictionary obtained earlier from AppList goes stale after a refresh.
        /// </summary>
        Dictionary<string, JupiterAppDesc> appList;

        string appsRootFolder;
        
        public JupiterAppManager(string folder)
        {
            appsRootFolder = folder;
        }

        /// <summary>
        /// Search in the appList for the requested app
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public JupiterAppDesc findAppFromName(string key)
        {
            JupiterAppDesc appDesc = null;
            // Returns null for an unknown name; a null key makes TryGetValue throw
            // ArgumentNullException.
            appList.TryGetValue(key, out appDesc);

            return appDesc;
        }

        /// <summary>
        /// Returns true at the first incoming app that is already installed and either has a lower
        /// version than the installed copy or has an installed copy that needs a newer platform
        /// than this assembly's version. Apps that are not yet installed never count. Example:
        /// incoming 1.2 against installed 1.10 compares 1.00002 to 1.00010 and triggers the
        /// warning.
        /// </summary>
        public bool checkForIncompatibleApps(JupiterAppDesc[] sourceApps)
        {
            bool bShouldUpgrade = false;

            foreach (JupiterAppDesc app in sourceApps)
            {
                JupiterAppDesc installedApp = findAppFromName(app.AppName);
                if (installedApp != null)
                {
                    if (JupiterAppDesc.CompareAppVersions(app, installedApp) < 0)
                    {
                        bShouldUpgrade = true;
                        break;
                    }
                    else if (!installedApp.isAppSupported(Assembly.GetExecutingAssembly().GetName().Version))
                    {
                        bShouldUpgrade = true;
                        break;
                    }
                }
            }

            return bShouldUpgrade;
        }

        /// <summary>
        /// Copies with overwrite and retries once after an UnauthorizedAccessException, clearing
        /// the ReadOnly attribute on the destination first. Trace: the first failure is logged and
        /// sets bRetry and bRetried, and the second pass clears ReadOnly and copies again. A second
        /// failure leaves bRetry false, so the loop ends and false is returned. Exceptions other
        /// than UnauthorizedAccessException, including ones from GetAttributes on the retry pass,
        /// are not caught here.
        /// </summary>
        private bool copyFile(string source, string dest)
        {
            bool bRetry = false;
            bool bRetried = false;
            bool bSuccess = false;

            do
            {                
                try
                {
                    if (bRetry)
                    {
                        bRetry = false;

                        //Prevent UnauthorizedAccessException from file attributes
                        FileAttributes attributes = File.GetAttributes(dest);
                        if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            attributes = attributes & ~FileAttributes.ReadOnly;
                        }
                        File.SetAttributes(dest, attributes);
                    }

                    File.Copy(source, dest, true);
                    bSuccess = true;
                }
                catch (UnauthorizedAccessException ae)
                {
                    string exceptionMssg = string.Format("AppInstall Error: File='{0}', Exception='{1}', Retry='{2}'", dest, ae.Message, bRetry);
                    LogFile.writeLine(exceptionMssg);
                    if (!bRetried)
                    {
                        bRetry = true; //Retry ONCE                        
                        bRetried = true;
                    }
                }

            } while (bRetry);

            return bSuccess;
        }

        /// <summary>
        /// Returns true when no exception reaches the outer catch, which includes the case where
        /// the file is not a cabinet and nothing is installed. bSilent suppresses only the closing
        /// summary, not the warning dialog or the error boxes. The temporary folder is deleted and
        /// the installed index refreshed whether or not the install succeeded.
        /// </summary>
        public bool installAppsPackage(string appsPackage, bool bSilent)
        {
            bool bRetVal = false;

            string tempDir = Utility.CreateTempDirectory();
            Extract extr = new Extract();
            Extract.kHeaderInfo headerInfo;

            List<JupiterAppDesc> additionsList = new List<JupiterAppDesc>();
            
            try
            {
                if (extr.IsFileCabinet(appsPackage, out headerInfo))
                {
                    extr.ExtractFile(appsPackage, tempDir);
                    Console.WriteLine("JupiterApps package extracted");

                    // A manifest that fails to load ends the install through the outer catch.
                    string appsPackingList = Path.Combine(tempDir, JupiterAppsManifest.FileName);
                    JupiterAppsManifest manifest = ObjectXMLSerializer<JupiterAppsManifest>.Load(appsPackingList);
                    Console.WriteLine("Expected extracted apps: {0}", manifest.AppCount);

                    // A second manager over the temporary folder reuses refreshApps to read each
                    // extracted app's descriptor and folder name.
                    JupiterAppManager tempAppManager = new JupiterAppManager(tempDir);
                    tempAppManager.refreshApps();

                    if (tempAppManager.AppList.Count > 0)
                    {
                        //Check if there are incompatible Jupiter Apps being installed
                        JupiterAppDesc[] tempApps = tempAppManager.getFilteredAppList(eJupiterHWClass.htJupiterAll, "");
                        bool bWarningNeeded = checkForIncompatibleApps(tempApps);

                        // Stays false unless the warning was needed and the user confirmed with
                        // the overwrite option, which the dialog preselects.
                        bool bShouldUpgrade = false;
                        if (bWarningNeeded)
                        {
                            JupiterUpgradeWarning warningForm = new JupiterUpgradeWarning();
                            if (warningForm.ShowDialog() == DialogResult.OK)
                            {
                                bShouldUpgrade = warningForm.ShouldOverwriteApps;
                            }
                            warningForm.Close();
                        }

                        foreach (JupiterAppDesc nextApp in tempApps)
                        {
                            JupiterAppDesc oldApp = findAppFromName(nextApp.AppName);

                            string sourceFolder = Path.Combine(tempDir, nextApp.AppFolder);
                            string destFolder = Path.Combine(appsRootFolder, nextApp.AppFolder);
                            bool bInstallApp = false;

                            // Installs a new app or one whose version is strictly higher; equal or
                            // lower versions are copied only when bShouldUpgrade is set. Only a
                            // new app gets its destination folder created here.
                            if (oldApp == null)
                            {
                                bInstallApp = true;
                                Directory.CreateDirectory(destFolder);
                            }
                            else if (JupiterAppDesc.CompareAppVersions(nextApp, oldApp) > 0)
                            {
                                bInstallApp = true;
                            }

                            if (bInstallApp || bShouldUpgrade)
                            {
                                // Copies only the files directly inside the app folder, not its
                                // subfolders. A failed file shows an error box, but the loop
                                // continues and the app is still listed as installed.
                                string[] appFiles = Directory.GetFiles(sourceFolder);
                                foreach (string nextFile in appFiles)
                                {
                                    string sourceFile = nextFile;
                                    string destFile = Path.Combine(destFolder,
                                                                   Path.GetFileName(nextFile));

                                    bool bSuccess = copyFile(sourceFile, destFile);

                                    if (!bSuccess)
                                    {
                                        string err = "During the app upgrade process an unexpected error occurred: \n";
                                        err += "The file '" + destFile + "' could not be installed.";
                                        string caption = ResourceMgr.getResString(ResourceStringName.AppFullName);

                                        MessageBox.Show(err, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }

                                additionsList.Add(nextApp);
                            }
                        }
                    }
                }

                // With no cabinet or nothing newer, additionsList is empty and the up-to-date
                // message is shown.
                if (!bSilent)
                {
                    if (additionsList.Count > 0)
                    {
                        string installedApps = "The following apps were installed: \n\n";
                        foreach (JupiterAppDesc nextApp in additionsList)
                        {
                            installedApps += string.Format("\t{0}\n", nextApp.AppName);
                        }

                        string caption = ResourceMgr.getResString(ResourceStringName.AppFullName);

                        MessageBox.Show(installedApps, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        string noUpdates = "All apps are up to date, no apps were installed.";
                        string caption = ResourceMgr.getResString(ResourceStringName.AppFullName);

                        MessageBox.Show(noUpdates, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                bRetVal = true;
            }
            catch (Exception e)
            {
                string err = "During the app upgrade process an unexpected error occurred: " + e.Message;
                string caption = ResourceMgr.getResString(ResourceStringName.AppFullName);

                MessageBox.Show(err, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Cleanup failures are ignored, so they never change the return value.
            try
            {
                if (Directory.Exists(tempDir))
                {
                    Directory.Delete(tempDir, true);
                }
            }
            catch
            {
                //Just continue...
            }

            // Rereads the root folder so the index includes what was just copied.
            refreshApps();

            return bRetVal;
        }

        /// <summary>
        /// Load from disk all Apps present in the APPS folder
        /// </summary>
        public void refreshApps()
        {
            // A missing root folder makes GetDirectories throw, and that exception is not caught
            // here.
            string[] appFolders = Directory.GetDirectories(appsRootFolder);

            // A new dictionary replaces the old one, so apps deleted from disk drop out of the
            // index.
            appList = new Dictionary<string, JupiterAppDesc>();
            foreach (string folder in appFolders)
            {
                // A folder whose AppDesc.xml is missing or unreadable is skipped silently. A later
                // folder with an AppName that is already indexed fails Add and is skipped, so the
                // first folder enumerated wins.
                try
                {
                    JupiterAppDesc newApp = ObjectXMLSerializer<JupiterAppDesc>.Load(Path.Combine(folder, "AppDesc.xml"));
                    // AppFolder comes from the folder's own name, not from the XML.
                    newApp.AppFolder = Path.GetFileName(folder);
                    appList.Add(newApp.AppName, newApp);
                }
                catch
                {
                }
            }
        }

        public Dictionary<string, JupiterAppDesc> AppList
        {
            get { return appList; }
        }

        /// <summary>
        /// Names come out in dictionary order, unsorted.
        /// </summary>
        public string[] getAppNameList()
        {
            string[] stringList = new string[appList.Count];
            this.appList.Keys.CopyTo(stringList, 0);

            return stringList;
        }

        /// <summary>
        /// Return a list of App Descriptors that match the ProcessorClass and/or AppType
        /// </summary>
        /// <param name="hwClass"></param>
        /// <param name="appType"></param>
        /// <returns></returns>
        public JupiterAppDesc[] getFilteredAppList(eJupiterHWClass hwClass, string appType)
        {
            // This local list shadows the appList field, which the loop reads through
            // this.appList. The result is sorted by JupiterAppDesc.CompareTo, in natural name
            // order.
            List<JupiterAppDesc> appList = new List<JupiterAppDesc>();
            foreach(KeyValuePair<string, JupiterAppDesc> item in this.appList)
            {
                // htJupiterAll matches every hardware class, and an empty appType matches every
                // app. Otherwise the first case-insensitive match among the app's AppTypes adds
                // the app once.
                if (hwClass == eJupiterHWClass.htJupiterAll || item.Value.JupiterHwType == hwClass)
                {
                    if (appType == "")
                    {
                        appList.Add(item.Value);
                    }
                    else
                    {
                        foreach (string itemAppType in item.Value.AppTypes)
                        {
                            if (string.Compare(itemAppType, appType, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                appList.Add(item.Value);
                                break;
                            }
                        }
                    }
                }
            }

            //Sort list
            appList.Sort();

            return appList.ToArray();
        }

        /// <summary>
        /// Return a list of App names that match the ProcessorClass and/or AppType
        /// </summary>
        /// <param name="hwClass"></param>
        /// <param name="appType"></param>
        /// <returns></returns>
        public string[] getAppNameList(eJupiterHWClass hwClass, string appType)
        {
            // Uses the same filtering as getFilteredAppList, but returns dictionary keys and
            // leaves them unsorted.
            List<string> appNames = new List<string>();
            foreach (KeyValuePair<string, JupiterAppDesc> item in this.appList)
            {
                if (hwClass == eJupiterHWClass.htJupiterAll || item.Value.JupiterHwType == hwClass)
                {
                    if (appType == "")
                    {
                        appNames.Add(item.Key);
                    }
                    else
                    {
                        foreach (string itemAppType in item.Value.AppTypes)
                        {
                            if (string.Compare(itemAppType, appType, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                appNames.Add(item.Key);
                                break;
                            }
                        }
                    }
                }
            }

            return appNames.ToArray();
        }

        /// <summary>
        /// Collects each distinct app type across all apps; a repeated type fails Add and is
        /// skipped. The dictionary compares keys case-sensitively, so "Audio" and "audio" both
        /// appear, and the result follows dictionary order rather than being sorted.
        /// </summary>
        public string[] getAppTypeList()
        {
            Dictionary<string, string> appTypesList = new Dictionary<string, string>();
            foreach (JupiterAppDesc desc in appList.Values)
            {
                foreach (string appType in desc.AppTypes)
                {
                    try
                    {
                        appTypesList.Add(appType, appType);                        
                    }
                    catch
                    {
                        //Ignore
                    }
                }
            }

            string[] typeStringList = new string[appTypesList.Count];
            appTypesList.Keys.CopyTo(typeStringList, 0);

            return typeStringList;
        }
    }
}
