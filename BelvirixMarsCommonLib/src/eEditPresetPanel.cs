namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Which edit panel of Manage2xPresetsForm is open; None when no panel is.
	/// </summary>
	public enum eEditPresetPanel
	{
		None = 0,
		Clear = 1,
		Copy = 2,
		Rename = 3,
		Import = 4,
		Export = 5
	}
}
