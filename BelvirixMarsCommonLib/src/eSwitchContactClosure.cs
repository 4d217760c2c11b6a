namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Contact logic of an analog switch or logic output; NormallyOpen is the default.
	/// </summary>
	public enum eSwitchContactClosure
	{
		NormallyOpen = 0,
		NormallyClosed = 1
	}
}
