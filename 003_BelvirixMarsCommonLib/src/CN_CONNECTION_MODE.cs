namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Explicit values keep each mode's number fixed if members are reordered.
	/// </summary>
	public enum CN_CONNECTION_MODE
	{
		cnOffLine = 0,
		cnOnLine = 1,
		cnAuto = 2
	}
}
