namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Base class that ModularArcData (004, unused) names; it adds no members.
    /// </summary>
    public class Serialization
    {
    }
}
