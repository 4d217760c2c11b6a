using System;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// One button of a modular ARC, sent in arrays to _downloadARCK1, _downloadARCSW4,
	/// _downloadARCSWK and _downloadARCMic. A ControllerNumber of HostControl.Max_Analog_Value
	/// marks a button with nothing assigned; MaxValue and MinValue are the controller values sent
	/// for on and off. The bool fields use the default 4-byte BOOL marshalling.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SW4ButtonData
	{
		public ushort ControllerNumber;
		public ushort MaxValue;
		public ushort MinValue;
		public ushort LedColor;

		public bool bMomentary;
		public bool bSwitchInitOn;
		public bool bPresetMode;
		public bool bResendOnPresets;
		public bool bRadioInactive;
	}
}
