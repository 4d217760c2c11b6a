namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Button mode sent as byte in ModARCPrefData.buttonMode. Standard is 0, the value of a fresh
	/// struct.
	/// </summary>
	public enum eButtonMode
	{
		Standard = 0,
		Select = 1,
		Select_Set = 2
	}
}
