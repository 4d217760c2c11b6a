/*
 * Holds one room's display data (text, rectangle and a background color kept as an ARGB integer)
 * plus an output number and an IsSet flag. getBackroundColor and setBackroundColor convert between
 * that integer and Color. getRoomLongName builds the display label, and ToString uses it with the
 * room's own OutputNumber.
 */
using System;
using System.Drawing;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Room class for XML serialization
    /// </summary>
    public class Room : ICloneable
    {
        private string text;
        private Rectangle roomRect = Rectangle.Empty;
        private int backroundARGB = 0;
        private bool _isSet = false;

        private int outputNumber;

        public Room()
        {
        }
        public Room(string text, Color roomColor, Rectangle rect)
        {
            Text = text;
            // This constructor leaves IsSet false and OutputNumber 0, so the caller must set them
            // before the room counts as set or gets a valid output position.
            setBackroundColor(roomColor);
            RoomRect = rect;
        }
       
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        //Make sure if outputNumber > 0 anything that depends on that fact wont break
        public int OutputNumber
        {
            get { return outputNumber; }
            set { outputNumber = value; }
        }
        public bool IsSet
        {
            get { return _isSet; }
            set { _isSet = value; }
        }

        /// <summary>
        /// Clears text, rectangle and color but leaves IsSet and OutputNumber as they were.
        /// </summary>
        private void resetRoom()
        {
            Text = "";
            RoomRect = Rectangle.Empty;
            BackgroundARGB = 0;
        }

        public Rectangle RoomRect
        {
            get { return roomRect; }
            set { roomRect = value; }
        }
        //do not comment, otherwise wont be recognized in serialization
        public int BackgroundARGB
        {
            get { return backroundARGB; }
            set { backroundARGB = value; }
        }
        public Color getBackroundColor()
        {
            return Color.FromArgb(backroundARGB);
        }
        public void setBackroundColor(Color color)
        {
            backroundARGB = color.ToArgb();
        }


        public string getRoomLongName(int roomNumber)
        {
            string roomName = this.Text;

            // An unset room shows "None" even when Text holds a value; a set room with null or
            // empty Text shows "Unnamed".
            if (!this.IsSet)
            {
                roomName = "None";
            }
            else if (roomName == null || roomName.Length == 0)
            {
                roomName = "Unnamed";
            }
            // For example, Text "Lobby", IsSet true and roomNumber 3 give "Lobby (O3)"; the same
            // room unset gives "None (O3)".
            return string.Format("{0} (O{1})", roomName, roomNumber);
        }
        public override string ToString()
        {
            return this.getRoomLongName(this.OutputNumber);
        }

        public object Clone()
        {
            // A shallow copy yields an independent Room because every field is either a value type
            // or an immutable string.
            return this.MemberwiseClone();
        }
        
    }
}
