namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// How an external controller is being edited. Add is 0, the mode of a newly created controller.
	/// </summary>
	public enum eExternalControllerEditMode
	{
		Add = 0,
		Edit = 1,
		NewWithoutProgramming = 2,
		// The same values under the names other callers use.
		New = Add,
		AddNew = Add,
		EditExisting = Edit
	}
}
