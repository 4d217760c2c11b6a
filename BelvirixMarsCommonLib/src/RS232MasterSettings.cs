using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// The unit's accessory serial port settings: the baud rate of the RS-232 port, and the
    /// quiet/echo/deaf modes of the RS-232 port and of the Ethernet (telnet) port.
    /// </summary>
    [Serializable]
    public class RS232MasterSettings
    {
        /// <summary>
        /// Quiet, echo and deaf mode of one port.
        /// </summary>
        [Serializable]
        public class PortModes
        {
            public bool QuietMode = false;
            public bool EchoMode = false;
            public bool DeafMode = false;
        }

        // 57600 is also what HostControl reports for a baud value it does not know.
        public eBaudRate BaudRate = eBaudRate.br57600;
        public PortModes PortSettings = new PortModes();
        public PortModes EtherNetSettings = new PortModes();

        public RS232MasterSettings()
        {
        }
    }
}
