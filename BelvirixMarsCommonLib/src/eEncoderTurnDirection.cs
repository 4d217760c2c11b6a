namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Direction of one encoder step: Left steps down, Right steps up.
	/// </summary>
	public enum eEncoderTurnDirection
	{
		Left = 0,
		Right = 1
	}
}
