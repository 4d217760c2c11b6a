using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Feature rights, one bit each. SecurityManager gives a technician the Action/Features/Pref bits
	/// and a supervisor All; a right outside the technician set needs the supervisor password.
	/// </summary>
	[Flags]
	public enum eSecurityAccess
	{
		None = 0,
		ActionRecallNr = 0x00000001,
		ActionRecallRp = 0x00000002,
		ActionStore = 0x00000004,
		ActionTestTones = 0x00000008,
		FeaturesHideGuest = 0x00000010,
		FeaturesHideResources = 0x00000020,
		FeaturesHideUserEntryFields = 0x00000040,
		FeaturesLockGuestLayouts = 0x00000080,
		FeaturesRenameResourceLabels = 0x00000100,
		PrefLanguage = 0x00000200,
		PrefTouchpanel = 0x00000400,
		EDIT_SECURITY = 0x00000800,
		CanEditWiz = 0x00001000,
		CanEditRoomWiz = 0x00002000,
		EDIT_SYSTEM_SETUP = 0x00004000,
		FIRMWARE_UPGRADE = 0x00008000,
		ESA_SETUP_READ_WRITE = 0x00010000, // going online and writing the site file to the unit
		SCHEDULE = 0x00020000,
		POWER_ON_RECALL = 0x00040000,
		// going online and reading from the unit: anything a technician may do
		ESA_READ_ONLY = ActionRecallNr | ActionRecallRp | ActionStore |
			ActionTestTones | FeaturesHideGuest | FeaturesHideResources |
			FeaturesHideUserEntryFields | FeaturesLockGuestLayouts | FeaturesRenameResourceLabels |
			PrefLanguage | PrefTouchpanel,
		All = -1,
		// The same values under the names other callers use.
		eStorePresets = ActionStore
	}
}
