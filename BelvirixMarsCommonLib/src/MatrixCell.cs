using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Zero-based row and column of one button in RoomCombineRoomMicAssignMatrix; the matrix keeps
    /// it in the button's Tag.
    /// </summary>
    public class MatrixCell
    {
        private int m_row;
        private int m_column;

        public MatrixCell(int row, int column)
        {
            m_row = row;
            m_column = column;
        }

        public int Row
        {
            get { return m_row; }
        }

        public int Column
        {
            get { return m_column; }
        }

        /// <summary>
        /// Row 2, column 3 reads "(2,3)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0},{1})", m_row, m_column);
        }
    }
}
