using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Open-collector (logic) output. Each output is one bit, so the wizard can subtract used outputs
	/// from OpenCollectorOutputAll; NotAssigned is 0.
	/// </summary>
	[Flags]
	public enum eOCOutput
	{
		NotAssigned = 0,
		One = 0x01,
		Two = 0x02,
		Three = 0x04,
		Four = 0x08,
		OpenCollectorOutputAll = 0x0F
	}
}
