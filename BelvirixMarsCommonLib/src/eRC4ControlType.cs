namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// What an RC-4 controls. SourceSelect is the default of a new RC-4; HostControl tests the same
	/// value as Source.
	/// </summary>
	public enum eRC4ControlType
	{
		SourceSelect = 0,
		Preset = 1,
		// The same values under the names other callers use.
		Source = SourceSelect
	}
}
