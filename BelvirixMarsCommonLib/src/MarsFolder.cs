namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Folder that AppFolders.getPath returns. bin, data, help and upgrade are also the folder names on
	/// disk (Enum.GetName), so they have no aliases: GetName of a shared value may return either name.
	/// </summary>
	public enum MarsFolder
	{
		current = 0,
		bin = 1,
		data = 2,
		help = 3,
		upgrade = 4,
		controlPanel = 5,
		deviceFiles = 6,
		siteFiles = 7,
		siteFilesMono = 8,
		siteFilesStereo = 9,
		settings = 10,
		temp = 11,
		jupiterAppsData = 12,
		jupiterAppsGraphics = 13,
		// The same values under the names other callers use.
		SITE_FILES = siteFiles
	}
}
