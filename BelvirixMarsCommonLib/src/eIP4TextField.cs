namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// One of the four boxes of an IP4AddressTextBox; the value n selects the box named "tb" + n.
	/// </summary>
	public enum eIP4TextField
	{
		First = 1,
		Second = 2,
		Third = 3,
		Fourth = 4
	}
}
