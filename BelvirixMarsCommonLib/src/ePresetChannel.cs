namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Which of the two preset controls (channels) a PresetControl drives.
	/// </summary>
	public enum ePresetChannel
	{
		One = 0,
		Two = 1,
		// The same values under the names other callers use.
		Channel1 = One,
		Channel2 = Two
	}
}
