namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Kind of ARC-2 volume menu: a continuous slider or an enumerated (stepped) list.
	/// </summary>
	public enum eARC2VolumeType
	{
		ContinuousStyle = 0,
		ENUM = 1,
		// The same values under the names other callers use.
		CONTINUOUS = ContinuousStyle
	}
}
