/*
 * Declares one settable integer, the RS485 address, for implementers to expose.
 */
using Belvirix.Mars.CommonLib;
 

namespace Belvirix.Mars.ControllerWizard

{
    public interface IModularArcGeneral
    {
        int RS485Address { get; set; }
    }
}
