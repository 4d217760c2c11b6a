/*
 * Describes one Jupiter app as read from its XML descriptor, with version strings, hardware class,
 * app types and categories, and FIR and preset settings. Members marked XmlIgnore and the private
 * controller arrays are runtime state kept out of serialization. Version helpers turn the major
 * and minor strings into a float, a display string or a comparison. appNeedsUpdating checks a
 * version reported by a device, and isAppSupported checks the running platform version. CompareTo
 * orders apps by name with digit runs compared as numbers, and List.Sort in JupiterAppManager uses
 * it.
 */
using System;
using System.Collections.Generic;
using UtilityLibrary;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    public class JupiterAppDesc: ICloneable, System.IComparable
    {
        private string appName;
        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }

        private Guid appID;
        public Guid AppID
        {
            get { return appID; }
            set { appID = value; }
        }

        private string versionMajor;
        public string VersionMajor
        {
            get { return versionMajor; }
            set { versionMajor = value; }
        }

        private string versionMinor;
        public string VersionMinor
        {
            get { return Utility.fixFloat(versionMinor); }
            set { versionMinor = value; }
        }

        private string minimumPlatformVersion;
        public string MinimumPlatformVersion
        {
            get { return minimumPlatformVersion; }
            set { minimumPlatformVersion = value; }
        }

        private string releaseDate;
        public string ReleaseDate
        {
            get { return releaseDate; }
            set { releaseDate = value; }
        }

        private string xmlFile;
        public string XmlFile
        {
            get { return xmlFile; }
            set { xmlFile = value; }
        }

        private string extControlerFile;
        public string ExtControlerFile
        {
            get { return extControlerFile; }
            set { extControlerFile = value; }
        }

        private string helpText;
        public string HelpText
        {
            get { return helpText; }
            set { helpText = value; }
        }

        private string htmlHelpFileName;
        public string HtmlHelpFileName
        {
            get { return htmlHelpFileName; }
            set { htmlHelpFileName = value; }
        }

        private string htmlExternalControlFileName;
        public string HtmlExternalControlFileName
        {
            get { return htmlExternalControlFileName; }
            set { htmlExternalControlFileName = value; }
        }

        private eJupiterHWClass jupiterHwType;
        public eJupiterHWClass JupiterHwType
        {
            get { return jupiterHwType; }
            set { jupiterHwType = value; }
        }

        private string[] appTypes;
        public string[] AppTypes
        {
            get { return appTypes; }
            set { appTypes = value; }
        }

        private string[] appCategories;
        public string[] AppCategories
        {
            get { return appCategories; }
            set { appCategories = value; }
        }

        private bool showFirFilterManager;
        public bool ShowFirFilterManager
        {
            get { return showFirFilterManager; }
            set { showFirFilterManager = value; }
        }

        private int globalPresetStart;
        public int GlobalPresetStart
        {
            get { return globalPresetStart; }
            set { globalPresetStart = value; }
        }

        private int globalPresetStop;
        public int GlobalPresetStop
        {
            get { return globalPresetStop; }
            set { globalPresetStop = value; }
        }

        /// <summary>
        /// Set by JupiterAppManager.refreshApps to the app's folder name after loading, replacing
        /// any value from the XML; installAppsPackage combines it with the package and install
        /// roots.
        /// </summary>
        private string appFolder;
        public string AppFolder
        {
            get { return appFolder; }
            set { appFolder = value; }
        }

        [XmlIgnore]
        public static string StringListFile = "stringlist.xml";

        [XmlIgnore]
        public ControllerFactory ContFactory;


        [XmlIgnore]
        public List<RS485Controller> PresetsContList;

        [XmlIgnore]
        public List<RS485Controller> SiteFileContList;

        /// <summary>
        /// Lazily filled caches of controller numbers from PresetsContList and SiteFileContList;
        /// being private, they are skipped by XML serialization.
        /// </summary>
        private int[] PresetControllerArray;
        private int[] SiteFileControllerArray;

        public JupiterAppDesc()
        {
        }

        /// <summary>
        /// Returns the app version as a number. Ex. MajorVersion="1" MinorVersion="123" Returns "1.123"
        /// </summary>
        /// <returns></returns>
        public float getAppVersion()
        {
            string fixedVersion = string.Format("{0}.{1}", VersionMajor, VersionMinor);

            // Parses with the invariant culture and allows only a decimal point, so a sign, spaces
            // or non-digit text in the combined string make float.Parse throw FormatException.
            float returnVal = float.Parse(fixedVersion, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture);

            return returnVal;
        }

        /// <summary>
        /// Returns the app version as a string in the form of n.000 
        /// example - 1.123
        /// </summary>
        /// <returns></returns>
        public string getAppVersionStr()
        {
            return string.Format("{0}.{1}", VersionMajor, VersionMinor);
        }

        /// <summary>
        /// Expects deviceAppVersion as "major.minor" with integer parts and returns true only when
        /// the local version is strictly newer: local 2.3 against device "2.1" gives true, and
        /// against "2.3" or "3.0" gives false. Extra parts, such as the 5 in "2.1.5", are ignored.
        /// Any parse failure, including a null string, a missing minor part or non-integer text on
        /// either side, lands in the catch and also returns true.
        /// </summary>
        public bool appNeedsUpdating(string deviceAppVersion)
        {
            bool returnVal = false;

            try
            {
                string[] sparts = deviceAppVersion.Split('.');
                int deviceMajor = int.Parse(sparts[0]);
                int deviceMinor = int.Parse(sparts[1]);
                int localMajor   = int.Parse(VersionMajor);
                int localMinor = int.Parse(VersionMinor);

                if (localMajor > deviceMajor)
                {
                    returnVal = true;
                }
                else if (localMajor == deviceMajor)
                {
                    if (localMinor > deviceMinor)
                    {
                        returnVal = true;
                    }
                }
            }
            catch (Exception)
            {
                returnVal = true;
            }

            Console.WriteLine("appNeedsUpdating={0} (localVersion={1}, deviceVersion={2})", returnVal, getAppVersionStr(), deviceAppVersion);

            return returnVal;
        }

        /// <summary>
        /// Fixed at 8 slots when the FIR filter manager is shown, otherwise 0.
        /// </summary>
        public int getFirFilterSlots()
        {
            int filterSlots = 0;
            if (ShowFirFilterManager)
            {
                filterSlots = 8;
            }

            return filterSlots;
        }

        /// <summary>
        /// Builds the cache from PresetsContList on the first call only, so PresetsContList must be
        /// set by then, and later changes to it are not reflected. Each call returns a new copy, so
        /// callers can change the returned array without touching the cache.
        /// </summary>
        public int[] getPresetControllerArray()
        {
            if (PresetControllerArray == null)
            {
                PresetControllerArray = new int[PresetsContList.Count];
                int i = 0;
                foreach (RS485Controller cont in PresetsContList)
                {
                    PresetControllerArray[i] = cont.Number;
                    i++;
                }
            }

            int[] presetCopy = new int[PresetControllerArray.Length];
            PresetControllerArray.CopyTo(presetCopy, 0);

            return presetCopy;
        }

        /// <summary>
        /// Follows the same caching and copy rules as getPresetControllerArray, applied to
        /// SiteFileContList.
        /// </summary>
        public int[] getSiteFileControllerArray()
        {
            if (SiteFileControllerArray == null)
            {
                SiteFileControllerArray = new int[SiteFileContList.Count];
                int i = 0;
                foreach (RS485Controller cont in SiteFileContList)
                {
                    SiteFileControllerArray[i] = cont.Number;
                    i++;
                }
            }

            int[] siteFileCopy = new int[SiteFileControllerArray.Length];
            SiteFileControllerArray.CopyTo(siteFileCopy, 0);

            return siteFileCopy;
        }

        /// <param name="runningPlatformVersion">The platform version of the currently running platform.</param>
        public bool isAppSupported(Version runningPlatformVersion)
        {
            Version requiredPlatformVersion = new Version(MinimumPlatformVersion);

            if (runningPlatformVersion >= requiredPlatformVersion)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Pads the minor number to five digits before forming a float, so minor parts compare by
        /// value: 1.2 becomes 1.00002 and 1.10 becomes 1.00010, which ranks 1.10 above 1.2. Major
        /// and minor must be integer strings, since int.Parse throws otherwise. The result is -1, 0
        /// or 1.
        /// </summary>
        public static int CompareAppVersions(JupiterAppDesc app1, JupiterAppDesc app2)
        {
            int retVal = 0;
            float version1 = 0;
            float.TryParse(string.Format("{0}.{1:D5}", int.Parse(app1.VersionMajor), int.Parse(app1.VersionMinor)), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out version1);
            float version2 = 0;
            float.TryParse(string.Format("{0}.{1:D5}", int.Parse(app2.VersionMajor), int.Parse(app2.VersionMinor)), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out version2);

            if (version1 > version2)
            {
                retVal = 1;
            }
            else if (version1 < version2)
            {
                retVal = -1;
            }

            return retVal;
        }

        public override string ToString()
        {
            return AppName;
        }

        #region ICloneable Members

        /// <summary>
        /// An explicit interface implementation, so callers must cast to ICloneable. The shallow
        /// copy shares the AppTypes and AppCategories arrays, the controller lists and the cached
        /// controller arrays with the original.
        /// </summary>
        object ICloneable.Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        #region IComparable Members
        /// <summary>
        /// Gives a natural name order. Each name is cut into alternating runs of digits and
        /// non-digits; for example, "Mixer10" splits into the runs Mixer and 10. Two digit runs
        /// compare as integers, so a run of 2 ranks below a run of 10, and all other pairs compare
        /// as strings. The first unequal pair decides. A null AppName on either side reports
        /// equality.
        /// </summary>
        public int CompareTo(object obj)
        {
            string thisName = AppName;
            if (thisName == null)
            {
                return 0;
            }

            JupiterAppDesc tempApp = obj as JupiterAppDesc;
            string objName = tempApp.AppName;

            if (objName == null)
            {
                return 0;
            }

            // thisIdx and objIdx hold the full name lengths, not positions; the Marker variables
            // walk each name.
            int thisIdx = thisName.Length;
            int objIdx = objName.Length;
            int thisMarker = 0, thisNumericChunk = 0;
            int objMarker = 0, objNumericChunk = 0;

            while ((thisIdx > thisMarker) && (objIdx > objMarker))
            {
                char thisCharacter = thisName[thisMarker];
                char objCharacter = objName[objMarker];

                char[] thisChunk = new char[thisIdx];
                int thisChunkLength = 0;

                char[] objChunk = new char[objIdx];
                int objChunkLength = 0;

                //Get and copy thisChunk
                do
                {
                    // A run keeps growing while each next character is of the same kind, digit or
                    // not, as the run's first character, so "ab12" yields "ab" and then "12".
                    thisChunk[thisChunkLength++] = thisCharacter;
                    thisMarker++;
                    if (thisIdx > thisMarker)
                    {
                        thisCharacter = thisName[thisMarker];
                    }
                } while (thisIdx > thisMarker && (char.IsDigit(thisCharacter) == char.IsDigit(thisChunk[0])));

                //Get and copy objChunk
                do
                {
                    objChunk[objChunkLength++] = objCharacter;
                    objMarker++;
                    if (objIdx > objMarker)
                    {
                        objCharacter = objName[objMarker];
                    }
                } while (objIdx > objMarker && (char.IsDigit(objCharacter) == char.IsDigit(objChunk[0])));

                string stringThisChunk = new string(thisChunk);
                string stringObjChunk = new string(objChunk);
                int result;

                //If both chunks contain numerics, parse them as ints and compare
                if (char.IsDigit(thisChunk[0]) && char.IsDigit(objChunk[0]))
                {
                    int thisNumericVal = int.Parse(stringThisChunk);
                    int objNumericval = int.Parse(stringObjChunk);
                    result = thisNumericVal.CompareTo(objNumericval);
                }
                else //Compare as strings
                {
                    // A digit run paired with a text run, or two text runs, are compared with
                    // culture-sensitive string.CompareTo.
                    result = stringThisChunk.CompareTo(stringObjChunk);
                }

                if (result != 0)
                {
                    return result;
                }
            }

            //If things are equal thus far, the shortest one prevails
            return thisIdx - objIdx;
        }

        #endregion IComparable Members
    }
}
