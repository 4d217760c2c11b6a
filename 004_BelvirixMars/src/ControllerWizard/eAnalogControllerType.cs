namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Explicit, non-contiguous numeric codes; keep each value exactly as written.
    /// </summary>
    public enum eAnalogControllerType
    {
        pot = 0x06,
        encoder = 0x07,
        switchType = 0x08,
        openCollector = 0x0B,
        rc4 = 0x0C,
        rc4Switches = 0x63,
        rc4Pot = 0x64
    }
}
