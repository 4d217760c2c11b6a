using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// A span of controller numbers of the app's controller factory.
    /// </summary>
    [Serializable]
    public class Range
    {
    }
}
