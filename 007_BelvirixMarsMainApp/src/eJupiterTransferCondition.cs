namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// What doJupiterAppTransfer did to the app running on the unit. NO_TRANSFER is zero: goOnline
    /// tests the result against 0 to release the mute-all override only after a transfer ran.
    /// </summary>
    public enum eJupiterTransferCondition
    {
        NO_TRANSFER = 0,
        NEW_APP_ID_TRANSFER,
        NEW_APP_VERSION_TRANSFER,
        TransferFail
    }
}
