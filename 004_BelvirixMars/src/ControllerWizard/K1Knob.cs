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
    };

}
