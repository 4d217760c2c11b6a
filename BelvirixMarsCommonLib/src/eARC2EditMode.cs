namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// How an ARC-2 menu or menu item is being edited. Add is 0, so a fresh ARC2Menu counts as a new
	/// menu.
	/// </summary>
	public enum eARC2EditMode
	{
		Add = 0,
		Edit = 1,
		Duplicate = 2,
		// The same values under the names other callers use.
		ADD = Add,
		EDIT = Edit,
		DUPLICATE = Duplicate
	}
}
