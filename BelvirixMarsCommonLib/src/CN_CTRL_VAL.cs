/*
 * Pairs a controller number with a value for that controller.
 */
namespace Belvirix.Mars.CommonLib
{
	public struct CN_CTRL_VAL
	{
		public int nController;
		public int nValue;
	}
}
