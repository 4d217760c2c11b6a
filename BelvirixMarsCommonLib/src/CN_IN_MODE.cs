/*
 * Input modes none, normal, logic and response, numbered 0 to 3.
 */
namespace Belvirix.Mars.CommonLib
{
	public enum CN_IN_MODE
	{
		icmNone = 0,
		icmNormal = 1,
		icmLogic = 2,
		icmResponse = 3
	}
}
