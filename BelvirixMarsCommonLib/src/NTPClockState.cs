using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Type of LaunchFile.NPTClockState, a settings value that may be null like the other
    /// LaunchFile values. Nothing reads or writes its contents.
    /// </summary>
    [Serializable]
    public class NTPClockState
    {
    }
}
