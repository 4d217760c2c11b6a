namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// A menu item that steps through a list of labelled controller values with the up and down
    /// keys (ARCSW4Mute, ARCSW4PageStation).
    /// </summary>
    public interface IMenuItem
    {
        int getLabels(ref string[] labels);
        int getValues(ref ushort[] values);
        object onDown();
        object onUp();
    }
}
