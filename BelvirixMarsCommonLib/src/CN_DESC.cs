/*
 * Connection settings: an output mode with IP, COM or RS485 addressing, and an input mode.
 */
namespace Belvirix.Mars.CommonLib
{
	
	public struct CN_DESC
	{
		public CN_OUT_MODE outMode;
		public int nUnitID;
		public int nCOM;
		public uint dwIP;
		public int nRS485Controller;
		public string szCOM;
		public CN_IN_MODE inMode;
		public string szLogic;
		public string szResponse;
	}
}
