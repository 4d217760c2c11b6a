/*
 * Keeps a unit's registry.ini settings in memory as a map with lower-cased keys. loadFromUnit
 * downloads the file over FTP to a temp file and parses it; the typed getters and setters read and
 * change the map; saveToUnit writes the map to a temp file and uploads it back. loadFromUnit must
 * run before any setter, because it is what creates the map. Comment lines are kept as map entries
 * under made-up keys so that saveToUnit can write them back out. Missing or unparsable values turn
 * into empty strings, default numbers or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    public class MarsRegistryFile
    {
        /// <summary>
        /// FTP URI of the unit's registry file, used for both download and upload;
        /// getRemoteRegistryFileURI builds one from a host string.
        /// </summary>
        string unitURI = "";

        /// <summary>
        /// Keys are stored lower-cased, and setValue and getValue lower-case theirs too, so lookups
        /// ignore case. This is null until loadFromUnit runs.
        /// </summary>
        Dictionary<string, string> registryItems;

        public MarsRegistryFile(string ftpURI)
        {
            unitURI = ftpURI;
        }

        public static string getRemoteRegistryFileURI(string ipStr)
        {
            return String.Format("ftp://{0}//home/mars/registry.ini", ipStr);
        }

        public bool loadFromUnit(HostControl hostControl)
        {
            bool bSuccess = false;
            int commentLinecount = 0;

            // The map is replaced before the download, so a failed download leaves it empty and
            // the method returns false.
            registryItems = new Dictionary<string, string>();

            string tempFileName = Path.GetTempFileName();

            if (FtpControl.Download(unitURI, tempFileName, false, hostControl) == true)
            {
                StreamReader sr = File.OpenText(tempFileName);

                char[] splitChar = { '=' };
                string s = "";

                while ((s = sr.ReadLine()) != null)
                {
                    s.Trim();

                    // Each comment line gets a unique key from the running counter plus the line
                    // text. For example, the second comment '# x' is stored under '#Comment2# x'
                    // with value '# x', and saveToUnit recognises it by the leading '#' in the
                    // value.
                    if (s.IndexOf('#') == 0)   // if the comment is the first character
                    {
                        commentLinecount++;
                        registryItems.Add("#Comment" + commentLinecount + s, s);
                    }
                    else
                    {
                        String[] lineStrings = s.Split(splitChar);

                        // Only lines with exactly one '=' are kept: 'a = 1' splits into two parts,
                        // while a blank line, a line without '=', or 'a=b=c' is printed as a bad
                        // line and dropped.
                        if (lineStrings.Length == 2)
                        {
                            String keyName = lineStrings[0].Trim();
                            String keyValue = lineStrings[1].Trim();

                            if (keyName.ToLower() != "")    // there is a key name in line
                            {
                                // When a key repeats, Add throws and the first value read is the
                                // one kept.
                                try
                                {
                                    registryItems.Add(keyName.ToLower(), keyValue);
                                }
                                catch
                                {
                                    // skip duplicate keys
                                }
                            }

                            Console.WriteLine(s);
                        }
                        else
                            Console.WriteLine("Bad line in MarsRegistryFile.loadFromUnit(): " + s);
                    }
                }

                // Success reflects only the download; bad lines do not make the load fail.
                bSuccess = true;

                sr.Close();
                File.Delete(tempFileName);
            }

            return bSuccess;
        }

        public void setValue(string sKey, string sValue)
        {
            // Lower-casing here matches the keys stored by loadFromUnit; the indexer adds a new
            // key or overwrites an existing one.
            sKey = sKey.ToLower();

            registryItems[sKey] = sValue;
        }

        public void setIntValue(string sKey, int intValue)
        {
            sKey.ToLower();

            // setValue lower-cases the key itself.
            setValue(sKey, Convert.ToString(intValue));
        }

        public String getValue(String sKey)
        {
            string sNotThere = "";
            sKey = sKey.ToLower();

            try
            {
                // A missing key throws and is caught, leaving the empty string as the result, so
                // callers test for Length == 0 rather than null.
                sNotThere = registryItems[sKey];
            }
            catch (Exception)
            {

            }

            return sNotThere;
        }

        public int getIntValue(string sKey, int defaultValue)
        {
            sKey = sKey.ToLower();

            string origValue = getValue(sKey);

            try
            {
                // The empty string returned for a missing key throws a FormatException here, as
                // does text such as '12a'; '12' converts to 12.
                return Convert.ToInt32(origValue);
            }
            catch (Exception)
            {
                
            }

            return defaultValue;   // value missing or not a number
        }

        /// <summary>
        /// Maps NTP settings onto two keys: 'ntp' as a y/n flag and 'ntp server' as plain text.
        /// </summary>
        public NTPServerData TimeServerData
        {
            get
            {
                NTPServerData ntpData = new NTPServerData();

                ntpData.Enabled = getBoolValue("ntp");
                ntpData.Address = getValue("ntp server");

                return ntpData;
            }
            set
            {
                setBoolValue("ntp", value.Enabled);
                setValue("ntp server", value.Address);
            }
        }

        public bool FrontARCPortEnabled
        {
            get
            {
                bool rvalue = true;
                string s = getValue("front arc port");

                // A missing key reads as enabled; any present value goes through getBoolFromStr,
                // so an unrecognised word reads as disabled.
                if (s != null && s.Length > 0)
                {
                    rvalue = getBoolFromStr(s);
                }

                return rvalue;
            }
            set
            {
                // Written as upper-case Y/N; reading ignores case, so this and setBoolValue's
                // lower-case y/n parse alike.
                string newValue = "N";

                if (value)
                    newValue = "Y";

                setValue("front arc port", newValue);
            }
        }

        public bool FrontPanelEnabled
        {
            get
            {
                bool rvalue = true;
                string value = getValue("front panel mode");

                // Only the exact value '0' means disabled; a missing or empty value, or any other
                // mode number, reads as enabled.
                if (value != null && value.Length > 0 && value == "0")
                {
                    rvalue = false;
                }

                return rvalue;
            }
            set
            {
                string newValue = "4"; // only on and off are used here

                if (value == false)
                    newValue = "0";

                setValue("front panel mode", newValue);
            }
        }

        public string UnitName
        {
            get
            {
                string name = getValue("unitname");

                // An empty name, whether stored or given, is replaced by the default in both
                // directions, so this key is never written empty.
                if (name.Length == 0)
                    name = "belvirix_default";

                return name;
            }
            set
            {
                string name = value;

                if (name.Length == 0)
                    name = "belvirix_default";

                setValue("unitname", name);
            }
        }

        public bool getBoolValue(string sKey)
        {
            return getBoolFromStr(getValue(sKey));
        }

        public void setBoolValue(string sKey, bool bValue)
        {
            string sValue = "n";

            if (bValue)
                sValue = "y";

            setValue(sKey, sValue);
        }

        private bool getBoolFromStr(String str)
        {
            bool bValue = false;  // unrecognised values read as false

            // Upper-casing makes matching ignore case, so 'yes', 'Y' and 'On' all give true.
            switch (str.ToUpper())
            {
                case "":
                case "NO":
                case "N":
                case "OFF":
                    bValue = false;
                    break;
                case "YES":
                case "Y":
                case "ON":
                    bValue = true;
                    break;
            }

            return bValue;
        }

        public bool saveToUnit(HostControl hostControl)
        {
            bool bSuccess = false;

            string tempFileName = Path.GetTempFileName();

            try
            {
                StreamWriter sw = File.CreateText(tempFileName);

                String outLine;
                foreach (KeyValuePair<String, String> kvp in registryItems)
                {
                    // Entries whose value starts with '#' are the comment lines kept by
                    // loadFromUnit and are written back bare, without their made-up key.
                    if (kvp.Value.IndexOf("#") == 0)   // insert comments
                        outLine = String.Format("{0}\n", kvp.Value);
                    else
                        outLine = String.Format("{0} = {1}\n", kvp.Key, kvp.Value);

                    sw.Write(outLine);
                    Console.WriteLine("");
                }

                sw.Close();

                if (hostControl != null)
                {
                    // startWriteRegistry is paired with stopWriteRegistry in finally, so the host
                    // is told the write is over even when the upload throws.
                    hostControl.startWriteRegistry();  // let app know write is happening
                }

                bSuccess = FtpControl.Upload(tempFileName, unitURI, false, null, hostControl);
            }
            catch (Exception e)
            {
                // Any failure while writing or uploading is reported to the user here, and the
                // method then returns false.
                MessageBox.Show(string.Format("Unit settings save operation failed:  {0}", 
                                                     e.Message), 
                    "Save error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                if (hostControl != null)
                {
                    hostControl.stopWriteRegistry();  // let host know write is over
                }

                // The temp file is removed whether or not the upload succeeded.
                File.Delete(tempFileName);
            }

            return bSuccess;
        }
    }

    /// <summary>
    /// Has no members besides an empty constructor.
    /// </summary>
    class MarsResources
    {
        public MarsResources()
        {

        }
    }
}
