/*
 * Lists the SWK menu kinds: eight encoder, volume, mute, select and preset.
 */
namespace Belvirix.Mars.ControllerWizard
{
    public enum SWKMenuType
    {
        EightEncoder,
        Volume,
        Mute,
        Select,
        Preset
    }
}
