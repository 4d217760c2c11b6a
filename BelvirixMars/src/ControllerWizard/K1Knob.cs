namespace Belvirix.Mars.ControllerWizard
{
    public enum K1Knob
    {
        KnobNone = 0,
        KnobA = 1,
        KnobB = 2,
        /// <summary>
        /// KnobBoth equals KnobA | KnobB, so values combine as flags.
        /// </summary>
        KnobBoth = 3,
        /// <summary>
        /// The emulator has no volume bound to the knob, so turns and A/B switches do nothing.
        /// </summary>
        Emulate = 4,
    };

}
