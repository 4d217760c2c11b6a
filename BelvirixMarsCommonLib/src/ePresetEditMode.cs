namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// What was last done to a preset. Clear is 0, the mode a cleared preset gets; Copy marks a new
	/// preset.
	/// </summary>
	public enum ePresetEditMode
	{
		Clear = 0,
		Copy = 1,
		Edit = 2,
		RENAME = 3
	}
}
