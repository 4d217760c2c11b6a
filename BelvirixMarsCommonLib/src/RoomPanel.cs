/*
 * Provides a draggable, resizable room rectangle control for a layout canvas, plus a helper that
 * measures how a dragged rectangle overlaps another room. RoomPanel holds a Room model whose
 * RoomRect is refreshed from the control's Bounds on every read, so the control's position is what
 * counts. Mouse handling works as a small state machine: hovering picks a DragMode from where the
 * cursor sits near edges and corners, MouseDown records the grab offset and clips the cursor,
 * MouseMove either resizes or moves the panel, snapping through the optional
 * IRoomCanvasSizeControl, and MouseUp resets the state. A right-click can show a Delete menu, and
 * a confirmed choice is raised through OnContextMenuClick. IntersectingRoom records the union,
 * intersection and overlap area of two rectangles and sorts by largest overlap first.
 */
namespace Belvirix.Mars.CommonLib
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Event data that carries the RoomPanel an event refers to.
	/// </summary>
	public class RoomEventArg : System.EventArgs
	{
		public RoomPanel Room;

		public RoomEventArg(RoomPanel room)
		{
			this.Room = room;
		}
	} //end of att class: RoomEventArg

	//
	//Attributes: IntersectingRoom
	// IntersectingRoom is a helper class to determine which rooms
	// intersect with the current room being dragged.  It is used in the
	// RoomPanel class
	public class IntersectingRoom : System.IComparable
	{
		private int _intersectingSides;
		private Rectangle _rectNew;
		private Rectangle _unionRect;
		private Rectangle _rectRoom;
		private DragModes _dragMode;
		private Point _ptEnd;
		private Rectangle _intersectRect;

		/// <summary>
		/// Precomputes the union and the intersection of the two rectangles, then classifies the
		/// overlap by testing which corners of the intersected room's rectangle lie inside rectNew.
		/// If neither test matches, IntersectingSides stays 0.
		/// </summary>
		public IntersectingRoom(Rectangle rectNew, Rectangle intersectingRect,
			Point ptEnd, DragModes dragMode)
		{
			this.RectNew = rectNew;
			this.RectRoom = intersectingRect;
			this.UnionRect = Rectangle.Union(this.RectNew, this.RectRoom);
			this.IntersectRect = Rectangle.Intersect(this.RectNew, this.RectRoom);
			this.PtEnd = ptEnd;
			this.DragMode = dragMode;

			// Right and Bottom are X+Width and Y+Height, so these corners sit one pixel past the
			// last covered pixel, and Rectangle.Contains excludes that far edge of rectNew.
			Point ptTopLeft = getRectCorner(
				DragModes.TopLeft,this.RectRoom);
			Point ptTopRight = getRectCorner(
				DragModes.TopRight,this.RectRoom);
			Point ptBottomRight = getRectCorner(
				DragModes.BottomRight,this.RectRoom);
			Point ptBottomLeft = getRectCorner(
				DragModes.BottomLeft,this.RectRoom);

			bool fIsTopLeftIn = this.RectNew.Contains(ptTopLeft);
			bool fIsTopRightIn = this.RectNew.Contains(ptTopRight);
			bool fIsBottomRightIn = this.RectNew.Contains(ptBottomRight);
			bool fIsBottomLeftIn = this.RectNew.Contains(ptBottomLeft);

			// The left corners are tested first, so when corners on both sides are inside, Left
			// wins and Right is never set.
			if(fIsBottomLeftIn || fIsTopLeftIn)
			{//we want to know only the sides of the current room
			 // being moved around, no the sides of the room being intersected
				this.IntersectingSides = (int)eIntersectingSides.Left;
			}
			else if(fIsBottomRightIn || fIsTopRightIn)
			{//we want to know only the sides of the current room
			 // being moved around, no the sides of the room being intersected
				this.IntersectingSides = (int)eIntersectingSides.Right;
			}
		}


		#region Properties

		public DragModes DragMode
		{
			get{ return _dragMode; }
			set{ _dragMode = value; }
		}

		public Point PtEnd
		{
			get{ return _ptEnd; }
			set{ _ptEnd = value; }
		}

		public Rectangle IntersectRect
		{
			get{ return _intersectRect; }
			set{ _intersectRect = value; }
		}

		/// <summary>
		/// Overlap area in pixels. Rectangle.Intersect yields an empty rectangle when there is no
		/// overlap, so the area is 0 then. For example, an intersection of 10x3 gives 30.
		/// </summary>
		public int Area
		{
			get{ return this.IntersectRect.Width * this.IntersectRect.Height;}
		}

		public Rectangle RectNew
		{
			get{ return _rectNew; }
			set{ _rectNew = value; }
		}

		public int IntersectingSides
		{
			get{ return _intersectingSides; }
			set{ _intersectingSides = value; }
		}

		public Rectangle UnionRect
		{
			get{ return _unionRect; }
			set{ _unionRect = value; }
		}

		public Rectangle RectRoom
		{
			get{ return _rectRoom; }
			set{ _rectRoom = value; }
		}
		#endregion

		/// <summary>
		/// Maps the four corner drag modes to points on targetRect. Any other DragModes value, such
		/// as Top or None, returns Point.Empty (0,0).
		/// </summary>
		private Point getRectCorner(DragModes corner, Rectangle targetRect)
		{
			Point ptRet = Point.Empty;

			switch( corner )
			{
				case DragModes.TopLeft:
					ptRet = targetRect.Location;
					break;
				case DragModes.TopRight:
					ptRet.X = targetRect.Right;
					ptRet.Y = targetRect.Top;
					break;
				case DragModes.BottomRight:
					ptRet.X = targetRect.Right;
					ptRet.Y = targetRect.Bottom;
					break;
				case DragModes.BottomLeft:
					ptRet.X = targetRect.Left;
					ptRet.Y = targetRect.Bottom;
					break;
			}

			return ptRet;
		}

		/// <summary>
		/// True when every bit set in IntersectingSides is also set in side, so an
		/// IntersectingSides of 0 matches any side passed in.
		/// </summary>
		public bool isIntersectingSide(eIntersectingSides side)
		{
			return ((int)side | this.IntersectingSides) == (int)side;
		}

		#region IComparable Members

		/// <summary>
		/// The sign is negated so that sorting orders by descending overlap. With areas 12 and 30,
		/// 12.CompareTo(30) is -1, the method returns 1, and the 30-area room sorts first. A
		/// non-IntersectingRoom argument is cast to int and compared as an area.
		/// </summary>
		public int CompareTo(object obj)
		{
			IntersectingRoom other = obj as IntersectingRoom;
			return -1 * this.Area.CompareTo(other != null ? other.Area : (int)obj);
		}

		#endregion
	} //end of att class: IntersectingRoom

	public class RoomPanel : System.Windows.Forms.UserControl, ICloneable
	{
		private readonly IntPtr HTCAPTION		= (IntPtr)2;
		private const int WM_LBUTTONDOWN	= 0x0201;
		private const int WM_NCLBUTTONDOWN	= 0xA1;

		/// <summary>
		/// Placeholder model with empty text, red color and a zero rectangle until a constructor or
		/// the RoomData setter replaces it.
		/// </summary>
		private Room roomData = new Room("", Color.Red, new Rectangle(0,0,0,0));

		#region member variables
		private bool selected = false;
		private bool sizing = false;
		/// <summary>
		/// Stores the negated grab offset inside the panel, so that adding it to the cursor
		/// position in parent coordinates yields the panel's new top-left.
		/// </summary>
		private Point ptMouseDown = Point.Empty;
		/// <summary>
		/// Last snapped location, passed back to the canvas as the reference point for the next
		/// grid search while moving.
		/// </summary>
		private Point ptLastPosition = Point.Empty;
		private bool showContextMenu = false;
		private System.Windows.Forms.ContextMenuStrip contextMenu = null;
		#endregion

		public delegate void CombineContextMenuDelegate ( object sender, RoomCombineContextMenuEventArg e );
		private CombineContextMenuDelegate dw;
		/// <summary>
		/// Custom accessors marked Synchronized lock on this instance, so concurrent add and remove
		/// calls on the backing delegate dw are serialized.
		/// </summary>
		public event CombineContextMenuDelegate OnContextMenuClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { dw += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { dw -= value; }
		}

		#region private member variables
		private IRoomCanvasSizeControl _parentCanvas;
		private AnchorStyles _myControlAnchorStyles;
		private bool _isMouseDown;
		private int _edgeSize;
		private DragModes _dragMode;
		private System.Drawing.Pen _squarePen;
		private Brush _squareFillBrush;
		private System.ComponentModel.IContainer components;
		#endregion


		#region Constructors
		public RoomPanel()
		{
			constructorInit();
		}

		/// <summary>
		/// Bounds is set before RoomData because the RoomData getter overwrites roomData.RoomRect
		/// with Bounds. Setting them in the other order would still leave both equal only because
		/// Bounds comes from the same rectangle.
		/// </summary>
		public RoomPanel(Room roomData)
		{
			constructorInit();
			this.Bounds = roomData.RoomRect;
			this.RoomData = roomData;
		}

		public RoomPanel(Room roomData, IRoomCanvasSizeControl parentCanvas)
		{
			constructorInit();
			this.Bounds = roomData.RoomRect;
			this.RoomData = roomData;
			this.ParentCanvas = parentCanvas;
		}

		/// <summary>
		/// Shared by all constructors. It builds the controls and handlers, keeps the panel out of
		/// tab order, and resets the edge size and mouse state through the overridable Initialize.
		/// </summary>
		private void constructorInit()
		{
			InitializeComponent();
			this.TabStop = false;
			Initialize();

		}
		#endregion
		#region Control Menu
		/// <summary>
		/// Built lazily, once per panel. The single Delete item carries its verb in Tag so that
		/// ContextMenu_Click can read it back without knowing which item was clicked.
		/// </summary>
		private void createContextMenu()
		{
			if(contextMenu == null)
			{
				contextMenu = new ContextMenuStrip();
				ToolStripItem item = contextMenu.Items.Add("Delete");
				item.Click += new EventHandler(ContextMenu_Click);
				item.Tag = eRoomCombineMenuVerbs.Delete;
			}
		}

		private void ContextMenu_Click(object sender, System.EventArgs e)
		{
			ToolStripItem mi = (ToolStripItem)sender;
			eRoomCombineMenuVerbs menuVerb = (eRoomCombineMenuVerbs)mi.Tag;
			this.onDeleteRoom(menuVerb);
		}

		/// <summary>
		/// Nothing happens, not even the confirmation dialog, when no handler is subscribed. The
		/// event is raised only after the user answers Yes.
		/// </summary>
		private void onDeleteRoom(eRoomCombineMenuVerbs menuVerb)
		{
			if(dw != null)
			{
				string warningMessage = "Note: deleting this room will also delete combine buttons linking this room to others.\n";
				warningMessage += string.Format("Are you sure you want to delete room '{0}'?", this.RoomData.ToString());
				string caption = ResourceMgr.getResString( ResourceStringName.AppFullName );

				DialogResult result = MessageBox.Show(warningMessage, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(result == DialogResult.Yes)
				{
					RoomCombineContextMenuEventArg e = new RoomCombineContextMenuEventArg(menuVerb);
					dw ( this, e );
				}

			}
		}

		/// <summary>
		/// Lets outside code start the same confirmed delete flow as the context menu, with the
		/// Delete verb.
		/// </summary>
		public void injectOnDeleteEvent()
		{
			this.onDeleteRoom(eRoomCombineMenuVerbs.Delete);
		}
		#endregion

		public override string ToString()
		{
			return this.roomData.Text;
		}


		#region Properties

		public bool ShowContextMenu
		{
			get{ return showContextMenu;}
			set{showContextMenu=value;}
		}
		public bool Selected
		{
			get{ return this.selected;}
			set{this.selected=value;this.Invalidate();}
		}

		public bool Sizing
		{
			get{return this.sizing;}
			set{this.sizing=value;}
		}

		/// <summary>
		/// Each read copies the control's current Bounds into the model first, so callers and
		/// RoomText/RoomColor always see the live position and size.
		/// </summary>
		public Room RoomData
		{
			get
			{
				this.roomData.RoomRect = this.Bounds;
				return this.roomData;
			}
			set
			{
				this.roomData = value;
				this.Invalidate();
			}
		}
		public string RoomText
		{
			get { return this.RoomData.Text; }
			set
			{
				this.RoomData.Text = value;
				this.Invalidate();
			}
		}
		public Color RoomColor
		{
			get { return this.RoomData.getBackroundColor(); }
			set
			{
				this.RoomData.setBackroundColor(value);
				this.Invalidate();
			}
		}
		#endregion

		#region Event Handling

		private void RoomPanel_Move(object sender, System.EventArgs e)
		{
			if(this.DesignMode){return;}
		}

		/// <summary>
		/// Both buttons make this panel the canvas's selected room, but only the left button starts
		/// a drag.
		/// </summary>
		private void RoomPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.DesignMode){return;}

			if(e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
			{
				if(e.Button == MouseButtons.Left)
				{
					IsMouseDown = true;
				}

				RoomLayoutCanvas parentPanel = this.Parent as RoomLayoutCanvas;
				if(parentPanel != null)
				{
					parentPanel.SelectedRoom = this;
				}


			}

			// Runs only for a left press away from any resize zone, because hovering set DragMode
			// to None there. This starts a move.
			if(this.IsMouseDown && this.DragMode == DragModes.None)
			{
				ptMouseDown.X = -e.X;
				ptMouseDown.Y = -e.Y;
				this.ptLastPosition = this.ptMouseDown;

				//only allow movement of the room bounds to be in the parent
				int minX = this.Parent.PointToClient(Cursor.Position).X - this.Location.X;
				int minY = this.Parent.PointToClient(Cursor.Position).Y - this.Location.Y;

				int spanX = this.Parent.ClientSize.Width - (this.Width - minX);
				int spanY = this.Parent.ClientSize.Height - (this.Height - minY);
				Cursor.Clip = this.Parent.RectangleToScreen(new Rectangle(minX,minY,spanX,spanY));

				this.Invalidate();
			}
		}

		/// <summary>
		/// Ends any move or resize. Assigning Rectangle.Empty to Cursor.Clip releases the cursor
		/// confinement set on MouseDown.
		/// </summary>
		private void RoomPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.DesignMode){return;}

			this.IsMouseDown = false;
			this.ptMouseDown = Point.Empty;

			this.DragMode = DragModes.None;

			Cursor.Clip = Rectangle.Empty;
			this.Invalidate();
			this.RefreshControl();
		}

		private void RoomPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.DesignMode){return;}

			// While the canvas is placing a combine button, the panel only shows a cross cursor
			// and neither moves, resizes nor picks a drag zone.
			RoomLayoutCanvas parentPanel = this.Parent as RoomLayoutCanvas;
			if(parentPanel != null)
			{
				if(parentPanel.AddingCombineButton)
				{
					this.Cursor = Cursors.Cross;
					return;
				}
			}

			// Unselected panels ignore movement entirely, so drag zones and handles apply only to
			// the selected room.
			if(!this.Selected){ return; }


			// Resize: e.X and e.Y are relative to the panel. For left and top drags the edge moves
			// by the offset and the size shrinks by the same amount. For example, Left 100, Width
			// 80 and e.X -10 give Left 90, Width 90.
			if(IsMouseDown && DragMode != DragModes.None)
			{//sizing mode
				this.SuspendLayout();
				switch(DragMode)
				{
					case DragModes.TopLeft:
						{
							this.Bounds = this.sizeToGrid(new Rectangle(this.Left + e.X,
								this.Top + e.Y,this.Width - e.X,this.Height - e.Y), DragMode);
							break;
						}
					case DragModes.TopRight:
						{
							this.Bounds = this.sizeToGrid(new Rectangle(this.Left,
								this.Top + e.Y,e.X,this.Height - e.Y), DragMode);
							break;
						}
					case DragModes.Top:
						{
							this.Bounds = this.sizeToGrid(new Rectangle(this.Left,
								this.Top + e.Y, this.Width, this.Height - e.Y), DragMode);
							break;
						}
					case DragModes.BottomLeft:
						{
							this.Bounds = this.sizeToGrid(new Rectangle(this.Left + e.X,
								this.Top,this.Width - e.X,e.Y + EdgeSize), DragMode);
							break;
						}
					// Right and bottom edges follow the cursor plus EdgeSize. With e.X 70 and
					// EdgeSize 4 the width becomes 74. Each candidate rectangle is snapped by
					// sizeToGrid.
					case DragModes.BottomRight:
						{
							this.Bounds = this.sizeToGrid(new Rectangle(this.Left,
								this.Top,e.X + this.EdgeSize,e.Y + this.EdgeSize), DragMode);
							break;
						}
					case DragModes.Bottom:
						{
							this.Bounds = this.sizeToGrid(new Rectangle(this.Left,
								this.Top,this.Width,e.Y + EdgeSize), DragMode);
							break;
						}
					case DragModes.Left:
						{
							this.Bounds = this.sizeToGrid(new Rectangle(this.Left + e.X,
								this.Top,this.Width - e.X,this.Height), DragMode);
							break;
						}
					case DragModes.Right:
						{
							this.Bounds = this.sizeToGrid(new Rectangle(this.Left,
								this.Top,e.X,this.Height), DragMode);
							break;
						}
				}
				this.ResumeLayout();

			}
			else if(IsMouseDown && DragMode == DragModes.None)
			{//moving mode
				// Move: the cursor in parent coordinates plus the negative grab offset gives the
				// new top-left, which keeps the grab point under the cursor.
				Point pt = new Point();
				pt = this.Parent.PointToClient(Cursor.Position);
				pt.Offset(this.ptMouseDown.X, this.ptMouseDown.Y);

				Rectangle targetRect = new Rectangle(pt.X,pt.Y,this.Width,this.Height);

				// With a canvas, the position is snapped relative to the last snapped location.
				// Without one, the panel follows the cursor freely and ptLastPosition is not
				// updated.
				if(this.ParentCanvas != null)
				{
					this.Bounds = this.ParentCanvas.findClosestGridPosition(this,targetRect, ptLastPosition);
					this.ptLastPosition = this.Bounds.Location;
				}
				else
				{
					this.Bounds = new Rectangle(new Point(targetRect.Left, targetRect.Top), new Size(this.Width,this.Height));
				}

				//need to repaint the room and its siblings so that colors don't overlap weird
				this.Parent.Invalidate();

			}
			else
			{
				// find cursor type and set which gravity to go with it.

				if(e.Y <= this.EdgeSize*2 && e.X <= this.EdgeSize*2)
				{
					this.DragMode = DragModes.TopLeft;
					this.Cursor = Cursors.SizeNWSE;
					this.RefreshControl();
					return;
				}
				else if(e.Y <= this.EdgeSize*2 && e.X >= this.Width - this.EdgeSize*2)
				{
					this.DragMode = DragModes.TopRight;
					this.Cursor = Cursors.SizeNESW;
					this.RefreshControl();
					return;
				}
				else if( e.Y <= this.EdgeSize )
				{
					this.DragMode = DragModes.Top;
					this.Cursor = Cursors.SizeNS;
					this.RefreshControl();
					return;
				}
				else if(e.Y >= this.Height - this.EdgeSize*2 && e.X <= this.EdgeSize*2)
				{
					this.DragMode = DragModes.BottomLeft;
					this.Cursor = Cursors.SizeNESW;
					this.RefreshControl();
					return;
				}
				else if(e.Y >= this.Height - this.EdgeSize*2 && e.X >= this.Width - this.EdgeSize*2)
				{
					this.DragMode = DragModes.BottomRight;
					this.Cursor = Cursors.SizeNWSE;
					this.RefreshControl();
					return;
				}
				else if( e.Y >= this.Height - this.EdgeSize)
				{
					this.DragMode = DragModes.Bottom;
					this.Cursor = Cursors.SizeNS;
					this.RefreshControl();
					return;
				}
				else if( e.X <= this.EdgeSize)
				{
					this.DragMode = DragModes.Left;
					this.Cursor = Cursors.SizeWE;
					this.RefreshControl();
					return;
				}
				else if( e.X >= this.Width - this.EdgeSize )
				{
					this.DragMode = DragModes.Right;
					this.Cursor = Cursors.SizeWE;
					this.RefreshControl();
					return;
				}
				else
				{
					// This is the only hover branch that does not return early; it reaches the
					// RefreshControl call below, as do the resize and move paths.
					this.DragMode = DragModes.None;
					this.Cursor = Cursors.Default;
				}
			}

			this.RefreshControl();
		}

		/// <summary>
		/// Without a parent canvas the requested rectangle is used unchanged. Otherwise the canvas
		/// picks the nearest grid size for the given drag mode.
		/// </summary>
		private Rectangle sizeToGrid(Rectangle targetRect, DragModes dragMode)
		{
			if(this.ParentCanvas == null){ return targetRect; }
			return this.ParentCanvas.findClosestGridSize(this, targetRect, dragMode);
		}

		private void RoomPanel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				if(ShowContextMenu)
				{
					this.createContextMenu();
					// The menu is shown half a cursor height below the click point, in panel
					// coordinates.
					contextMenu.Show(this, new Point(e.Location.X, e.Location.Y + SystemInformation.CursorSize.Height/2));
				}
			}
		}

		private void RoomPanel_Resize(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Clears any drag zone left over from an earlier hover, so a press right after entering
		/// starts a move until MouseMove picks a new zone.
		/// </summary>
		private void RoomPanel_MouseEnter(object sender, System.EventArgs e)
		{
			this.DragMode = DragModes.None;

			RoomLayoutCanvas parentPanel = this.Parent as RoomLayoutCanvas;
			if(parentPanel != null && parentPanel.AddingCombineButton)
			{
				this.Cursor = Cursors.Cross;
			}
			else
			{
				this.Cursor = Cursors.Default;
			}
			this.RefreshControl();
		}

		/// <summary>
		/// Drops the button state on leave, so a drag that leaves the panel stops responding to
		/// MouseMove until the next press.
		/// </summary>
		private void RoomPanel_MouseLeave(object sender, System.EventArgs e)
		{
			if(this.DesignMode){return;}

			this.IsMouseDown = false;
			this.DragMode = DragModes.None;
			this.RefreshControl();
		}
		#endregion

		/// <summary>
		/// Draws eight handles at the corners and edge midpoints. Each handle is an EdgeSize square
		/// outline filled inset by one pixel. The right and bottom positions are fixed offsets
		/// (Width-6, Height-6, Width/2-2) that do not change with EdgeSize. With Width 175, the
		/// right handles start at x 169.
		/// </summary>
		private void drawEdges(Graphics g)
		{
			if(this.DesignMode){return;}

			int offsetX;
			int offsetY;
			int squareOffsetX = 1;
			int squareOffsetY = 1;

			int squareW = this.EdgeSize;
            int squareH = this.EdgeSize;
			int fillW = this.EdgeSize - 1;
			int fillH = this.EdgeSize - 1;

			int paddingLeftX = 1;
			int paddingTopY = 1;
			int paddingRightX = this.Width - 6;
			int paddingBottomY = this.Height - 6;

			//in order of  Top Left, Top Middle, Top Right,
			//	Middle Left, Middle Right,
			//	Bottom Left, Bottom Middle, Bottom Right!!!

			//Top Left
			offsetX = paddingLeftX;
			offsetY = paddingTopY;
			g.DrawRectangle(this.SquarePen, offsetX, offsetY, squareW, squareH);
			g.FillRectangle(this.SquareFillBrush, offsetX + squareOffsetX, offsetY + squareOffsetY, fillW,fillH);

			//Top Middle
			offsetX = this.Width/2 - 2;
			offsetY = paddingTopY;
			g.DrawRectangle(this.SquarePen, offsetX, offsetY, squareW, squareH);
			g.FillRectangle(this.SquareFillBrush, offsetX + squareOffsetX, offsetY + squareOffsetY, fillW, fillH);
				
			//Top Right
			offsetX = paddingRightX;
			offsetY = paddingTopY;
			g.DrawRectangle(this.SquarePen, offsetX, offsetY, squareW, squareH);
			g.FillRectangle(this.SquareFillBrush, offsetX + squareOffsetX, offsetY + squareOffsetY, fillW, fillH);

			//Middle Left
			offsetX = paddingLeftX;
			offsetY = this.Height/2 - 2;
			g.DrawRectangle(this.SquarePen, offsetX, offsetY, squareW, squareH);
			g.FillRectangle(this.SquareFillBrush, offsetX + squareOffsetX, offsetY + squareOffsetY, fillW, fillH);

			//Middle Right
			offsetX = paddingRightX;
			offsetY = this.Height/2 - 2;
			g.DrawRectangle(this.SquarePen, offsetX, offsetY, squareW, squareH);
			g.FillRectangle(this.SquareFillBrush, offsetX + squareOffsetX, offsetY + squareOffsetY, fillW, fillH);

			//Bottom Left
			offsetX = paddingLeftX;
			offsetY = paddingBottomY;
			g.DrawRectangle(this.SquarePen, offsetX, offsetY, squareW, squareH);
			g.FillRectangle(this.SquareFillBrush, offsetX + squareOffsetX, offsetY + squareOffsetY, fillW, fillH);

			//Bottom Middle
			offsetX = this.Width/2 - 2;
			offsetY = paddingBottomY;
			g.DrawRectangle(this.SquarePen, offsetX, offsetY, squareW, squareH);
			g.FillRectangle(this.SquareFillBrush, offsetX + squareOffsetX, offsetY + squareOffsetY, fillW, fillH);

			//Bottom Right
			offsetX = paddingRightX;
			offsetY = paddingBottomY;
			g.DrawRectangle(this.SquarePen, offsetX, offsetY, squareW, squareH);
			g.FillRectangle(this.SquareFillBrush, offsetX + squareOffsetX, offsetY + squareOffsetY,
				fillW, fillH);
		}

		private void RoomPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//Clear the rectangle
			Graphics g = e.Graphics;
			// The white base, then a 45-degree gradient from white to the room color, then
			// centered text, with handles and border drawn on top in that order.
			g.FillRectangle (Brushes.White, this.ClientRectangle);

			//Fill in the rectangle
			Color fromColor = Color.White;
			Brush gradiantBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0,0,this.Width,this.Height),
				fromColor, this.RoomData.getBackroundColor(),45f);
			Rectangle area = new Rectangle(0, 0, this.Width, this.Height);
			g.FillRectangle(gradiantBrush, area);
			//Draw the text
			StringFormat stringFormat = (StringFormat)StringFormat.GenericTypographic.Clone();
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.LineAlignment = StringAlignment.Center;
			Color fontColor = Color.Black;
			g.DrawString(this.RoomData.ToString(), this.Font, new SolidBrush(fontColor), new Rectangle(0, 0, this.Width, this.Height), stringFormat);

			gradiantBrush.Dispose();
			if(this.Selected)
			{
				this.drawEdges(g);
			}

			// The border uses Width-1 and Height-1 because DrawRectangle covers one pixel more
			// than its size, and the full size would lose the right and bottom lines.
			g.DrawRectangle(new System.Drawing.Pen(Color.Black),new Rectangle(0,0,this.Width - 1,this.Height - 1));

		}

		#region Member properties

		public IRoomCanvasSizeControl ParentCanvas
		{
			get{ return _parentCanvas;  }
			set{ _parentCanvas  = value;}
		}


		#endregion

		#region required Form code
		protected override void WndProc(ref Message m)
		{
			base.WndProc (ref m);
		}
		#endregion

		////////////////////////////////////////////////////////////////////////

		protected AnchorStyles MyControlAnchorStyles
		{
			set{ _myControlAnchorStyles = value; }
			get{ return _myControlAnchorStyles; }
		}

		protected virtual int Gap
		{
			get{ return 1; }
		}

		protected bool IsMouseDown
		{
			set { _isMouseDown = value; }
			get { return _isMouseDown; }
		}

		/// <summary>
		/// The attribute only informs the designer. The actual starting value of 4 is set in
		/// Initialize.
		/// </summary>
		[DefaultValue(4)]
		public virtual int EdgeSize
		{
			set { _edgeSize = value; }
			get { return _edgeSize; }
		}

		protected DragModes DragMode
		{
			set { _dragMode = value; }
			get { return _dragMode; }
		}

		/// <summary>
		/// Created on first use and then reused on every paint of the handles, as is
		/// SquareFillBrush below.
		/// </summary>
		protected System.Drawing.Pen SquarePen
		{
			get
			{
				if(_squarePen == null)
				{
					_squarePen = new Pen(Color.Black,1.0f);
				}
				return _squarePen;
			}
		}

		protected Brush SquareFillBrush
		{
			get
			{
				if(_squareFillBrush == null)
				{
					_squareFillBrush = new SolidBrush(Color.White);
				}
				return _squareFillBrush;
			}
		}

		/// <summary>
		/// Refresh repaints synchronously, and Invalidate then queues a further repaint.
		/// </summary>
		protected virtual void RefreshControl()
		{
			this.Refresh();
			this.Invalidate();
		}

		protected virtual void Initialize()
		{
			this.EdgeSize = 4;
			this.IsMouseDown = false;
			this.DragMode = DragModes.None;
			this.RefreshControl();
		}

		/// <summary>
		/// Perform a memberwise clone on the room panel
		/// </summary>
		object ICloneable.Clone()
		{
			return this.MemberwiseClone ();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.DoubleBuffered = true;

			this.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "RoomPanel";
			this.Size = new System.Drawing.Size(175, 184);
			this.MouseLeave += new System.EventHandler(RoomPanel_MouseLeave);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.RoomPanel_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RoomPanel_MouseMove);
			this.MouseClick += new MouseEventHandler(RoomPanel_MouseClick);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RoomPanel_MouseDown);
			this.Resize += new System.EventHandler(RoomPanel_Resize);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RoomPanel_MouseUp);
			this.Move += new System.EventHandler(RoomPanel_Move);
			this.MouseEnter += new System.EventHandler(RoomPanel_MouseEnter);

		this.ResumeLayout(false);

		}
		#endregion

	} //end of panel class: RoomPanel
}
