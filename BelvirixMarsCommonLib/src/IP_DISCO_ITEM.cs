namespace Belvirix.Mars.CommonLib
{
	
	/// <summary>
	/// One unit found by discovery, as ControlNetCom.discoverGetItem copies it from the
	/// control panel's discovery item.
	/// </summary>
	public struct IP_DISCO_ITEM
	{
		public uint dwIP;
		public byte family;
		public string familyStr;
		public byte id;
		public string nameStr;
		public byte ring;
		public byte subType;
		public byte type;
		public string typeStr;
		public byte ver;
		public string macAddressStr;
	}
}
