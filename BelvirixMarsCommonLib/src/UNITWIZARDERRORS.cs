namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Error codes returned by the HostControl.dll download and upgrade calls; each is a separate case
	/// label in HostControl.getARC2ErrorString and getARC2UpgradeErrorString, so every value is
	/// distinct. 0 is success (the callers test result == 0 first); the two GC_ERROR_ codes carry the
	/// numbers of the HostControl constants of the same name.
	/// </summary>
	public enum UNITWIZARDERRORS
	{
		NO_CAB_FILE_FOUND = 1,
		CAB_FILE_NOT_FOUND = 2,
		ARC2_NOT_PRESENT = 3,
		ARC2_ADDRESS_NOT_PRESENT = 4,
		ARC2_FILE_EXCEEDS_MAX_STRINGS = 5,
		UPGRADE_FILE_NOT_FOUND = 6,
		HOST_SEND_FAILURE = 7,
		UPGRADE_FAILED = 8,
		UPGRADE_FAILED_ARC2_ADDRESS_NOT_PRESENT = 9,
		UPGRADE_FAILED_TIMEOUT = 10,
		GC_ERROR_HOST_MEMORY_CREATION_FAILURE = -2,
		GC_ERROR_HOST_READ = -4
	}
}
