using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Carries the combine button an add, select or delete event refers to. Unlike
    /// CombineDataEventArg the payload is the button itself, not its Combine.
    /// </summary>
    public class CombineEventArg : EventArgs
    {
        public CombineButton Combine;
        public CombineEventArg(CombineButton combine)
        {
            this.Combine = combine;
        }
    }

}
