/*
 * Keeps labels for inputs, zones, outputs and page stations in three parallel lists that share one
 * flat index given by the static ranges. keyList holds the setting keys and defaultList the
 * default names. Both are rebuilt by the constructor and left out of XML. userList, the only
 * serialized list, holds the user's names. userList must come from deserialization or
 * setUserDefaults before any method that indexes it runs.
 */
using System.Collections;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    public class ConfigData
    {
        /// <summary>
        /// The ranges work out to inputs 0 to 11 (media inputs from 8), zones 12 to 17, outputs 18
        /// to 23 and pages 24 to 26, which is 27 entries in all.
        /// </summary>
        [XmlIgnore]
        public static readonly int inputStart = 0;
        [XmlIgnore]
        public static readonly int mediaInputStart = 8;
        [XmlIgnore]
        public static readonly int inputEnd = mediaInputStart + 3;
        [XmlIgnore]
        public static readonly int zoneStart = mediaInputStart + 4;
        [XmlIgnore]
        public static readonly int zoneEnd = zoneStart + 5;
        [XmlIgnore]
        public static readonly int outStart = zoneEnd + 1;
        [XmlIgnore]
        public static readonly int outEnd = outStart + 5;
        [XmlIgnore]
        public static readonly int pageStart = outEnd + 1;
        [XmlIgnore]
        public static readonly int pageEnd = pageStart + 2;

        /// <summary>
        /// The keys have two-digit numbers, so input 1 becomes NameIn01 and input 12 becomes
        /// NameIn12.
        /// </summary>
        [XmlIgnore]
        public ArrayList keyList;
        [XmlIgnore]
        public ArrayList defaultList;
        public ArrayList userList;

        public ConfigData()
        {
            keyList = new ArrayList();
            for (int i = inputStart; i <= inputEnd; ++i)
            {
                // Inputs number from i + 1 because inputStart is 0. The other ranges subtract
                // their start, so each restarts at 1.
                keyList.Add(string.Format("NameIn{0:0#}", i + 1));
            }

            for (int i = zoneStart; i <= zoneEnd; ++i)
            {
                keyList.Add(string.Format("NameZone{0:0#}", i - zoneStart + 1));
            }

            for (int i = outStart; i <= outEnd; ++i)
            {
                keyList.Add(string.Format("NameOut{0:0#}", i - outStart + 1));
            }

            for (int i = pageStart; i <= pageEnd; ++i)
            {
                keyList.Add(string.Format("NamePage{0:0#}", i - pageStart + 1));
            }

            // hard coded defaults, done in order of "greek" anyway, so support simple incrementing indexs
            defaultList = new ArrayList();
            // The defaults are added in the same range order as the keys, so an index points to
            // the same entry in every list.
            for (int i = inputStart; i <= inputEnd; ++i)
            {
                defaultList.Add(string.Format("Input {0}", i + 1));
            }
            for (int i = zoneStart; i <= zoneEnd; ++i)
            {
                defaultList.Add(string.Format("Zone {0}", i - zoneStart + 1));
            }
            for (int i = outStart; i <= outEnd; ++i)
            {
                defaultList.Add(string.Format("Output {0}", i - outStart + 1));
            }
            for (int i = pageStart; i <= pageEnd; ++i)
            {
                defaultList.Add(string.Format("Page {0}", i - pageStart + 1));
            }
        }

        /// <summary>
        /// Fills userList only when it is null, so a list that came from XML is kept. A new list
        /// starts as a copy of every default.
        /// </summary>
        public void setUserDefaults()
        {
            if (userList == null)
            {
                userList = new ArrayList();
                foreach (string s in defaultList)
                {
                    userList.Add(s);
                }
            }
        }

        /// <summary>
        /// Labels the eight entries from inputStart up to mediaInputStart. Each label is the user
        /// name followed by shortName and a 1-based count, so index 2 named "Mic" with shortName
        /// "In" gives "Mic (In3)".
        /// </summary>
        public string[] getChannelLabelList(int startIndex, int stopIndex, string shortName)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            int cnt = 0;

            for (int i = inputStart; i < mediaInputStart; ++i)
            {
                cnt++;
                list.Add((string.Format("{0} ({1}{2})", userList[i], shortName, cnt)));
            }

            return list.ToArray();
        }

        /// <summary>
        /// Each reset copies the defaults back over one range only. userList must already hold
        /// every index in that range, or the ArrayList indexer throws.
        /// </summary>
        public void resetInputs()
        {
            for (int i = inputStart; i <= inputEnd; ++i)
            {
                userList[i] = defaultList[i];
            }
        }

        public void resetZones()
        {
            for (int i = zoneStart; i <= zoneEnd; ++i)
            {
                userList[i] = defaultList[i];
            }            
        }

        public void resetOutputs()
        {
            for (int i = outStart; i <= outEnd; ++i)
            {
                userList[i] = defaultList[i];
            }
        }

        public void resetPageStations()
        {
            for (int i = pageStart; i <= pageEnd; ++i)
            {
                userList[i] = defaultList[i];
            }
        }

    }
}
