namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Kind of room combine: direct (adjacent rooms) or indirect (non-adjacent).
	/// </summary>
	public enum eCombineType
	{
		direct = 0,
		Indirect = 1,
		// The same values under the names other callers use.
		DirectCombine = direct
	}
}
