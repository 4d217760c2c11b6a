namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Explicit values keep each mode's number fixed if members are reordered.
	/// </summary>
	public enum CN_CONNECTION_MODE
	{
		cnOffLine = 0,
		cnOnLine = 1,
		cnAuto = 2,
		// The same values under the names other callers use.
		CN_CM_HOST = cnOnLine,
		CONN_HOST = cnOnLine,
		CN_CM_CONTROLLER = cnOffLine,
		CONN_CN = cnOffLine,
		CN_CONNECTION_WIRED = cnOffLine
	}
}
