namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Knob of an ARC-K1e whose volume control is being edited.
	/// </summary>
	public enum KnobType
	{
		KnobA,
		KnobB
	}
}
