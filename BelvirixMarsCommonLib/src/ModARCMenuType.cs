namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Personality of a modular ARC menu item (ARCMenuItemData.MenuType, stored by name). Unknown is -1
	/// as in ARCMenuType; the others take implicit values in declaration order.
	/// </summary>
	public enum ModARCMenuType
	{
		Volume,
		Mute,
		Select, // source select
		Preset,
		OpenCollector,
		RoomCombine,
		PageStation,
		Select_Set, // select and set
		MicMute,
		MicOC,
		MicPreset,
		PushToTalk,
		Configuration,
		Preferences,
		SW4Breakaway, // radio buttons that send nothing
		SWorksZoneRecall,
		SWorksZoneActivate,
		ROUTING,
		USER,
		CEILING,
		TONE_CONTROL,
		Unknown = -1,
		// The same values under the names other callers use.
		MUTE = Mute,
		SW4Mute = Mute,
		SOURCE_SELECT = Select,
		SW4Select = Select,
		PRESET = Preset,
		SW4Preset = Preset,
		PresetMic = Preset, // ARCMicPreset is a Preset item
		PAGE_STATION = PageStation,
		SW4PageStation = PageStation,
		SW4OC = OpenCollector,
		SelectSet = Select_Set,
		ARC_K1E_SELECT_SET_VOLUME = Select_Set,
		MuteNonZero = RoomCombine
	}
}
