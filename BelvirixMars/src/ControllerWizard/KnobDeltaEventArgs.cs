using System;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Raised by an ARC-K1e insert for each step the knob is turned.
    /// </summary>
    public class KnobDeltaEventArgs : EventArgs
    {
        public eEncoderTurnDirection delta;

        public KnobDeltaEventArgs(eEncoderTurnDirection delta)
        {
            this.delta = delta;
        }
    }
}
