/*
 * Serializable holder pairing a server address string with an enabled flag.
 */
using System;

namespace Belvirix.Mars.CommonLib{
    [Serializable]
    public class NTPServerData {
         public bool Enabled;
         public string Address;
    }
}
