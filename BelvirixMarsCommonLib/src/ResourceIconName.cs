namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Resource icons, looked up by ResourceMgr.getResIcon under the key in each member's StringValue.
	/// </summary>
	public enum ResourceIconName
	{
		[StringValue("AppIcon")]
		ICON_APP
	}
}
