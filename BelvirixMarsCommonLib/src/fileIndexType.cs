namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Which file set DeviceFileCabHandler.startExtraction takes from a firmware cab (passed as int).
	/// </summary>
	public enum fileIndexType
	{
		fitMono = 0
	}
}
