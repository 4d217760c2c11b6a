namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Hardware class of a Jupiter app (JupiterAppDesc.JupiterHwType, read by name from AppDesc.xml).
	/// htJupiterAll matches every class when filtering.
	/// </summary>
	public enum eJupiterHWClass
	{
		htJupiterAll = 0,
		device_audioMixer = 1, // Jupiter 4
		device_audioMixer8 = 2, // Jupiter 8
		device_audioMixer12 = 3 // Jupiter 12
	}
}
