namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Function of a PresetLabelButton; it picks the button images and the click behaviour.
	/// </summary>
	public enum eButtonFunction
	{
		Recall = 0,
		Store = 1,
		Manage = 2,
		Clear = 3,
		Copy = 4,
		Rename = 5,
		Import = 6,
		Export = 7
	}
}
