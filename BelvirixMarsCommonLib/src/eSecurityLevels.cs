namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Login level. Supervisor and Technician index the security table ([0] supervisor, [1]
	/// technician); None is not an index.
	/// </summary>
	public enum eSecurityLevels
	{
		Supervisor = 0,
		Technician = 1,
		None = -1
	}
}
