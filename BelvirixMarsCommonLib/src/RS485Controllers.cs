using System.Collections.Generic;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Names a dictionary of RS485Controller objects keyed by integer and adds no members of its
    /// own.
    /// </summary>
    public class RS485Controllers : Dictionary<int, RS485Controller>
    {
        public RS485Controllers()
        {
        }
    }
}
