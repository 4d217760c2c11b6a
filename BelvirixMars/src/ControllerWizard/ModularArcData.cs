/*
 * Stores an RS-485 address as a plain integer property with no range check.
 */
using Belvirix.Mars.CommonLib;

using System.Windows.Forms;

namespace Belvirix.Mars.ControllerWizard
{
    public class ModularArcData : Serialization, IModularArcGeneral
    {
        private int rs485Address;

        /// <summary>
        /// Private, so no code outside this class can construct it with new.
        /// </summary>
        private ModularArcData()
        {
        }

        public int RS485Address
        {
            get { return rs485Address; }

            set { rs485Address = value; }
        }
    }
}
