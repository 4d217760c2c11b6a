namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Resource images, looked up by ResourceMgr.getResImage under the key in each member's
	/// StringValue. EventLabelStrip is served from GenericResources.EventColorLabels instead of the
	/// Jupiter resources.
	/// </summary>
	public enum ResourceImageName
	{
		[StringValue("EventColorLabels")]
		EventLabelStrip,
		[StringValue("SplashScreen")]
		startupScreen
	}
}
