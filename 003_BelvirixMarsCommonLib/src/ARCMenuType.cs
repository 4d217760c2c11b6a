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
		Unknown = -1
	}
}
