/*
 * Declares the contract for a control that emulates an insert: display flags, control size, and
 * the start and stop of emulation. Emulation starts either from a Controller or from menu data and
 * preferences with one ARCSW4 insert or a list of them. The ControlNetCom, HostControl and online
 * flag are passed in each overload, and stopEmulation ends whichever run was started.
 */
using System.Collections.Generic;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    //interface for Preview, and hopefully the actual control
    public interface IModularArcInsert
    {
        bool MouseEnabled { get; set; }
        bool IsLarge { get; set; }
        eControlSize ControlSize { get; set; }
        bool IsCovered { get; set; }
        bool TooltipsEnabled { get; set; }

        void startEmulation(Controller controller, ControlNetCom ctrlNet, HostControl hostControl,bool bOnline);//for edit 
        void startEmulation(ARCMenuItemData data, ARCPreferences prefs, ControlNetCom ctrlNet, HostControl hostControl, bool bOnline, ARCSW4 sw4Insert);

        void startEmulationWithSW4InsertList(ARCMenuItemData data, ARCPreferences prefs, ControlNetCom ctrlNet, HostControl hostControl, bool bOnline, List<ARCSW4> sw4InsertList);
        void stopEmulation();
    }
}
