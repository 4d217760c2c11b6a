using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// All geometry here is in client pixels of this control, with the origin at its top-left
    /// corner, which is also the coordinate space of the child panels' Bounds.
    /// </summary>
    public class RoomLayoutCanvas : PanelEx, IRoomCanvasSizeControl, ICombineCanvasControl
    {
        #region Private Data Members

        /// <summary>
        /// Spacing in pixels between grid lines; findNearestIntersection returns multiples of it,
        /// and twice this value (20) is the minimum room width and height enforced by addRoom and
        /// findClosestGridSize.
        /// </summary>
        public static readonly int GridLineDistance = 10;

        /// <summary>
        /// Fixed drawing area; Rows and Columns divide it by GridLineDistance and
        /// findNearestIntersection clamps snapped points inside it.
        /// </summary>
        public static readonly Size CanvasSize = new Size(521, 461);

        private static readonly Color GridLineColor = Color.LightGray;

        private static readonly Color BackgroundColor = Color.White;

        private static readonly Color RubberbandColor = Color.Black;

        /// <summary>
        /// Static and shared by every canvas for the rubber-band outline, so Paint uses it without
        /// creating or disposing a pen.
        /// </summary>
        private static readonly Pen RubberbandPen = new Pen(new SolidBrush(RubberbandColor));

        public string AControlName;


        /// <summary>
        /// Set by a MouseDown that starts a room outline outside existing rooms and cleared by
        /// MouseUp; Paint draws the rubber band only while it is set.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Arms room drawing; the mouse handlers check it directly or through InRoomEdit, and
        /// MouseUp clears it once a room has been added.
        /// </summary>
        private bool editingRoom;
        /// <summary>
        /// Arms placement of a single combine button; addCombineButtonToCanvas resets it after each
        /// button it creates.
        /// </summary>
        private bool addingCombineButton;

        /// <summary>
        /// Backing list for RoomList; panels stay in it after removal with RoomData.IsSet cleared,
        /// which is why loops over it test IsSet.
        /// </summary>
        private RoomPanels roomList;

        /// <summary>
        /// Grid-snapped corner where the current drag began; Paint and MouseUp pair it with
        /// endingPoint to build the outline rectangle.
        /// </summary>
        private Point startingPoint;
        /// <summary>
        /// Last accepted grid-snapped end corner of the drag; MouseMove leaves it unchanged when
        /// the new corner would make the outline overlap a room, apart from the TopLeft recovery
        /// walk, so the outline keeps its last valid size.
        /// </summary>
        private Point endingPoint;

        private RoomPanel selectedRoom;
        private CombineButton selectedCombine;

        private CombineButtons combineButtonList;

        /// <summary>
        /// Chooses between room editing (RoomLayout) and combine placement (CombineLayout);
        /// selection, event firing and context-menu wiring all branch on it.
        /// </summary>
        private RoomLayoutMode layoutMode;

        private IContainer components;

        #endregion

        #region Events

        /// <summary>
        /// Shared signature of the room events; the argument carries the affected RoomPanel, or
        /// null where no single room applies.
        /// </summary>
        public delegate void RoomEventDelegate(object sender, RoomEventArg e);

        public event RoomEventDelegate OnRoomAdded;
            // Generated when a user adds a room via the canvas (Config Mode only)

        public event RoomEventDelegate OnRoomSelected; // Generated when a room is selected

        public event RoomEventDelegate OnBeforeRoomSelectionClear;
            //Generated before de-selecting the room (e.g., when user clicks the canvas)

        public event RoomEventDelegate OnRoomDeleted; // Generated when a room is deleted

        public event RoomEventDelegate OnRoomsCleared;
            //Generated when all rooms are cleared from the screen (e.g, changing modes)

        public delegate void CombineEventDelegate(object sender, CombineEventArg e);

        public event CombineEventDelegate OnCombineButtonAdded;
            // Generated when a user adds a combine button via the canvas (config mode only)

        public event CombineEventDelegate OnCombineButtonSelected;
            // Generated when a combine button is selected

        #endregion

        #region Constructor

        public RoomLayoutCanvas()
        {
            InitializeComponent();

            // Assigning through the property runs clearRooms first, which returns at once here
            // because the backing field is still null.
            RoomList = new RoomPanels();
            combineButtonList = new CombineButtons();

            // Sets the client area, not only the outer Size given in InitializeComponent, to
            // CanvasSize so the whole grid fits inside any border.
            SetClientSizeCore(CanvasSize.Width, CanvasSize.Height);

            // Enable double buffering and optimized drawing (prevent flicker)
            EnableDoubleBuffering();
        }

        /// <summary>
        /// With UserPaint and AllPaintingInWmPaint the background erase is skipped and all drawing
        /// happens in Paint; UpdateStyles applies the new styles to the existing window.
        /// </summary>
        private void EnableDoubleBuffering()
        {
            SetStyle(
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // Update styles
            UpdateStyles();
        }

        #endregion

        #region Public Properties

        /// <summary>Determines if the user is allowed to add a direct combine button</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool AddingCombineButton
        {
            get { return addingCombineButton; }
            set
            {
                // The cross cursor signals that the next left click in CombineLayout mode places a
                // button.
                addingCombineButton = value;

                if (addingCombineButton)
                    Cursor = Cursors.Cross;
                else
                    Cursor = Cursors.Default;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RoomLayoutMode LayoutMode
        {
            get { return layoutMode; }
            // Changing the mode does not rewire existing rooms: addRoom attaches context-menu
            // handlers, and clearRooms and removeRoomPanel detach them, only while the mode is
            // RoomLayout, so a mode change between adding and removing a room leaves its handler
            // in place.
            set { layoutMode = value; }
        }


        /// <summary>Collection of Room objects on the canvas</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RoomPanels RoomList
        {
            get { return roomList; }
            set
            {
                // Detaches the old panels from the control tree and marks their RoomData as not
                // set before the new list takes over.
                clearRooms();
                roomList = value;
                foreach (RoomPanel room in roomList)
                {
                    // Only rooms whose data is set become child controls; the others stay in the
                    // list as unused slots.
                    if (room.RoomData.IsSet)
                    {
                        Controls.Add(room);
                    }
                }
            }
        }

        public int MaxRooms
        {
            get { return maxRooms; }
            set { maxRooms = value; }
        }

        /// <summary>Currently selected combine button object</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CombineButton SelectedCombine
        {
            set
            {
                if (selectedCombine != null) //has a button already been selected?
                {
                    selectedCombine.Selected = false; //turn off button selection
                }

                selectedCombine = value;

                if (selectedCombine != null)
                {
                    selectedCombine.Selected = true; // turn on button selection
                }

                // Fires even when the new value is null, so handlers see deselection as well as
                // selection.
                if (OnCombineButtonSelected != null)
                {
                    CombineEventArg evt = new CombineEventArg(selectedCombine);
                    OnCombineButtonSelected(this, evt);
                }
            }

            get { return selectedCombine; }
        }


        /// <summary>Set and get the currently selected room</summary>
        public RoomPanel SelectedRoom
        {
            set
            {
                // While a button is armed in CombineLayout, assigning a room places a combine
                // button at the current mouse position, the assigned value is ignored and the
                // selection stays as it was. Outside RoomLayout and that armed case the setter
                // does nothing.
                if (AddingCombineButton && LayoutMode == RoomLayoutMode.CombineLayout)
                {
                    addCombineButton(PointToClient(Cursor.Position));
                }
                else if (layoutMode == RoomLayoutMode.RoomLayout)
                {
                    if (selectedRoom != null && roomList.Count > 0)
                    {
                        selectedRoom.Selected = false;
                    }

                    selectedRoom = value;

                    if (selectedRoom != null)
                    {
                        selectedRoom.Selected = true;
                    }

                    // OnRoomSelected fires for null as well, which in RoomLayout happens when the
                    // bare canvas is clicked, when editing starts or when the last set room is
                    // removed.
                    if (OnRoomSelected != null)
                    {
                        RoomEventArg evt = new RoomEventArg(selectedRoom);
                        OnRoomSelected(this, evt);
                    }
                }
            }

            get { return selectedRoom; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public CombineButtons CombineButtonList
        {
            get { return combineButtonList; }
        }

        /// <summary>Adds a List of Combine buttons to the canvas</summary>
        /// <param name="combines">list of combine objects to add as buttons</param>
        public void loadCombineData(Combines combines)
        {
            // Existing buttons are removed first so the canvas shows exactly the given combines.
            clearCombineButtons();

            foreach (Combine combine in combines)
            {
                // Passing false keeps loaded buttons from being selected or announced through
                // OnCombineButtonAdded.
                addCombineButtonToCanvas(combine, false);
            }
        }

        /// <summary>New Room Color</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color NewRoomColor
        {
            get { return newRoomColor; }
            set { newRoomColor = value; }
        }

        /// <summary>True when editing the room layout</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool EditingRoom
        {
            get { return editingRoom; }
            set
            {
                editingRoom = value;
                if (editingRoom) //if editing rooms, turn off floor panel selection
                {
                    Cursor = Cursors.Cross;
                    // In RoomLayout mode this deselects the current room and raises OnRoomSelected
                    // with null; leaving edit mode only resets the cursor and keeps any selection.
                    SelectedRoom = null;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>Cells needed for each row based on the cell dimensions</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int Rows
        {
            // With the 461-pixel height this is 46, the remainder being dropped by integer
            // division; Paint draws horizontal lines for rows 1 through 45.
            get { return CanvasSize.Height/GridLineDistance; }
        }

        /// <summary>Cells needed for each column based on the cell dimensions</summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int Columns
        {
            // With the 521-pixel width this is 52; Paint draws vertical lines for columns 1
            // through 51.
            get { return CanvasSize.Width/GridLineDistance; }
        }

        #endregion

        #region Private properties

        private int maxRooms = 8;
        private Color newRoomColor = Color.Red;
        /// <summary>
        /// End corner of the last rubber band that was accepted; MouseMove walks back from it when
        /// the mouse corner runs into a room.
        /// </summary>
        private Point ptLastRubberBand = Point.Empty;

        /// <summary>Has the user requested to start editing of the room layout</summary>
        private bool InRoomEdit
        {
            get { return editingRoom; }
        }

        #endregion

        /// <summary>
        /// Clears the highlight on every button and the stored selection without raising
        /// OnCombineButtonSelected.
        /// </summary>
        public void clearButtonSelections()
        {
            foreach (CombineButton combine in CombineButtonList)
            {
                combine.Selected = false;
            }

            selectedCombine = null;
        }

        public void clearCombineButtons()
        {
            // The count is read once because each removeCombineButton call shrinks the list;
            // removing index 0 that many times empties it.
            int combineButtonCount = CombineButtonList.Count;
            for (int combineButton = 0; combineButton < combineButtonCount; combineButton++)
            {
                // Each removal reselects the first remaining button, so OnCombineButtonSelected
                // fires once per button, the last time with null.
                removeCombineButton(CombineButtonList[0]);
            }

            Invalidate();
        }

        public void removeCombineButton(CombineButton button)
        {
            // Handlers are detached before Dispose so the removed button no longer calls back into
            // this canvas.
            button.OnCombineButtonDeleted -= combineButton_OnCombineButtonDeleted;
            button.OnContextMenuClick -= combineButton_OnContextMenuClick;
            Controls.Remove(button);
            CombineButtonList.Remove(button);
            button.Dispose();
            // Selection falls back to the first remaining button, or to null when none remain, and
            // raises OnCombineButtonSelected either way.
            if (CombineButtonList.Count == 0)
            {
                SelectedCombine = null;
            }
            else
            {
                SelectedCombine = CombineButtonList[0];
            }
        }

        private CombineButton addCombineButtonToCanvas(Combine combineData, bool fireAddedEvent)
        {
            CombineButton cmb = new CombineButton(combineData, this);
            cmb.Moveable = true;
            cmb.Visible = true;
            cmb.ShowContextMenu = true;
            // Disarms placement so one armed click yields one button and the cursor returns to
            // default.
            AddingCombineButton = false;
            cmb.BringToFront();

            CombineButtonList.Add(cmb); //store our combine buttons in our list
            Controls.Add(cmb); //all the control to receieve mouse events by passing control
            cmb.OnCombineButtonDeleted += combineButton_OnCombineButtonDeleted;
            cmb.OnContextMenuClick += combineButton_OnContextMenuClick;
            cmb.BringToFront();
            // The new button is selected and announced only when fireAddedEvent is true and a
            // handler is attached; otherwise it is added silently.
            if (OnCombineButtonAdded != null)
            {
                if (fireAddedEvent)
                {
                    SelectedCombine = cmb;
                    CombineEventArg evt = new CombineEventArg(cmb);
                    OnCombineButtonAdded(this, evt);
                }
            }
            return cmb;
        }

        private void combineButton_OnContextMenuClick(object sender, RoomCombineContextMenuEventArg e)
        {
            if (e.MenuVerb == eRoomCombineMenuVerbs.Delete)
            {
                removeCombineButton((CombineButton) sender);
            }
        }

        private CombineButton addCombineButton(Point ptCombineLocation)
        {
            // Centers the button on the click, keeps it inside the control and snaps its top-left
            // corner to the grid.
            ptCombineLocation = normalizeCombinePointToGrid(ptCombineLocation);

            Combine newCombine = new Combine(ptCombineLocation, 1, 1);
            // Links the button to up to two set rooms its rectangle overlaps; each room position
            // defaults to 1 when fewer are found.
            int[] intersectingRooms = getNearestRoomsToRect(new Rectangle(ptCombineLocation.X, ptCombineLocation.Y,
                                                                          CombineButton.ControlWidthDirect,
                                                                          CombineButton.ControlHeightDirect));
            {
                newCombine.Room1 = intersectingRooms[0];
                newCombine.Room2 = intersectingRooms[1];
            }

            return addCombineButtonToCanvas(newCombine, true);
        }

        private void combineButton_OnCombineButtonDeleted(object sender, CombineEventArg e)
        {
            // The event argument, not the sender, identifies which button to remove.
            removeCombineButton(e.Combine);
        }

        public void clearRooms()
        {
            if (roomList == null)
            {
                return;
            }

            // Panels stay in the list; only their control and IsSet flag are cleared, so the list
            // keeps its slots for reuse.
            foreach (RoomPanel room in RoomList)
            {
                if (layoutMode == RoomLayoutMode.RoomLayout)
                {
                    room.OnContextMenuClick -= roomPanel_OnContextMenuClick;

                    // OnRoomsCleared is raised inside the loop with a null room, so in RoomLayout
                    // a handler runs once for each room in the list.
                    if (OnRoomsCleared != null)
                    {
                        RoomEventArg evt = new RoomEventArg(null);
                        OnRoomsCleared(this, evt);
                    }
                }

                Controls.Remove(room);
                room.RoomData.IsSet = false;
            }

            Invalidate();
        }


        /// <summary>
        /// Takes a room off the canvas while its panel stays in RoomList as an unset slot.
        /// </summary>
        public void removeRoomPanel(RoomPanel room)
        {
            if (layoutMode == RoomLayoutMode.RoomLayout)
            {
                room.OnContextMenuClick -= roomPanel_OnContextMenuClick;
            }

            Controls.Remove(room);
            room.RoomData.IsSet = false;

            // Only in RoomLayout does removal move the selection, to the first set room or to
            // null, and raise OnRoomDeleted with the removed panel.
            if (layoutMode == RoomLayoutMode.RoomLayout)
            {
                if (RoomList.getSetCount() == 0)
                {
                    SelectedRoom = null;
                }
                else
                {
                    SelectedRoom = RoomList.getFirstIsSetRoom();
                }

                if (OnRoomDeleted != null)
                {
                    RoomEventArg evt = new RoomEventArg(room);
                    OnRoomDeleted(this, evt);
                }
            }
        }

        public void refreshPanels()
        {
        }

        /// <summary>
        /// Stores a room's panel in RoomList and, for set rooms in RoomLayout mode, shows it with
        /// its context menu. Sizes below two grid cells are widened first: a drag from (20,30) to
        /// (30,40) yields a 9x9 outline after deflation, which becomes 20x20 here.
        /// </summary>
        public RoomPanel addRoom(Room room, bool fireEvent)
        {
            if (room.RoomRect.Width < GridLineDistance*2)
            {
                // Rectangle is a value type, so it is copied, changed and written back through the
                // property.
                Rectangle roomRect = room.RoomRect;
                roomRect.Width = GridLineDistance*2;

                room.RoomRect = roomRect;
            }

            if (room.RoomRect.Height < GridLineDistance*2)
            {
                Rectangle roomRect = room.RoomRect;
                roomRect.Height = GridLineDistance*2;

                room.RoomRect = roomRect;
            }

            RoomPanel pan = new RoomPanel(room, this);
            // Rooms that are not set, and any room outside RoomLayout mode, get a panel that is
            // stored but not shown and has no context menu.
            if (layoutMode == RoomLayoutMode.RoomLayout && room.IsSet)
            {
                pan.ShowContextMenu = true;
                pan.OnContextMenuClick += roomPanel_OnContextMenuClick;
            }

            if (layoutMode == RoomLayoutMode.RoomLayout && room.IsSet)
            {
                Controls.Add(pan);
            }


            // getNextRoomIndex picks the slot; an existing panel there is disposed and replaced,
            // otherwise the new panel is appended.
            int nextRoomIndex = roomList.getNextRoomIndex();
            if (roomList.Count > nextRoomIndex && roomList[nextRoomIndex] != null)
            {
                roomList[nextRoomIndex].Dispose();
                roomList[nextRoomIndex] = null;
                roomList[nextRoomIndex] = pan;
            }
            else
            {
                roomList.Add(pan);
            }

            // Selection and OnRoomAdded happen only when fireEvent is true and a handler is
            // attached; the selection goes through SelectedRoom, so in RoomLayout mode a
            // subscribed OnRoomSelected fires before OnRoomAdded.
            if (OnRoomAdded != null)
            {
                if (fireEvent)
                {
                    SelectedRoom = pan;
                    RoomEventArg evt = new RoomEventArg(pan);
                    OnRoomAdded(this, evt);
                }
            }

            return pan;
        }

        private void roomPanel_OnContextMenuClick(object sender, RoomCombineContextMenuEventArg e)
        {
            if (e.MenuVerb == eRoomCombineMenuVerbs.Delete)
            {
                removeRoomPanel((RoomPanel) sender);
            }
        }

        /// <summary>Adds a given room to the room collection</summary>
        /// <param name="name">Name of the room</param>
        /// <param name="backroundColor">Background color of the room</param>
        /// <param name="roomBounds">Rectangular bounds of the room</param>
        /// <returns>A room panel object</returns>
        public RoomPanel addRoom(string name, Color backroundColor, Rectangle roomBounds)
        {
            // The room is marked set so addRoom shows it, and its OutputNumber is the 1-based form
            // of the slot index that getNextRoomIndex reports at this point.
            Room room = new Room(name, backroundColor, roomBounds) {IsSet = true};
            room.OutputNumber = roomList.getNextRoomIndex() + 1;
            return addRoom(room, true);
        }

        /// <summary>
        /// Builds the whole canvas in an off-screen bitmap and copies it in one call: white
        /// background, grid lines, then the rubber band while a room is being drawn.
        /// </summary>
        private void RoomLayoutCanvas_Paint(object sender, PaintEventArgs e)
        {
            //create off-screen buffer - bitmap
            Bitmap offscreenBitmap = new Bitmap(CanvasSize.Width, CanvasSize.Height);
            Graphics offscreenBuffer = Graphics.FromImage(offscreenBitmap);

            using (SolidBrush backgroundBrush = new SolidBrush(BackgroundColor))
            {
                offscreenBuffer.FillRectangle(backgroundBrush,
                                              new Rectangle(new Point(0, 0), CanvasSize));
            }

            Pen grayPen = new Pen(GridLineColor);
            for (int row = 1; row < Rows; row++)
            {
                // Lines sit one pixel above each multiple of GridLineDistance: row 1 is drawn at
                // y=9 and row 45 at y=449.
                offscreenBuffer.DrawLine(grayPen, 0, (GridLineDistance*row) - 1, CanvasSize.Width,
                                         (GridLineDistance*row) - 1);
            }

            for (int col = 1; col < Columns; col++)
            {
                // Vertical lines follow the same rule: column 1 at x=9 and column 51 at x=509.
                offscreenBuffer.DrawLine(grayPen, (GridLineDistance*col) - 1, 0, (GridLineDistance*col) - 1,
                                         CanvasSize.Height);
            }

            // The outline is drawn only while editing and while a drag that began outside existing
            // rooms is in progress; the deflated size makes up for DrawRectangle covering one
            // pixel more than the rectangle's width and height.
            if (InRoomEdit && mouseDown)
            {
                DragModes dragMode = DragModes.None;
                Rectangle newRectBounds = getRubberBandRect(startingPoint, endingPoint, true, ref dragMode);

                // if the rectangle isn't empty, draw it!
                if (newRectBounds != Rectangle.Empty)
                {
                    offscreenBuffer.DrawRectangle(RubberbandPen, newRectBounds);
                }
            }

            // draw the final thing that we need on the bitmap and paint it!
            e.Graphics.DrawImageUnscaled(offscreenBitmap, 0, 0);
            offscreenBuffer.Dispose();
            grayPen.Dispose();
            offscreenBitmap.Dispose();
        }

        /// <summary>
        /// Turns two corners in any order into a rectangle of positive size, and reports through
        /// dragMode where end lies relative to start. For start (50,80) and end (20,30) the second
        /// branch matches, giving TopLeft and (20,30,30,50), or 29x49 when bDeflate is set.
        /// </summary>
        private Rectangle getRubberBandRect(Point start, Point end, bool bDeflate, ref DragModes dragMode)
        {
            Point boundsPoint = Point.Empty;
            Size boundsSize = new Size(Math.Abs(start.X - end.X), Math.Abs(start.Y - end.Y));

            // The branches overlap on equal coordinates and the first match wins, so a drag with
            // equal X and end above start counts as TopRight.
            if ((start.X <= end.X) && (start.Y >= end.Y))
            {
                boundsPoint = new Point(start.X, end.Y);
                dragMode = DragModes.TopRight;
            }
            else if ((start.X >= end.X) && (start.Y >= end.Y))
            {
                boundsPoint = end;
                dragMode = DragModes.TopLeft;
            }
            else if ((start.X >= end.X) && (start.Y <= end.Y))
            {
                boundsPoint = new Point(end.X, start.Y);
                dragMode = DragModes.BottomLeft;
            }
            else if ((start.X <= end.X) && (start.Y <= end.Y))
            {
                boundsPoint = start;
                dragMode = DragModes.BottomRight;
            }

            // A zero width or height, which includes start equal to end, returns Rectangle.Empty;
            // callers treat that as no outline.
            if (boundsSize.Width > 0 && boundsSize.Height > 0)
            {
                if (bDeflate)
                {
                    // deflate the bounds because we don't draw a line unless it is below and/or to the right 
                    boundsSize.Height -= 1;
                    boundsSize.Width -= 1;
                }

                return new Rectangle(boundsPoint, boundsSize);
            }

            return Rectangle.Empty;
        }

        private static double GetDistance(PointF point1, PointF point2)
        {
            double deltaX = point2.X - point1.X;
            double deltaY = point2.Y - point1.Y;

            return Math.Sqrt(deltaX*deltaX + deltaY*deltaY);
        }

        /// <summary>
        /// Integer division gives the cell that contains the point: (23,37) lies in the 10x10 cell
        /// whose top-left is (20,30).
        /// </summary>
        private Rectangle getCellRectFromPoint(Point cursorPoint)
        {
            int adjustedColumn = cursorPoint.X/GridLineDistance;
            int adjustedRow = cursorPoint.Y/GridLineDistance;

            return new Rectangle(adjustedColumn*GridLineDistance, adjustedRow*GridLineDistance, GridLineDistance,
                                 GridLineDistance);
        }

        /// <summary>
        /// Snaps a point to the closest of its cell's four corners, then clamps it into the canvas.
        /// For (23,37) the corners (20,30), (30,30), (30,40) and (20,40) are about 7.6, 9.9, 7.6
        /// and 4.2 away, so (20,40) is returned; on a tie the earlier corner in the array is kept.
        /// </summary>
        private Point findNearestIntersection(Point cursorPoint)
        {
            Rectangle targetCell = getCellRectFromPoint(cursorPoint);

            Point[] intersections = new Point[4];

            intersections[0] = new Point(targetCell.X, targetCell.Y);
            intersections[1] = new Point(targetCell.Right, targetCell.Top);
            intersections[2] = new Point(targetCell.Right, targetCell.Bottom);
            intersections[3] = new Point(targetCell.Left, targetCell.Bottom);

            Point nearestPoint = intersections[0];
            double nearestDist = GetDistance(cursorPoint, intersections[0]);
            for (int intersectionIndex = 1; intersectionIndex < intersections.Length; intersectionIndex++)
            {
                if (GetDistance(cursorPoint, intersections[intersectionIndex]) < nearestDist)
                {
                    nearestPoint = intersections[intersectionIndex];
                    nearestDist = GetDistance(cursorPoint, intersections[intersectionIndex]);
                }
            }

            // make sure its within the bounds
            if (nearestPoint.X < 0)
            {
                // A negative input, such as a drag past the left edge, can snap to -10; it is
                // clamped to 0 here.
                nearestPoint.X = 0;
            }

            if (nearestPoint.Y < 0)
            {
                nearestPoint.Y = 0;
            }

            // Points at or past the right or bottom edge are pulled back inside, e.g. a snapped x
            // of 530 becomes 520.
            if (nearestPoint.X >= CanvasSize.Width)
            {
                nearestPoint.X = CanvasSize.Width - 1;
            }

            if (nearestPoint.Y >= CanvasSize.Height)
            {
                nearestPoint.Y = CanvasSize.Height - 1;
            }

            return nearestPoint;
        }

        public Rectangle findGridAlignedRect(Rectangle currentRect, Rectangle canidateRect)
        {
            return currentRect;
        }

        /// <summary>
        /// Returns the 1-based list positions of the first two set rooms that intersect targetRect,
        /// each entry defaulting to 1. roomNumber counts every list entry, set or not, so with
        /// rooms [A set, B unset, C set] and a button over A and C the result is {1,3}; over C
        /// alone it is {3,1}.
        /// </summary>
        private int[] getNearestRoomsToRect(Rectangle targetRect)
        {
            int[] combineArray = {1, 1};
            int arrayLocation = 0;
            int roomNumber = 1;
            foreach (RoomPanel room in RoomList)
            {
                if (room.RoomData.IsSet)
                {
                    if (room.Bounds.IntersectsWith(targetRect))
                    {
                        combineArray[arrayLocation] = roomNumber;
                        arrayLocation++;
                        if (arrayLocation == combineArray.Length)
                        {
                            break;
                        }
                    }
                }

                roomNumber++;
            }

            return combineArray;
        }


        public bool getAddingDirectCombine()
        {
            return AddingCombineButton;
        }

        /// <summary>Takes a proposed panel rectangle and aligns it to the closest Grid points available</summary>
        /// <param name="targetRect">Panel location to align to the closest fitting grid</param>
        public Rectangle findClosestGridSize(Control excludePanel, Rectangle targetRect, DragModes sizingMode)
        {
            // Each sizing mode keeps the opposite corner of targetRect fixed as startingPoint and
            // snaps the dragged corner to the grid as endingPoint.
            Point startingPoint = Point.Empty, endingPoint = Point.Empty;

            // Main logic to modifying the rectangle during resize events for snap to grid drawing logic
            if (sizingMode == DragModes.TopLeft)
            {
                startingPoint = new Point(targetRect.Right, targetRect.Bottom);
                endingPoint = findNearestIntersection(new Point(targetRect.Left, targetRect.Top));
            }
            else if (sizingMode == DragModes.Top)
            {
                startingPoint = new Point(targetRect.Left, targetRect.Bottom);
                endingPoint = findNearestIntersection(new Point(targetRect.Right, targetRect.Top));
                // A snapped right edge drops one pixel, so the width matches that of a new room
                // drawn over the same span, whose outline is deflated by one.
                endingPoint.X -= 1;
            }
            else if (sizingMode == DragModes.TopRight)
            {
                startingPoint = new Point(targetRect.Left, targetRect.Bottom);
                endingPoint = findNearestIntersection(new Point(targetRect.Right, targetRect.Top));
                endingPoint.X -= 1;
            }
            else if (sizingMode == DragModes.Right)
            {
                startingPoint = new Point(targetRect.Left, targetRect.Top);
                endingPoint = findNearestIntersection(new Point(targetRect.Right, targetRect.Bottom));
                endingPoint.X -= 1;
                endingPoint.Y -= 1;
            }
            else if (sizingMode == DragModes.BottomRight)
            {
                startingPoint = new Point(targetRect.Left, targetRect.Top);
                // For targetRect (20,30,43,58) the corner (63,88) snaps to (60,90) and becomes
                // (59,89), giving (20,30,39,59) once built without deflation.
                endingPoint = findNearestIntersection(new Point(targetRect.Right, targetRect.Bottom));
                endingPoint.X -= 1;
                endingPoint.Y -= 1;
            }
            else if (sizingMode == DragModes.Bottom)
            {
                startingPoint = new Point(targetRect.Left, targetRect.Top);
                endingPoint = findNearestIntersection(new Point(targetRect.Right, targetRect.Bottom));
                endingPoint.X -= 1;
                endingPoint.Y -= 1;
            }
            else if (sizingMode == DragModes.BottomLeft)
            {
                startingPoint = new Point(targetRect.Right, targetRect.Top);
                endingPoint = findNearestIntersection(new Point(targetRect.Left, targetRect.Bottom));
                endingPoint.Y -= 1;
            }
            else if (sizingMode == DragModes.Left)
            {
                startingPoint = new Point(targetRect.Right, targetRect.Top);
                endingPoint = findNearestIntersection(new Point(targetRect.Left, targetRect.Bottom));
                endingPoint.Y -= 1;
            }

            DragModes dragMode = DragModes.None;

            Rectangle possibleRect = getRubberBandRect(startingPoint, endingPoint, false, ref dragMode);
            // Results narrower or shorter than two cells, overlapping another set room, or leaving
            // the canvas keep the panel's current bounds; a mode not listed above leaves both
            // corners empty, and the resulting zero size also keeps the bounds.
            if (testForOverlap(excludePanel, possibleRect) || possibleRect.Width < GridLineDistance*2 ||
                possibleRect.Height < GridLineDistance*2)
            {
                // return no change            
                return excludePanel.Bounds;
            }
            return possibleRect;
        }

        /// <summary>
        /// Snaps a button location to the grid; if the button would stick out past the right or
        /// bottom edge, that coordinate is replaced with a fixed value.
        /// </summary>
        public Point findClosestGridPosition(Point combineButtonLocation)
        {
            Point nearestIntersection = findNearestIntersection(combineButtonLocation);
            if (nearestIntersection.X + CombineButton.ControlWidthDirect > Width)
            {
                // too close to the edge!
                nearestIntersection.X = 460;
            }
            if (nearestIntersection.Y + CombineButton.ControlHeightDirect > Height)
            {
                // too close to the edge!
                nearestIntersection.Y = 440;
            }
            return nearestIntersection;
        }

        /// <summary>Sets the room's position to the closest point on the grid (floating control size)</summary>
        /// <param name="excludePanel">The panel to align to the grid</param>
        public Rectangle findClosestGridPosition(Control excludePanel, Rectangle targetRect, Point ptLastPosition)
        {
            // Tries three candidates in order: the snapped top-left with the panel's size, then
            // the previous X with the snapped Y, then the snapped X with the previous Y. A dragged
            // panel can thus still slide along one axis while blocked on the other; if all three
            // overlap it stays where it is.
            Point nearestIntersection = findNearestIntersection(new Point(targetRect.Left, targetRect.Top));

            Rectangle testRect1 = new Rectangle(nearestIntersection, excludePanel.Size);
            if (!testForOverlap(excludePanel, testRect1))
            {
                return testRect1;
            }

            Rectangle testRect2 = new Rectangle(ptLastPosition.X, nearestIntersection.Y, excludePanel.Width,
                                                excludePanel.Height);
            if (!testForOverlap(excludePanel, testRect2))
            {
                return testRect2;
            }

            // else go on to test the next possible rect downward (on the Y axis)
            Rectangle testRect3 = new Rectangle(nearestIntersection.X, ptLastPosition.Y, excludePanel.Width,
                                                excludePanel.Height);
            if (!testForOverlap(excludePanel, testRect3))
            {
                return testRect3;
            }

            // return back the current location & no change if all other tests fail!
            return excludePanel.Bounds;
        }

        /// <summary>
        /// True when targetRect intersects any set room other than excludePanel, or is not fully
        /// inside the canvas; a null excludePanel tests against every room.
        /// </summary>
        public bool testForOverlap(Control excludePanel, Rectangle targetRect)
        {
            bool overlapping = false;

            foreach (RoomPanel room in RoomList)
            {
                if (!room.Equals(excludePanel))
                {
                    if (room.RoomData.IsSet)
                    {
                        Rectangle roomBounds = room.Bounds;
                        if (roomBounds.IntersectsWith(targetRect))
                        {
                            overlapping = true;
                            break;
                        }
                    }
                }
            }

            // The canvas test uses this control's width and height with origin 0,0, the same
            // coordinates as the child bounds.
            Rectangle roomLayout = new Rectangle(0, 0, Bounds.Width, Bounds.Height);
            if (!overlapping)
            {
                // Deal with room layouts off the layout!
                if (!roomLayout.Contains(targetRect))
                {
                    overlapping = true;
                }
            }


            return overlapping;
        }

        /// <summary>
        /// Point variant: true when the point lies inside any set room; used to refuse starting an
        /// outline on top of a room and to show the No cursor.
        /// </summary>
        public bool testForOverlap(Point cursorPos)
        {
            bool contains = false;
            foreach (RoomPanel room in RoomList)
            {
                if (room.RoomData.IsSet)
                {
                    Rectangle roomBounds = room.Bounds;
                    if (roomBounds.Contains(cursorPos))
                    {
                        contains = true;
                        break;
                    }
                }
            }

            return contains;
        }


        /// <summary>
        /// A left press starts a room outline only in room-edit mode, in RoomLayout and outside
        /// existing rooms; in CombineLayout with a button armed it places a button instead.
        /// </summary>
        private void RoomLayoutCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && EditingRoom && (LayoutMode == RoomLayoutMode.RoomLayout))
            {
                Point ptMouse = new Point(e.X, e.Y);
                bool found = testForOverlap(ptMouse);
                if (found == false)
                {
                    mouseDown = true;
                    // The start corner is snapped at once, so every outline begins on a grid
                    // intersection.
                    startingPoint = findNearestIntersection(ptMouse);
                    ptLastRubberBand = startingPoint;
                }
            }
            else if ((e.Button == MouseButtons.Left) && AddingCombineButton &&
                     LayoutMode == RoomLayoutMode.CombineLayout)
            {
                // The position is read from the screen cursor and converted to client coordinates
                // instead of being taken from the event arguments.
                Point ptLocationToClick = Cursor.Position;
                Point ptClientCoordinate = PointToClient(ptLocationToClick);

                addCombineButton(ptClientCoordinate);
            }
        }


        /// <summary>
        /// For a click at (x,y) the button's top-left starts at (x minus half its width, y minus
        /// half its height), is clamped between 0 and Width or Height minus the button size, and is
        /// then snapped with findNearestIntersection.
        /// </summary>
        private Point normalizeCombinePointToGrid(Point mousePosition)
        {
            mousePosition.X -= (CombineButton.ControlWidthDirect/2);
            mousePosition.Y -= (CombineButton.ControlHeightDirect/2);

            if (mousePosition.X < 0)
            {
                mousePosition.X = 0;
            }

            if ((mousePosition.X + CombineButton.ControlWidthDirect) > Width)
            {
                mousePosition.X = Width - CombineButton.ControlWidthDirect;
            }


            if (mousePosition.Y < 0)
            {
                mousePosition.Y = 0;
            }

            if ((mousePosition.Y + CombineButton.ControlHeightDirect) > Height)
            {
                mousePosition.Y = Height - CombineButton.ControlHeightDirect;
            }

            return findNearestIntersection(mousePosition);
        }

        private void RoomLayoutCanvas_MouseMove(object sender, MouseEventArgs e)
        {

                // This first block only sets the cursor: while editing with no button held it
                // shows Cross over free space and No over a room.
                Point ptMouse = new Point(e.X, e.Y);
                if (InRoomEdit && e.Button == MouseButtons.None)
                {
                    if (testForOverlap(ptMouse) == false)
                    {
                        Cursor = Cursors.Cross;
                    }
                    else
                    {
                        Cursor = Cursors.No;
                    }
                }
                else if (AddingCombineButton)
                {
                    Cursor = Cursors.Cross;
                }
                else
                {
                    Cursor = Cursors.Default;
                }


                // While dragging in edit mode the end corner follows the snapped mouse position as
                // long as the outline stays clear; otherwise endingPoint keeps its last value and
                // no repaint is requested, except for the TopLeft recovery below.
                if (InRoomEdit && (e.Button == MouseButtons.Left))
                {
                    Cursor = Cursors.Cross;
                    DragModes dragMode = DragModes.None;

                    Point nearestIntersection = findNearestIntersection(ptMouse);
                    Rectangle newRectBounds = getRubberBandRect(startingPoint, nearestIntersection, true, ref dragMode);

                    if (testForOverlap(null, newRectBounds))
                    {
                        // Collects the rooms the blocked outline runs into; only a TopLeft drag,
                        // with the mouse above and left of the start, tries to recover a shorter
                        // outline.
                        List<IntersectingRoom> intRooms = getIntersectingRooms(newRectBounds, null,
                                                                               nearestIntersection, dragMode);
                        Console.WriteLine("intRooms.Count={0}", intRooms.Count);
                        if (intRooms.Count > 0 && dragMode == DragModes.TopLeft)
                        {
                            // Need to adjust as we are creating a new point on a inbetween iteration
                            Point testPoint = new Point(ptLastRubberBand.X, ptLastRubberBand.Y);
                            Point originalPoint = new Point(nearestIntersection.X, nearestIntersection.Y);

                            bool xpointreached = false, ypointreached = false;
                            // With the 10-pixel grid the step is 6 pixels.
                            int diagnoaldirection = (GridLineDistance/2) + 1; // can't be 10 or greater...
                            // The walk starts at the last accepted corner and moves both
                            // coordinates toward the mouse corner by one step per pass. An axis is
                            // marked reached, and its step undone, when it passes the mouse
                            // coordinate or the point lands inside an intersecting room; the loop
                            // ends as soon as either axis is marked. With last corner (100,100)
                            // and mouse corner (60,60) the point visits (94,94), (88,88) and so
                            // on.
                            while (!xpointreached && !ypointreached)
                            {
                                if (!xpointreached)
                                {
                                    // decrement it to see if we still fall within a room....
                                    testPoint.X -= diagnoaldirection;
                                    if (testPoint.X < originalPoint.X)
                                    {
                                        // All the way over on the X axis...
                                        xpointreached = true;
                                        // align to the right grid line
                                        testPoint.X += diagnoaldirection;
                                    }
                                    else
                                    {
                                        // decrement it to be on the right!
                                        foreach (IntersectingRoom intersectedRoom in intRooms)
                                        {
                                            Rectangle intRect = intersectedRoom.RectRoom;
                                            if (intRect.Contains(testPoint))
                                            {
                                                xpointreached = true;
                                                // align to the right grid line
                                                testPoint.X += diagnoaldirection;
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (!ypointreached)
                                {
                                    // decrement it to see if we still fall within a room....
                                    testPoint.Y -= diagnoaldirection;
                                    if (testPoint.Y < originalPoint.Y)
                                    {
                                        // All the way over on the Y axis...
                                        ypointreached = true;
                                        // align to the right grid line
                                        testPoint.Y += diagnoaldirection;
                                    }
                                    else
                                    {
                                        // decrement it to be on the right!
                                        foreach (
                                            IntersectingRoom intersectedRoom in
                                                intRooms.Where(intersectedRoom =>
                                                               intersectedRoom.RectRoom.Contains(testPoint)))
                                        {
                                            ypointreached = true;
                                            // align to the right grid line
                                            testPoint.Y += diagnoaldirection;
                                            break;
                                        }
                                    }
                                }
                            }

                            // realign this to the grid
                            testPoint = findNearestIntersection(testPoint);
                            // The walked point is snapped again and paired with the blocked
                            // outline's bottom-right; only if that rectangle is clear does the
                            // point become the new end corner and trigger a repaint.
                            Rectangle currentRect = Rectangle.FromLTRB(testPoint.X, testPoint.Y, newRectBounds.Right,
                                                                       newRectBounds.Bottom);
                            Console.WriteLine("X & Y reached = {0}", currentRect);
                            if (!testForOverlap(null, currentRect))
                            {
                                // On an X or Y axis overlap...
                                nearestIntersection = findNearestIntersection(currentRect.Location);
                                endingPoint = testPoint;
                                ptLastRubberBand = endingPoint;
                                Invalidate();
                                return;
                            }
                        }
                    }
                    else
                    {
                        // The outline is clear, so the snapped corner is accepted and the repaint
                        // lets Paint draw the new outline.
                        endingPoint = nearestIntersection;
                        ptLastRubberBand = endingPoint;
                        Invalidate();
                    }
                }
        }

        /// <summary>
        /// Wraps each set room other than excludePanel whose bounds intersect targetRect in an
        /// IntersectingRoom, together with the outline, end point and drag mode.
        /// </summary>
        private List<IntersectingRoom> getIntersectingRooms(Rectangle targetRect, Control excludePanel,
                                                            Point ptEnd, DragModes dragMode)
        {
            List<IntersectingRoom> intersectionMap = new List<IntersectingRoom>();
            foreach (RoomPanel room in RoomList)
            {
                //if a rect is passed in to exclude from the test match the room and skip it...
                if (!room.Equals(excludePanel))
                {
                    if (room.RoomData.IsSet)
                    {
                        Rectangle roomBounds = room.Bounds;
                        if (roomBounds.IntersectsWith(targetRect))
                        {
                            IntersectingRoom intRoom = new IntersectingRoom(targetRect, roomBounds, ptEnd, dragMode);
                            intersectionMap.Add(intRoom);
                        }
                    }
                }
            }
            return intersectionMap;
        }

        private Rectangle findClosestFit(Rectangle newRect)
        {
            Rectangle newPos = new Rectangle(newRect.Location, newRect.Size);
            int testNum = 0;

            while (testForOverlap(null, newPos))
            {
                testNum++;
                if (testNum > 3)
                {
                    testNum = 0;
                }
            }

            return newPos;
        }

        private void RoomLayoutCanvas_MouseUp(object sender, MouseEventArgs e)
        {
                // Ends the drag and builds the deflated outline from the two stored corners; a
                // zero-size outline shows an error box instead of adding a room.
                if ((e.Button == MouseButtons.Left) && EditingRoom)
                {
                    mouseDown = false;

                    DragModes eDragMode = DragModes.None;
                    Rectangle rect = getRubberBandRect(startingPoint, endingPoint, true, ref eDragMode);

                    // if rectangle doesn't exist well.. tell the user that!
                    if (rect.Width == 0 || rect.Height == 0)
                    {
                        string message = "There was an error adding this room.  Please draw the room larger.";
                        string caption = ResourceMgr.getResString(ResourceStringName.AppFullName);

                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Adds the room with the event flag set, so addRoom may select and
                        // announce it, then leaves edit mode, which only resets the cursor.
                        addRoom("Unnamed", NewRoomColor, rect);
                        EditingRoom = false;
                    }

                    // Two pixels of margin make sure the outline's edge pixels are repainted.
                    rect.Inflate(2, 2);
                    Invalidate(rect);

                    // All corners are reset so the next drag starts from a clean state.
                    ptLastRubberBand = Point.Empty;
                    startingPoint = Point.Empty;
                    endingPoint = Point.Empty;
                }
        }

        private void RoomLayoutCanvas_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click on the canvas itself in RoomLayout, outside edit mode, deselects the
            // room after passing the old selection to OnBeforeRoomSelectionClear.
            if ((e.Button == MouseButtons.Left) && (LayoutMode == RoomLayoutMode.RoomLayout) && !InRoomEdit)
            {
                if (OnBeforeRoomSelectionClear != null)
                {
                    RoomEventArg evt = new RoomEventArg(SelectedRoom);
                    OnBeforeRoomSelectionClear(this, evt);
                }
                SelectedRoom = null;
            }
        }

        #region IDisposable members

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Sets the same 521x461 size as CanvasSize and wires the paint and mouse handlers that
        /// drive drawing and editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.DoubleBuffered = true;
            this.Name = "RoomLayoutCanvas";
            this.Size = new System.Drawing.Size(521, 461);

            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RoomLayoutCanvas_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RoomLayoutCanvas_MouseMove);
            this.MouseClick += new MouseEventHandler(RoomLayoutCanvas_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RoomLayoutCanvas_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RoomLayoutCanvas_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
