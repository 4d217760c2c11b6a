/*
 * Holds one adapter's settings as plain get/set properties with no checks; the strings start empty
 * and DHCPEnabled starts false, so a field that was never filled reads as blank rather than null.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Settings of one local network adapter, as listed by ControlNetCom.getIPAdapterList and
    /// IPAdapterList.
    /// </summary>
    public class IPInfo
    {
        private string adapterDescription = "";
        private bool dhcpEnabled = false;
        private string gateway = "";
        /// <summary>
        /// Kept as text; nothing here parses or validates it, so any string, including null, is
        /// stored as given.
        /// </summary>
        private string ipAddress = "";
        private string macAddress = "";
        private string status = "";
        private string subnet = "";

        /// <summary>
        /// Leaves every field at its default; callers fill the properties after construction.
        /// </summary>
        public IPInfo()
        {
        }

        public string AdapterDescription
        {
            get { return adapterDescription; }
            set { adapterDescription = value; }
        }

        /// <summary>
        /// Reads false both for a static address and for an adapter whose DHCP state was never set.
        /// </summary>
        public bool DHCPEnabled
        {
            get { return dhcpEnabled; }
            set { dhcpEnabled = value; }
        }

        public string Gateway
        {
            get { return gateway; }
            set { gateway = value; }
        }

        public string IPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        public string MACAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }

        /// <summary>
        /// The adapter's operational status as text, e.g. "Up".
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Subnet
        {
            get { return subnet; }
            set { subnet = value; }
        }
    }
}
