namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Which controller list ControllerFactory builds.
	/// </summary>
	public enum eControllerFunctionType
	{
		SiteFile = 0,
		CustomPresets = 1,
		GlobalPresets = 2,
		ECW = 3
	}
}
