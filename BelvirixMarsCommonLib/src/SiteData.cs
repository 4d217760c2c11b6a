using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Identity of one unit (name, address, subnet, MAC) as stored in a site file and in the
    /// recent connection list.
    /// </summary>
    [Serializable]
    public class SiteData : ICloneable
    {
        // The fields start out null; the connection wizard's caller treats a null unitIPAddress as
        // "no unit chosen".
        public string unitName;
        public string unitIPAddress;
        public string unitSubnetMask;
        public string macAddress;
        /// <summary>
        /// MAC address of the local network adapter the unit is reached through.
        /// </summary>
        public string adapterMacAddress;
        public eJupiterHWClass jupiterHW;

        public SiteData()
        {
        }

        /// <summary>
        /// Text shown in the recent connection menu and list, e.g. "Lobby (192.168.1.20)".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} ({1})", unitName, unitIPAddress);
        }

        #region ICloneable Members

        public object Clone()
        {
            // Every field is a string or an enum, so the memberwise copy is independent.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
