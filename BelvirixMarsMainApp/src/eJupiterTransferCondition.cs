namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// What doJupiterAppTransfer did to the app running on the unit. NO_TRANSFER is zero, the default
    /// goOnline starts from: it releases the mute-all override only when a transfer ran.
    /// </summary>
    public enum eJupiterTransferCondition
    {
        NO_TRANSFER = 0,
        NEW_APP_ID_TRANSFER,
        NEW_APP_VERSION_TRANSFER,
        TransferFail
    }
}
