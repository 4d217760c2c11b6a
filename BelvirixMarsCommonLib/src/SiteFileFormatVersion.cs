using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Which program version last wrote a site file, and the firmware version of the unit it
    /// was last saved from. A file written by a newer program is refused when opened.
    /// </summary>
    [Serializable]
    public class SiteFileFormatVersion
    {
        /// <summary>
        /// The program version as text ("1.2.3.4"); System.Version has no settable properties,
        /// so XmlSerializer could not store it directly.
        /// </summary>
        public string appVersion = "";
        public string firmwareVersion = "";

        public SiteFileFormatVersion()
        {
        }

        public void setAppVersion(Version version)
        {
            appVersion = version.ToString();
        }

        public Version getAppVersion()
        {
            return new Version(appVersion);
        }
    }
}
