namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Unknown is -1, so it cannot collide with the zero-based menu values.
	/// </summary>
	public enum ARCMenuType
	{
		Volume,
		Mute,
		Select,
		Preset,
		OpenCollector,
		NoiseGenerator,
		RoomCombine,
		RMSMETER,	// 7, a level-meter menu shown like a mute menu
		PEAKMETER,	// 8, likewise
		// The same values under the names other callers use.
		VOLUME = Volume,
		MUTE = Mute,
		SELECT = Select,
		PRESET = Preset,
		OC = OpenCollector,
		MUTEROOMCOMBINE = RoomCombine,
		Unknown = -1
	}
}
