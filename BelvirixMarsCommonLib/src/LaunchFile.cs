/*
 * Groups a unit name, an IP address, file names for preset and event XML, and an NTP clock state
 * into one object. Every property is a plain get and set over its own private field, with no
 * checks. Until assigned, each holds its type's default.
 */
namespace Belvirix.Mars.CommonLib
{
    public class LaunchFile
    {
        private string unitName;

        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }
        private string ipAddress;

        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }
        private string presetXMLFile;

        public string PresetXMLFile
        {
            get { return presetXMLFile; }
            set { presetXMLFile = value; }
        }
        private string eventXMLFile;

        public string EventXMLFile
        {
            get { return eventXMLFile; }
            set { eventXMLFile = value; }
        }
        private NTPClockState _NPTClockState;

        public NTPClockState NPTClockState
        {
            get { return _NPTClockState; }
            set { _NPTClockState = value; }
        }
    }
}
