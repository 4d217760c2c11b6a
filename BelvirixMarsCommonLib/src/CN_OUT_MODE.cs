/*
 * Output routes numbered 0 to 9, covering IP, COM, translation and exec.
 */
namespace Belvirix.Mars.CommonLib
{
	public enum CN_OUT_MODE
	{
	ocmNone = 0,
	ocmIP = 1,
	ocmIP_Gateway = 2,
	ocmCOM = 3,
	ocmCOM_Gateway = 4,
	ocmCOM_Generic = 5,
	ocmTranslated = 6,
	ocmIP_Broadcast = 7,
	ocmExec = 8,
	ocmAshly = 9
	} 
}
