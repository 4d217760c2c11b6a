/*
 * A WinForms control that shows a grid of toggle buttons. The grid has one column per input and
 * one row per room, with a final "Unassigned" row. A click keeps a single checked button per
 * column by clearing the rest of that column. getMatrixValues turns each column's checked row into
 * an EightPositionSelector, and setMatrixValues checks the buttons named by such an array. Other
 * public methods hide rows (RowCount, setRoomsMask), enable or disable columns, and relabel
 * headers. setColumnLabels also places a red asterisk on the paging input's column. OnPaint draws
 * grid lines whose spacing matches the button and header positions set in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    public class RoomCombineRoomMicAssignMatrix : System.Windows.Forms.UserControl
    {
        public static readonly int GridLineDistance = 10;
        private static readonly Color GridLineColor = Color.DarkGray;

        private MatrixButton[,] checkButtons;
        private Label[] columnHeaders;
        private Label[] rowHeaders;

        /// <summary>
        /// Only read back by the RowCount getter and used as the starting row of the hide loop in
        /// its setter.
        /// </summary>
        private int visibleRowCount = 8;
        private int rowCount = EightPositionSelector.NumPositions;
        private int columnCount = 8;
        private EightPositionSelector[] _matrixValues;

        /// <summary>
        /// Sets the bitmap size for the grid lines in OnPaint. The control's own Size is set
        /// separately in InitializeComponent.
        /// </summary>
        public static readonly Size ControlSize = new Size(777, 315); // Regular + Simple Mic Groups

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblAsterix;

        public RoomCombineRoomMicAssignMatrix()
        {
            InitializeComponent();

            // The button array is indexed [row, column] from zero. Public methods that take row or
            // column numbers count from 1 and subtract one.
            checkButtons = new MatrixButton[rowCount, columnCount];
            
            int i = 0;
            for (int row = 1; row <= rowCount; row++)
            {
                for (int column = 1; column <= columnCount; column++)
                {
                    checkButtons[row - 1, column - 1] = createMatrixButton(row - 1, column - 1);
                    this.Controls.Add(checkButtons[row - 1, column - 1]);
                    // Columns are 83 pixels apart from x 116, and rows are 31 pixels apart from y
                    // 37. For example, zero-based row 1, column 2 sits at (282, 68).
                    checkButtons[row - 1, column - 1].Location = new Point(116 + ((column - 1) * 83), 37 + ((row - 1) * 31));
                    checkButtons[row - 1, column - 1].Visible = true;

                    i++;
                }
            }
            // Prints the number of buttons created, which is rowCount times columnCount.
            Console.WriteLine(i);
            
            columnHeaders = new Label[columnCount];
            for (int i2 = 0; i2 < columnCount; i2++)
            {
                columnHeaders[i2] = createNewHeaderLabel(true);
                this.Controls.Add(columnHeaders[i2]);
                columnHeaders[i2].Text = string.Format("Input {0}", i2 + 1);
                // Column headers start at x 111 with the same 83-pixel step, lining up with the
                // vertical grid lines drawn in OnPaint.
                columnHeaders[i2].Location = new Point(111 + (i2 * 83), 1);
            }

            rowHeaders = new Label[rowCount];
            
            for (int i2 = 0; i2 < rowHeaders.Length; i2++)
            {
                rowHeaders[i2] = createNewHeaderLabel(false);
                this.Controls.Add(rowHeaders[i2]);
                // The last row is labelled "Unassigned"; every earlier row is labelled "Room n".
                if (i2 == rowCount - 1)
                {
                    rowHeaders[i2].Text = "Unassigned";
                }
                else
                {
                    rowHeaders[i2].Text = string.Format("Room {0}", i2 + 1);
                }
                // Starts at y 32 with a 31-pixel step, the same positions as the horizontal grid
                // lines in OnPaint.
                rowHeaders[i2].Location = new Point(4, 32 + (i2 * 31));
            }
            EnableDoubleBuffering();
        }

        private void EnableDoubleBuffering()
        {
            //This forces double buffering, works for all controls not just DataGridView
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();
        }


        private MatrixButton createMatrixButton(int row, int column)
        {
            MatrixButton result = new MatrixButton();

            result.BackColor = System.Drawing.Color.Transparent;
            result.Checked = false;
            result.CheckState = System.Windows.Forms.CheckState.Unchecked;
            result.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            result.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            result.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            result.Name = string.Format("checkRow{0}Column{1}", row, column);
            result.Size = new System.Drawing.Size(75, 23);
            result.TabIndex = 0;
            result.TabStop = false;

            // The zero-based row and column are stored in Tag so the shared click handler can find
            // the button's cell.
            MatrixCell cell = new MatrixCell(row, column);
            result.Tag = cell;

            result.Click += new System.EventHandler(ButtonMatrix_Click);
            return result;
        }

        private Label createNewHeaderLabel(bool bColumnHeader)
        {
            Label result = new Label();

            result.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            result.Location = new Point(0, 0);
            if (bColumnHeader)
            {
                result.Size = new Size(82, 31);
            }
            else
            {
                result.Size = new Size(100, 30);
            }
            result.TabIndex = 0;
            result.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            result.UseMnemonic = false;

            return result;
        }

        private void clearAll()
        {
            for (int row = 0; row < rowCount; row++)
            {
                for (int column = 0; column < columnCount; column++)
                {
                    checkButtons[row, column].Checked = false;
                }
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            this.SuspendLayout();
            // Draw grid lines
            Bitmap bmp = new Bitmap(ControlSize.Width, ControlSize.Height);
            Graphics gfx = Graphics.FromImage(bmp);

            SolidBrush gridBrush = new SolidBrush(GridLineColor);
            Pen gridPen = new Pen(gridBrush);
            gfx.DrawLine(gridPen, 0, 0, 0, ControlSize.Height - 4);
            for (int i = 0; i < 9; i++)
            {
                gfx.DrawLine(gridPen, 111 + (i * 83), 0, 111 + (i * 83), ControlSize.Height - 4);
            }
            gfx.DrawLine(gridPen, 0, 0, ControlSize.Width - 2, 0);
            for (int i = 0; i < 10; i++)
            {
                gfx.DrawLine(gridPen, 0, 32 + (i * 31), ControlSize.Width - 2, 32 + (i * 31));
            }

            e.Graphics.DrawImageUnscaled(bmp, 0, 0);
            gfx.Dispose();
            gridPen.Dispose();
            gridBrush.Dispose();
            bmp.Dispose();

            this.ResumeLayout();
        }

        public void showAnyHiddenRows()
        {
            for (int i = 1; i <= rowCount; i++)
            {
                this.setRowVisible(i, true);
            }
        }

        public EightPositionSelector[] getMatrixValues()
        {
            // Return a an array in the form:
            //      mics	room	room	room	room	unassigned
            //	mic	C#		C#		C#		C#		C#
            //	mic	C#		C#		C#		C#		C#
            //	mic	C#		C#		C#		C#		C#
            //	mic	C#		C#		C#		C#		C#
            //	mic	C#		C#		C#		C#		C#
            //	mic	C#		C#		C#		C#		C#
            //	mic	C#		C#		C#		C#		C#
            //	mic	C#		C#		C#		C#		C#

            _matrixValues = new EightPositionSelector[this.columnCount];
            // The result has one entry per column. If several rows in a column are checked, the
            // lowest one wins because the loop keeps overwriting. A column with no checked button
            // is left null.
            for (int i = 0; i < columnCount; i++)
            {
                for (int j = 0; j < rowCount; j++)
                {
                    if (checkButtons[j, i].Checked)
                    {
                        _matrixValues[i] = new EightPositionSelector(j);
                    }
                }
            }
            return _matrixValues;
        }

        public void setMatrixValues(EightPositionSelector[] values)
        {
            // Requires exactly eight entries. If the first entry is null, the method returns
            // without clearing anything, leaving the grid as it was.
            if ((values == null) || (values.Length != 8))
            {
                throw new System.ArgumentException();
            }

            // Keep track of whether we have any values sent to us to set
            if (values[0] == null)
            {
                return;
            }
            clearAll();
            for (int i = 0; i < values.Length; i++)
            {
                // LogicalValue, cast to int, picks the row to check in column i.
                checkButtons[(int)values[i].LogicalValue, i].Checked = true;
            }
        }

        public void setRowLabels(string[] labels)
        {
            // Replaces only the first labels.Length row headers. With fewer than eight labels, the
            // later headers, including "Unassigned", keep their text.
            if ((labels == null) || (labels.Length > 8))
            {
                throw new System.ArgumentException();
            }

            for (int i = 0; i < labels.Length; i++)
            {
                this.rowHeaders[i].Text = labels[i];
            }
        }

        public void setColumnLabels(string[] labels, int pagingInput)
        {
            if ((labels == null) || (labels.Length > 8))
            {
                throw new System.ArgumentException();
            }
            this.lblAsterix.Visible = false;
            for (int i = 0; i < labels.Length; i++)
            {
                // pagingInput counts columns from 1. For example, 3 puts the asterisk on the
                // header at index 2, moved 3 pixels left and 3 down. Zero leaves the asterisk
                // hidden.
                if ((pagingInput != 0) && (pagingInput == i + 1))
                {
                    this.lblAsterix.Location = this.columnHeaders[i].Location;
                    lblAsterix.Left -= 3;
                    lblAsterix.Top += 3;
                    this.lblAsterix.Visible = true;
                    this.lblAsterix.BringToFront();
                }
                this.columnHeaders[i].Text = labels[i];
            }
        }

        public int RowCount
        {
            get
            {
                return visibleRowCount;
            }
            set
            {
                visibleRowCount = value;
                // Hides zero-based rows from visibleRowCount up to rowCount - 2, so the final
                // Unassigned row always stays visible. Rows are never re-shown here, so raising
                // RowCount needs showAnyHiddenRows first.
                for (int i = visibleRowCount; i < rowCount - 1; i++)
                {
                    // Hide any rows below the RowCount
                    this.setRowVisible(i + 1, false);
                }
            }
        }

        public void setRoomsMask(int mask)
        {
            for (int i = 1; i <= 8; i++)
            {
                // Row i is controlled by bit i - 1. For example, mask 5 (binary 101) shows rows 1
                // and 3 and hides rows 2 and 4 to 8. The OR leaves the mask unchanged only when
                // that bit is already set.
                int bitMask = (int)Math.Pow(2f, (float)i - 1f);
                bool bVisible = ((mask | bitMask) == mask);
                this.setRowVisible(i, bVisible);
            }
        }

        private void ButtonMatrix_Click(object sender, System.EventArgs e)
        {
            MatrixButton button = (MatrixButton)sender;
            MatrixCell cell = (MatrixCell)button.Tag;
            Console.WriteLine("CellChanged=" + cell);
            // If the button reports Checked, the other rows of its column are cleared. Otherwise
            // it is set checked. Either way the clicked button ends up checked, so a click cannot
            // leave a column empty.
            if (button.Checked)
            {
                this.clearColumn(cell);
                return;
            }
            button.Checked = true;
        }
        public void enableAllColumns()
        {
            for (int i = 1; i <= columnCount; i++)
            {
                this.setColumnEnabled(i, true);
            }
        }

        public void setColumnEnabled(int column, bool bEnabled)
        {
            for (int r = 0; r < rowCount; r++)
            {
                // The column number is 1-based; every row in that column, including Unassigned, is
                // changed.
                checkButtons[r, column - 1].Enabled = bEnabled;
            }
        }

        public void showAnyHiddenColumns()
        {
            for (int i = 1; i <= columnCount; i++)
            {
                this.setColumnVisible(i, true);
            }
        }

        public void setColumnVisible(int column, bool bVisible)
        {
            // NOT SUPPORTED RIGHT NOW
        }

        public void setRowVisible(int row, bool bVisible)
        {
            for (int i = 0; i < columnCount; i++)
            {
                // The row number is 1-based. The buttons are hidden, but the header is only
                // disabled, so its label stays on screen greyed out.
                checkButtons[row - 1, i].Visible = bVisible;
            }
            rowHeaders[row - 1].Enabled = bVisible;
        }

        private void clearColumn(MatrixCell cell)
        {
            this.SuspendLayout();
            // Skips the clicked row, so that button keeps its check while the rest of the column
            // is cleared.
            for (int i = 0; i < rowCount; i++)
            {
                if (i != cell.Row)
                {
                    checkButtons[i, cell.Column].Checked = false;
                }
            }
            this.ResumeLayout();
        }

        private void clearRow(MatrixButton button, MatrixCell cell)
        {
            this.SuspendLayout();
            // Clears every other column in the cell's row. The button argument is not read.
            for (int i = 0; i < columnCount; i++)
            {
                if (i != cell.Column)
                {
                    checkButtons[cell.Row, i].Checked = false;
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only set by designer code that adds components; here it may be null,
            // hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAsterix = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblAsterix
            // 
            this.lblAsterix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsterix.ForeColor = System.Drawing.Color.Firebrick;
            this.lblAsterix.Location = new System.Drawing.Point(0, 0);
            this.lblAsterix.Name = "lblAsterix";
            this.lblAsterix.Size = new System.Drawing.Size(10, 31);
            this.lblAsterix.TabIndex = 0;
            this.lblAsterix.Text = "*";
            this.lblAsterix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAsterix.UseMnemonic = false;
            this.lblAsterix.Visible = false;
            // 
            // RoomCombineRoomMicAssignMatrix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblAsterix);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RoomCombineRoomMicAssignMatrix";
            this.Size = new System.Drawing.Size(770, 309);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
