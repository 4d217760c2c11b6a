namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// How a modular ARC is being edited. Add is 0, the mode of a new ARCK1Menu.
	/// </summary>
	public enum eARCEditMode
	{
		Add = 0,
		Edit = 1,
		ConfigOnly = 2, // added without programming the unit
		Connected = 3,
		// The same values under the names other callers use.
		EDIT = Edit,
		ADD = Add
	}
}
