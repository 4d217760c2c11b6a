using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// The panel looks MenuArc tells apart. They are constants, so they can be used as case labels.
    /// </summary>
    public static class MenuArcConstants
    {
        /// <summary>
        /// Classic ARC-2.
        /// </summary>
        public const eMenuArcType CARDBUS = eMenuArcType.ARC2;

        /// <summary>
        /// ARC-2e.
        /// </summary>
        public const eMenuArcType ARC_DSP = eMenuArcType.ARC2e;

        /// <summary>
        /// ARC-WEB.
        /// </summary>
        public const eMenuArcType WEB = eMenuArcType.ARC_WEB;

        /// <summary>
        /// ARC-FP, the front panel.
        /// </summary>
        public const eMenuArcType MOD_FP = eMenuArcType.ARC_FP;
    }
}
