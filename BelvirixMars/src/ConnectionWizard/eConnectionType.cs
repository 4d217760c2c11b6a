namespace Belvirix.Mars.ConnectionWizard
{
    /// <summary>
    /// How the connection wizard finds the unit. The caller keeps the last choice as an int
    /// (AppSettings.ConnType, 0 when never set), so Discover is 0.
    /// </summary>
    public enum eConnectionType
    {
        Discover = 0,   // search the adapter's network and pick the unit from the list
        IPAddress = 1   // type the unit's IP address
    }
}
