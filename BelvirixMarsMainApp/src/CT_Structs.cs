namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// ControlNet addressing constants of the panel.
    /// </summary>
    public class CT_Structs
    {
        /// <summary>
        /// Address the panel's controls carry while no unit is connected (the wired control
        /// connection). goOnline maps it to the unit's IP address and goOffline maps the IP back
        /// to it, so it is the "no unit" address 0.
        /// </summary>
        public const uint wired_cc_address = 0;
    }
}
