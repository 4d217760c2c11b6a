namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Family of a Controller (Controller.cClass, stored by name). Only menu takes the ARC2 path of
	/// HostControl.getARCFirmwareVersion.
	/// </summary>
	public enum eControllerClass
	{
		analog = 0,
		menu = 1, // ARC-2 style menu controllers
		Modular = 2, // modular ARCs (K1e, SW4e, SWK, MIC, XLR)
		// The same values under the names other callers use.
		Analog = analog,
		ACE = analog,
		ARC2 = menu
	}
}
