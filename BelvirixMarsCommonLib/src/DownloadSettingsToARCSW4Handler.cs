/*
 * Callback type that takes no arguments, used to request a settings download.
 */
namespace Belvirix.Mars.CommonLib
{
	public delegate void DownloadSettingsToARCSW4Handler();
}
