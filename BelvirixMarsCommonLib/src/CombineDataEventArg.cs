/*
 * Event payload carrying one Combine object to handlers of combine events.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
    public class CombineDataEventArg : EventArgs
    {
        public Combine Combine;
        public CombineDataEventArg(Combine combine)
        {
            this.Combine = combine;
        }
    }

}
