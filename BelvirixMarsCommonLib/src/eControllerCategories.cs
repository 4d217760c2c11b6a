namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Filter category of ControllerListBrowserForm; the values follow the order of its five lists.
	/// </summary>
	public enum eControllerCategories
	{
		Stage = 0,
		Channel = 1,
		Slot = 2,
		ModuleType = 3,
		ParameterType = 4
	}
}
