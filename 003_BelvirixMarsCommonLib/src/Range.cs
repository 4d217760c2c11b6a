using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// A span of controller numbers, from Min to Max inclusive.
    /// </summary>
    [Serializable]
    public class Range
    {
        public int Min;
        public int Max;

        public Range()
        {
        }
    }
}
