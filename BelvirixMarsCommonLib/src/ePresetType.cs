namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Scope of a preset: Global (the whole unit) or Zone (the selected zones or controllers;
	/// Preset.ToString shows it as "Custom"). Global is 0, the type a cleared preset gets.
	/// </summary>
	public enum ePresetType
	{
		Global = 0,
		Zone = 1,
		// The same values under the names other callers use.
		GLOBAL = Global,
		ZONE = Zone
	}
}
