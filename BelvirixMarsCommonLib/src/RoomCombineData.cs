/*
 * Holds the room-combine state: a list of rooms, separate direct and indirect combine lists, one
 * room-assignment selector per input, and a paging input number. createRoomCombineData builds a
 * usable instance. The default constructor leaves every list and array null, so the remove, clear
 * and zone-list methods need an instance built by that factory, by Clone, or filled through the
 * properties. The two zone-list methods turn the current rooms and combines into Zone entries
 * carrying fixed control numbers. Those lists are used to build presets.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Drawing;

namespace Belvirix.Mars.CommonLib
{
    public class RoomCombineData : ICloneable
    {
        private RoomPanels roomPanels;
        private Rooms roomData;
        private Combines directCombines;
        private Combines indirectCombines;
        /// <summary>
        /// Public and static but not readonly. createBlankRoomList and MaxRooms read the current
        /// value.
        /// </summary>
        public static int MaximumRooms = 8;
        public static int MaximumIndirectCombines = 16;
        /// <summary>
        /// Combine slots 0 to 27 make 28 in total. getRoomCombineZoneList fills indirect combines
        /// upward from slot 0 and direct combines downward from slot 27.
        /// </summary>
        public static int MaximumTotalCombines = 28;
        /// <summary>
        /// Holds one selector per input. createRoomCombineData creates eight, giving input i
        /// position i.
        /// </summary>
        private EightPositionSelector[] inputRoomAssign;
        /// <summary>
        /// Zero has a special meaning. getPagingInputControlNetValue maps it to 8, and the matrix
        /// control's setColumnLabels shows no marker for it.
        /// </summary>
        private int pagingInput;

        public RoomCombineData()
        {
        }

        /// <summary>
        /// Reports whether the combine type matches the maximum input array size allowed.
        /// </summary>
        public static bool AreRoomCombinesMaxed(eCombineType combineType, Combines indirectCombinesIn, Combines directCombinesIn)
        {
            bool result = false;

            // For a direct combine only the overall total of 28 counts. For an indirect combine
            // the indirect list also has its own cap of 16. For example, 16 indirect plus 5 direct
            // is maxed for an indirect combine but not for a direct one.
            if (combineType == eCombineType.direct)
            {
                result = (directCombinesIn.Count + indirectCombinesIn.Count == MaximumTotalCombines);
            }
            else
            {
                result = (((indirectCombinesIn.Count == MaximumIndirectCombines) || (directCombinesIn.Count + indirectCombinesIn.Count == MaximumTotalCombines)));
            }

            return result;
        }

        /// <summary>
        /// Removes all combines associated with this room.
        /// </summary>
        public int removeCombinesLinkedToRoom(Room room)
        {
            int combinesRemoved = 0;
            // Matches on room.OutputNumber, which createBlankRoomList numbers 1 to MaximumRooms.
            combinesRemoved = directCombines.RemoveLinkedRoomItems(room.OutputNumber);
            Console.WriteLine("removeCombinesLinkedToRoom: removed {0} direct combines", combinesRemoved);
            int indirectCombinesRemoved = indirectCombines.RemoveLinkedRoomItems(room.OutputNumber);
            Console.WriteLine("removeCombinesLinkedToRoom: removed {0} indirect combines", indirectCombinesRemoved);
            
            combinesRemoved += indirectCombinesRemoved;
            return combinesRemoved;
        }

        public int clearAllCombines()
        {
            int combinesRemoved = 0;

            // Both counts are read before Clear empties the lists, so the return value is the
            // number removed.
            combinesRemoved = directCombines.Count;
            combinesRemoved += indirectCombines.Count;
            directCombines.Clear();
            indirectCombines.Clear();

            return combinesRemoved;
        }

        public static RoomCombineData createRoomCombineData()
        {
            RoomCombineData result = new RoomCombineData();
            result.roomData = createBlankRoomList();
            result.directCombines = new Combines();
            result.indirectCombines = new Combines();
            result.pagingInput = 0;
            // The array size of eight is fixed here and does not follow MaximumRooms.
            result.InputRoomAssign = new EightPositionSelector[8];
            for (int i = 0; i < 8; i++)
            {
                result.InputRoomAssign[i] = new EightPositionSelector(i);
            }
            return result;
        }

        public static Rooms createBlankRoomList()
        {
            Rooms rooms = new Rooms();
            // OutputNumber starts at 1, so the room at list index 0 has output 1.
            for (int i = 1; i <= MaximumRooms; i++)
            {
                Room room = new Room();
                room.OutputNumber = i;
                rooms.Add(room);
            }
            return rooms;
        }

        public static Color getPanelColorFromRoomColor(int roomColor)
        {
            // Any room colour not listed below yields a fully transparent black.
            Color resultColor = Color.FromArgb(0, 0, 0, 0);
            // 178 out of 255 gives roughly 70 percent opacity for every mapped colour.
            int indirectComboAlpha = 178;

            // The comparison uses packed ARGB integers, so a room colour matches only if its alpha
            // is also 255.
            if (roomColor == Color.Red.ToArgb())
            {
                resultColor = Color.FromArgb(indirectComboAlpha, 0, 0, 255);
            }
            else if (roomColor == Color.Orange.ToArgb())
            {
                resultColor = Color.FromArgb(indirectComboAlpha, 0, 120, 255);
            }
            else if (roomColor == Color.Yellow.ToArgb())
            {
                resultColor = Color.FromArgb(indirectComboAlpha, 20, 241, 255);
            }
            else if (roomColor == Color.FromArgb(255, 0, 255, 0).ToArgb())
            {
                resultColor = Color.FromArgb(indirectComboAlpha, 0, 255, 0);
            }
            else if (roomColor == Color.FromArgb(255, 0, 255, 255).ToArgb())
            {
                resultColor = Color.FromArgb(indirectComboAlpha, 255, 255, 0);
            }
            else if (roomColor == Color.FromArgb(255, 0, 165, 255).ToArgb())
            {
                resultColor = Color.FromArgb(indirectComboAlpha, 255, 165, 0);
            }
            else if (roomColor == Color.FromArgb(255, 165, 0, 255).ToArgb())
            {
                resultColor = Color.FromArgb(indirectComboAlpha, 255, 0, 90);    // red->pink
            }
            else if (roomColor == Color.FromArgb(255, 255, 165, 255).ToArgb())
            {
                resultColor = Color.FromArgb(indirectComboAlpha, 197, 29, 252);  // pink->violet
            }
            return resultColor;
        }

        public Object Clone()
        {
            // Rooms and both combine lists are copied through their own Clone. Array.Clone copies
            // the selector array shallowly, so the copy shares the EightPositionSelector objects.
            // RoomPanels is not set on the copy.
            RoomCombineData result = new RoomCombineData
            {
                RoomData = (Rooms)this.RoomData.Clone(),
                DirectCombines = (Combines)this.DirectCombines.Clone(),
                IndirectCombines = (Combines)this.IndirectCombines.Clone(),
                PagingInput = this.PagingInput,
                InputRoomAssign = (EightPositionSelector[])this.InputRoomAssign.Clone(),
            };
            return result;
        }

        #region Public methods and properties
        public Rooms RoomData
        {
            get { return roomData; }
            set { roomData = value; }
        }

        public Combines DirectCombines
        {
            get { return directCombines; }
            set { directCombines = value; }
        }

        public Combines IndirectCombines
        {
            get { return indirectCombines; }
            set { indirectCombines = value; }
        }

        public EightPositionSelector[] InputRoomAssign
        {
            get { return inputRoomAssign; }
            set { inputRoomAssign = value; }
        }

        public int PagingInput
        {
            get
            {
                return pagingInput;
            }
            set
            {
                this.pagingInput = value;
            }
        }
        /// <summary>
        /// XmlIgnore keeps this out of XML serialization, while the public read/write properties
        /// above are serialized.
        /// </summary>
        [XmlIgnore()]
        public RoomPanels RoomPanels
        {
            get { return roomPanels; }
            set { roomPanels = value; }
        }

        [XmlIgnore()]
        public int MaxRooms
        {
            get { return MaximumRooms; }
        }

        public int getPagingInputControlNetValue()
        {
            // Shifts the paging input down by one and wraps zero to the top: input 0 becomes 8 and
            // input 3 becomes 2. The result is then passed to Controller.getSelectorControlVal
            // along with 9.
            ushort controlNetVal = (ushort)this.PagingInput;
            if (controlNetVal == 0)
            {
                controlNetVal = 8;
            }
            else
            {
                controlNetVal--;			
            }
            return Controller.getSelectorControlVal(controlNetVal, 9);
        }

        /// <summary>
        /// Gets the list of room selectors.
        /// </summary>
        public Zones getRoomSourceSelectZoneList()
        {
            Zones zoneList = new Zones();
            zoneList.CollectionName = "Zones";
            Zone zone;

            int roomIndex = 0;
            int controlNetVal;
            foreach (Room room in RoomData)
            {
                if (room.IsSet)
                {
                    // roomIndex counts every room, including those not set, so each number stays
                    // tied to the room's position. For example, the third room (index 2) gets 1534
                    // and the label "RM3".
                    controlNetVal = roomIndex * 10 + 1514; // Increment by 10 for every room
                    zone = new Zone(string.Format("{0} (RM{1})", room.Text, roomIndex + 1), roomIndex, controlNetVal, eZoneControlType.selector, eZoneLocation.zoneSelector);
                    zoneList.Add(zone);
                }
                roomIndex++;
            }
            return zoneList;
        }

        /// <summary>
        /// List of all combine buttons. Used to create presets. Indirect first.
        /// </summary>
        public Zones getRoomCombineZoneList()
        {
            Zones zoneList = new Zones();
            zoneList.CollectionName = "Zones";
            Zone zone;

            int combineIndex = 0;
            int controlNetVal;
            foreach (Combine combine in indirectCombines)
            {
                // The first indirect combine gets index 0 and control 1601, the next gets 1602,
                // and so on.
                controlNetVal = combineIndex + 1601;
                zone = new Zone(string.Format("Indirect Combine {0}+{1}", combine.Room1, combine.Room2), 
                        combineIndex, controlNetVal, eZoneControlType.toggle, eZoneLocation.all);
                zoneList.Add(zone);
                combineIndex++;
            }

            // Direct combines count down from slot 27. The first direct combine gets control 1628,
            // the second 1627. As long as the 28-combine total holds, the two ranges do not
            // overlap.
            combineIndex = 27;
            foreach (Combine combine in directCombines)
            {
                controlNetVal = combineIndex + 1601;
                zone = new Zone(string.Format("Direct Combine {0}+{1}", combine.Room1, combine.Room2), 
                        combineIndex, controlNetVal, eZoneControlType.toggle, eZoneLocation.all);
                zoneList.Add(zone);
                combineIndex--;
            }

            return zoneList;
        }
        #endregion
    }

    /// <summary>
    /// An object representing a 'combine' between 2 rooms.
    /// </summary>
    public class Combine : ICloneable
    {
        public Point ButtonLocation;
        
        private int room1;
        private int room2;

        public Combine()
        {
        }

        public Combine(Point location, int room1, int room2)
        {
            ButtonLocation = location;
            Room1 = room1;
            Room2 = room2;
        }

        public int Room1
        {
            get { return room1; }
            // Any value below 1 is clamped to 1, so 0 or -3 is stored as 1. Room2 does the same.
            set
            {
                room1 = value;
                if (room1 < 1)
                {
                    room1 = 1;
                }
            }
        }

        public int Room2
        {
            get { return room2; }
            set
            {
                room2 = value;
                if (room2 < 1)
                {
                    room2 = 1;
                }
            }
        }

        override public string ToString()
        {
            return string.Format("{0}+{1}", Room1, Room2);
        }

        public Object Clone()
        {
            // MemberwiseClone copies the two room numbers and the ButtonLocation Point, which is a
            // struct and so is copied by value.
            return MemberwiseClone();
        }
    }
}
