using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Position of one room selector of the room combine data, for example the room a microphone
    /// input is assigned to (RoomCombineData.InputRoomAssign). LogicalValue 0 to 7 selects Room 1
    /// to Room 8 and 8 means unassigned, the row order of RoomCombineRoomMicAssignMatrix.
    /// Stored in the site file, so it keeps a parameterless constructor and a settable value.
    /// </summary>
    public class EightPositionSelector
    {
        /// <summary>
        /// The eight rooms plus the unassigned position.
        /// </summary>
        public const int NumPositions = 9;

        private ushort m_logicalValue;

        public EightPositionSelector()
        {
        }

        public EightPositionSelector(int logicalValue)
        {
            this.LogicalValue = (ushort)logicalValue;
        }

        public ushort LogicalValue
        {
            get { return m_logicalValue; }
            set { m_logicalValue = value; }
        }

        /// <summary>
        /// The controller value of the position, spread over 0..0xffff as for the paging input
        /// selector (RoomCombineData.getPagingInputControlNetValue): 0 gives 0 and 8 (unassigned)
        /// gives 0xffff.
        /// </summary>
        public int ControlNetValue
        {
            get { return Controller.getSelectorControlVal(m_logicalValue, (ushort)NumPositions); }
        }
    }
}
