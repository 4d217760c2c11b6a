namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Return code of the HostControl.dll calls that report a status as int. nOk matches
	/// HostControl.NoError (0).
	/// </summary>
	public enum enumHostComReturnValue
	{
		nOk = 0
	}
}
