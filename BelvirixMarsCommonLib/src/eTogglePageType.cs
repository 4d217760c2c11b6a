namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Kind of ARC-2 toggle page (ARC2Mute); mute is 0, the default of a new page.
	/// </summary>
	public enum eTogglePageType
	{
		mute = 0,
		openCollector = 1,
		noiseGenerator = 2,
		roomCombine = 3
	}
}
