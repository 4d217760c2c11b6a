/*
 * Pairs an eJupiterHWClass value with its display text; ToString returns only the text, so list
 * controls that call ToString show that text.
 */
namespace Belvirix.Mars.CommonLib
{
    public class DeviceListItem
    {
        public eJupiterHWClass DeviceNumber;
        public string DeviceString;

        public DeviceListItem(eJupiterHWClass DeviceNumber, string DeviceString)
        {
            this.DeviceNumber = DeviceNumber;
            this.DeviceString = DeviceString;
        }

        public override string ToString()
        {
            return DeviceString;
        }
    }
}
