namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Base class that ModularArcData (BelvirixMars, unused) names; it adds no members.
    /// </summary>
    public class Serialization
    {
    }
}
