using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Carries the context menu verb chosen on a room panel or combine button.
    /// </summary>
    public class RoomCombineContextMenuEventArg : EventArgs
    {
        public eRoomCombineMenuVerbs MenuVerb;
        public RoomCombineContextMenuEventArg(eRoomCombineMenuVerbs menuVerb)
        {
            this.MenuVerb = menuVerb;
        }
    }

}
