using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Per-user settings kept in their own XML file (AppFolders.UserSettingsFile): the recent
    /// device files, units and Jupiter apps, the scheduler's event labels, the preset controller
    /// lists and the preset picker's size.
    /// </summary>
    [Serializable]
    public class UserSettings
    {
        /// <summary>
        /// Longest length of each recent list; pushing more drops the oldest entries.
        /// </summary>
        public const int MAX_RECENT_ITEMS = 8;

        #region recent lists

        private ArrayList fileLocations = new ArrayList();
        private ArrayList siteLocations = new ArrayList();
        private List<string> recentJupiterApps = new List<string>();

        /// <summary>
        /// Full paths of the recent device files, newest first.
        /// </summary>
        [XmlArrayItem(typeof(string))]
        public ArrayList FileLocations
        {
            get { return fileLocations; }
            set { fileLocations = value; }
        }

        /// <summary>
        /// SiteData of the units recently connected to, newest first.
        /// </summary>
        [XmlArrayItem(typeof(SiteData))]
        public ArrayList SiteLocations
        {
            get { return siteLocations; }
            set { siteLocations = value; }
        }

        /// <summary>
        /// Names of the Jupiter apps recently used, newest first.
        /// </summary>
        public List<string> RecentJupiterApps
        {
            get { return recentJupiterApps; }
            set { recentJupiterApps = value; }
        }

        #endregion

        #region presets and events

        private string[] eventLabelNames;
        private ushort[] presetAdditionalControllers = new ushort[0];
        private ushort[] presetExcludedControllers = new ushort[0];
        private int presetPickerWidth = 664;
        private int presetPickerHeight = 669;
        private int presetPickerSpliter = 200;

        /// <summary>
        /// The 11 event label names: 0 is "None", 1 to 10 can be renamed by the user.
        /// </summary>
        public string[] EventLabelNames
        {
            get { return eventLabelNames; }
            set { eventLabelNames = value; }
        }

        /// <summary>
        /// Controllers read into a preset even though they lie outside the preset range.
        /// </summary>
        public ushort[] PresetAdditionalControllers
        {
            get { return presetAdditionalControllers; }
            set { presetAdditionalControllers = value; }
        }

        /// <summary>
        /// Controllers stripped from a preset after it is read.
        /// </summary>
        public ushort[] PresetExcludedControllers
        {
            get { return presetExcludedControllers; }
            set { presetExcludedControllers = value; }
        }

        public int PresetPickerWidth
        {
            get { return presetPickerWidth; }
            set { presetPickerWidth = value; }
        }

        public int PresetPickerHeight
        {
            get { return presetPickerHeight; }
            set { presetPickerHeight = value; }
        }

        public int PresetPickerSpliter
        {
            get { return presetPickerSpliter; }
            set { presetPickerSpliter = value; }
        }

        #endregion

        public UserSettings()
        {
            setEventListDefaults(ref eventLabelNames);
        }

        /// <summary>
        /// Replaces labels with a new array of the 11 default event label names.
        /// </summary>
        public static void setEventListDefaults(ref string[] labels)
        {
            labels = new string[] {
                "None",
                "Important",
                "Business",
                "Personal",
                "Vacation",
                "Must Attend",
                "Travel Required",
                "Needs Preparation",
                "Birthday",
                "Anniversary",
                "Phone Call"
            };
        }

        #region file

        /// <summary>
        /// The settings stored in fileName, or new default settings when the file is missing or
        /// cannot be read.
        /// </summary>
        public static UserSettings OpenSettingFromFile(string fileName)
        {
            UserSettings settings = null;
            try
            {
                if (File.Exists(fileName))
                    settings = ObjectXMLSerializer<UserSettings>.Load(fileName);
            }
            catch (Exception ex)
            {
                LogFile.writeLine("OpenSettingFromFile: " + fileName + ": " + ex.Message);
            }

            if (settings == null)
                settings = new UserSettings();

            return settings;
        }

        /// <summary>
        /// Writes settings to fileName, replacing the file. The folder must exist.
        /// </summary>
        public static void SaveSettingToFile(UserSettings settings, string fileName)
        {
            ObjectXMLSerializer<UserSettings>.Save(settings, fileName);
        }

        #endregion

        #region recent files

        /// <summary>
        /// Puts fileName at the top of the recent files, removing any earlier entry for it. Paths
        /// are compared without regard to case.
        /// </summary>
        public void pushFileLocation(string fileName)
        {
            removeFileLocation(fileName);
            fileLocations.Insert(0, fileName);
            if (fileLocations.Count > MAX_RECENT_ITEMS)
                fileLocations.RemoveRange(MAX_RECENT_ITEMS, fileLocations.Count - MAX_RECENT_ITEMS);
        }

        public bool findFileLocation(string fileName)
        {
            foreach (string location in fileLocations)
            {
                if (String.Compare(location, fileName, true) == 0)
                    return true;
            }
            return false;
        }

        public void removeFileLocation(string fileName)
        {
            for (int i = fileLocations.Count - 1; i >= 0; i--)
            {
                if (String.Compare((string)fileLocations[i], fileName, true) == 0)
                    fileLocations.RemoveAt(i);
            }
        }

        #endregion

        #region recent units

        /// <summary>
        /// Puts a copy of siteData at the top of the recent units, removing any earlier entry
        /// with the same name and IP address.
        /// </summary>
        public void pushSiteLocation(SiteData siteData)
        {
            for (int i = siteLocations.Count - 1; i >= 0; i--)
            {
                SiteData sd = (SiteData)siteLocations[i];
                if (sd.unitName == siteData.unitName && sd.unitIPAddress == siteData.unitIPAddress)
                    siteLocations.RemoveAt(i);
            }
            siteLocations.Insert(0, siteData.Clone());
            if (siteLocations.Count > MAX_RECENT_ITEMS)
                siteLocations.RemoveRange(MAX_RECENT_ITEMS, siteLocations.Count - MAX_RECENT_ITEMS);
        }

        /// <summary>
        /// The recent units of one hardware class, newest first; htJupiterAll gives them all.
        /// </summary>
        public ArrayList getJupiterHwSiteList(eJupiterHWClass hwClass)
        {
            ArrayList list = new ArrayList();
            foreach (SiteData sd in siteLocations)
            {
                if (hwClass == eJupiterHWClass.htJupiterAll || sd.jupiterHW == hwClass)
                    list.Add(sd);
            }
            return list;
        }

        #endregion

        #region recent apps

        /// <summary>
        /// Puts appName at the top of the recent apps, removing any earlier entry for it.
        /// </summary>
        public void pushRecentApp(string appName)
        {
            recentJupiterApps.Remove(appName);
            recentJupiterApps.Insert(0, appName);
            if (recentJupiterApps.Count > MAX_RECENT_ITEMS)
                recentJupiterApps.RemoveRange(MAX_RECENT_ITEMS, recentJupiterApps.Count - MAX_RECENT_ITEMS);
        }

        public void removeRecentApp(string appName)
        {
            recentJupiterApps.Remove(appName);
        }

        #endregion
    }
}
