/*
 * An XML-serialized package manifest; only the public instance fields ID and AppCount are stored
 * in the file.
 */
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    public class JupiterAppsManifest
    {
        [XmlIgnore]
        public static string FileName = "JupiterAppsManifest.xml";

        [XmlIgnore]
        public static string PackageKey = "{FD78987B-6E40-4cc8-87A0-F0C5D48B7877}";

        public string ID;
        public int AppCount;
    }
}
