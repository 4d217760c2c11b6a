namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Kind of control of an open-collector output (AnalogOpenCollectorData.ControlType). The field is
	/// saved with the site file, so its default value 0 needs a name.
	/// </summary>
	public enum eOpenCollectorControlType
	{
		None = 0
	}
}
