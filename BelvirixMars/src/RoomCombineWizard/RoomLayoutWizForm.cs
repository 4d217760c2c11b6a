/*
 * Runs a four-page wizard over one set of room combine settings: rooms, direct combines, indirect
 * combines and microphone assignment. While the user works, the edits live in the controls: the
 * room layout canvas holds rooms and combine buttons, the indirect combine list holds its
 * combines, and the matrix holds input assignments. They are copied back into roomCombineData only
 * by Next on the last page, except for the input assignments, which Back from that page also
 * stores. The canvas is shared by the first two pages and is moved between them as each page is
 * shown. Deleting a room also removes every combine that names its output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.RoomCombineWizard
{
    /// <summary>
    /// Room combine wizard: lays out the rooms on the room layout canvas, places the direct
    /// combine buttons between adjacent rooms, lists the indirect (non-adjacent) combines and
    /// assigns the microphone inputs to rooms. It edits the RoomCombineData it is given and
    /// returns it (RoomCombineData) with DialogResult.OK when the user finishes.
    /// </summary>
    public partial class RoomLayoutWizForm : System.Windows.Forms.Form
    {
        #region private fields
        /// <summary>
        /// The room colours the control panel can show (RoomCombineData.getPanelColorFromRoomColor),
        /// in the order new rooms take them.
        /// </summary>
        private static readonly Color[] roomColors = {
            Color.Red,
            Color.Orange,
            Color.Yellow,
            Color.FromArgb(255, 0, 255, 0),
            Color.FromArgb(255, 0, 255, 255),
            Color.FromArgb(255, 0, 165, 255),
            Color.FromArgb(255, 165, 0, 255),
            Color.FromArgb(255, 255, 165, 255)
        };
        /// <summary>
        /// The colour combo box gets these names in this order, so an item's index is also its
        /// index in roomColors. Both arrays must keep the same length and order.
        /// </summary>
        private static readonly string[] roomColorNames = {
            "Red", "Orange", "Yellow", "Green", "Cyan", "Blue", "Purple", "Pink"
        };

        /// <summary>
        /// Its RoomData, DirectCombines, IndirectCombines and PagingInput are read only while the
        /// form is being built, and are written back only on Finish.
        /// </summary>
        private RoomCombineData roomCombineData;
        /// <summary>
        /// Read once. It fills the paging combo after the "None" item and is also used as the
        /// matrix column labels.
        /// </summary>
        private string[] inputLabels;
        /// <summary>
        /// True while showSelectedRoom fills the name box and colour combo. Without it, their
        /// change handlers would write those values back to the selected room, for example the
        /// empty text set when nothing is selected.
        /// </summary>
        private bool loadingRoom = false;
        #endregion

        #region constructors
        /// <summary>
        /// The canvas event handlers are attached only after the stored rooms and combines are
        /// loaded. Loading therefore does not reach roomLayoutCanvas_OnRoomAdded, which would
        /// replace each stored room's colour with the default for its output number.
        /// </summary>
        public RoomLayoutWizForm(RoomCombineData roomCombineData, ConfigData configData)
        {
            InitializeComponent();

            this.roomCombineData = roomCombineData;

            foreach (string colorName in roomColorNames)
            {
                cboRoomColor.Items.Add(colorName);
            }

            // Every room slot gets a panel, in output order, so a panel's place in the list is its
            // output number less one; only set rooms are shown.
            roomLayoutCanvas.LayoutMode = RoomLayoutMode.RoomLayout;
            roomLayoutCanvas.MaxRooms = RoomCombineData.MaximumRooms;
            foreach (Room room in roomCombineData.RoomData)
            {
                roomLayoutCanvas.addRoom(room, false);
            }
            roomLayoutCanvas.loadCombineData(roomCombineData.DirectCombines);
            roomLayoutCanvas.SelectedRoom = null;

            roomLayoutCanvas.OnRoomAdded += new RoomLayoutCanvas.RoomEventDelegate(roomLayoutCanvas_OnRoomAdded);
            roomLayoutCanvas.OnRoomSelected += new RoomLayoutCanvas.RoomEventDelegate(roomLayoutCanvas_OnRoomSelected);
            roomLayoutCanvas.OnRoomDeleted += new RoomLayoutCanvas.RoomEventDelegate(roomLayoutCanvas_OnRoomDeleted);
            roomLayoutCanvas.OnCombineButtonAdded += new RoomLayoutCanvas.CombineEventDelegate(roomLayoutCanvas_OnCombineButtonAdded);

            // The indirect combines are edited in place by the list control.
            nonAdjacentRoomCombine.CombineList = roomCombineData.IndirectCombines;

            // Inputs 1 to 8 are the microphone inputs; the paging input is one of them or none.
            inputLabels = configData.getChannelLabelList(ConfigData.inputStart, ConfigData.mediaInputStart - 1, "IN");
            cboPagingInput.Items.Add("None");
            cboPagingInput.Items.AddRange(inputLabels);
            // Index 0 is "None" and index n is the nth input label, so PagingInput 3 selects the
            // third microphone input. A stored value outside 0 to the label count makes the
            // ComboBox setter throw.
            cboPagingInput.SelectedIndex = roomCombineData.PagingInput;

            // Starts with no room selected, so the name, colour and delete controls are disabled.
            showSelectedRoom(null);
        }
        #endregion

        #region public properties
        /// <summary>
        /// The room combine data as edited; complete once the user has finished the wizard.
        /// </summary>
        public RoomCombineData RoomCombineData
        {
            get { return roomCombineData; }
        }
        #endregion

        #region wizard navigation
        /// <summary>
        /// Runs each time a page appears and rebuilds that page from the current state, so rooms
        /// added or deleted on an earlier page show up on later pages.
        /// </summary>
        private void wizardControl_PageShown(object sender, WizardForm.EventNextArgs e)
        {
            if (sender == pageMicAssign)
                wizardControl.NextText = "&Finish";
            else
                wizardControl.NextText = "&Next >";

            if (sender == pageRooms)
            {
                showCanvas(pageRooms, RoomLayoutMode.RoomLayout);
            }
            else if (sender == pageDirectCombines)
            {
                showCanvas(pageDirectCombines, RoomLayoutMode.CombineLayout);
                showDirectCombineCount();
            }
            else if (sender == pageIndirectCombines)
            {
                loadRoomComboBoxes();
            }
            else if (sender == pageMicAssign)
            {
                loadMicAssignMatrix();
            }
        }

        /// <summary>
        /// Each page's pending canvas mode is switched off when the user leaves it, so the canvas
        /// is not still adding or editing when it reappears elsewhere.
        /// </summary>
        private void wizardControl_Next(object sender, WizardForm.EventNextArgs e)
        {
            if (sender == pageRooms)
            {
                if (roomLayoutCanvas.EditingRoom)
                    roomLayoutCanvas.EditingRoom = false;
            }
            else if (sender == pageDirectCombines)
            {
                roomLayoutCanvas.AddingCombineButton = false;
            }
            else if (sender == pageMicAssign)
            {
                // No further page is stepped to. Setting DialogResult closes the form when it is
                // shown with ShowDialog.
                e.Step = 0;
                // Rooms and direct combines are read from the canvas panels, which hold every edit
                // made on the first two pages.
                roomCombineData.RoomData = roomLayoutCanvas.RoomList.getRoomDataList();
                roomCombineData.DirectCombines = roomLayoutCanvas.CombineButtonList.getCombineDataList();
                roomCombineData.IndirectCombines = nonAdjacentRoomCombine.CombineList;
                roomCombineData.InputRoomAssign = roomCombineRoomMicAssignMatrix.getMatrixValues();
                roomCombineData.PagingInput = cboPagingInput.SelectedIndex;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Going back has to end combine placement just as Next does. The matrix values are kept
        /// because loadMicAssignMatrix rebuilds the matrix from roomCombineData.InputRoomAssign.
        /// </summary>
        private void wizardControl_Back(object sender, WizardForm.EventNextArgs e)
        {
            if (sender == pageDirectCombines)
            {
                roomLayoutCanvas.AddingCombineButton = false;
            }
            else if (sender == pageMicAssign)
            {
                // Kept, so the matrix shows them again when the page comes back.
                roomCombineData.InputRoomAssign = roomCombineRoomMicAssignMatrix.getMatrixValues();
            }
        }

        /// <summary>
        /// Nothing is copied from the controls, so only the input assignments saved by Back can
        /// have changed in roomCombineData.
        /// </summary>
        private void wizardControl_Cancel(object sender, WizardForm.EventWizardCancelArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The rooms page and the direct combines page share the canvas: it moves to the page
        /// shown. Rooms can be moved, sized and deleted only in room layout; in combine layout the
        /// room selection is cleared and the rooms' menus are off.
        /// </summary>
        private void showCanvas(WizardPageBase page, RoomLayoutMode layoutMode)
        {
            // Any room edit or button placement in progress ends before the canvas changes page.
            roomLayoutCanvas.EditingRoom = false;
            roomLayoutCanvas.AddingCombineButton = false;
            // For combine layout, the selection is cleared while the canvas is still in room
            // layout, and the mode is switched only afterwards.
            if (layoutMode == RoomLayoutMode.CombineLayout)
            {
                roomLayoutCanvas.LayoutMode = RoomLayoutMode.RoomLayout;
                roomLayoutCanvas.SelectedRoom = null;
            }
            roomLayoutCanvas.LayoutMode = layoutMode;
            foreach (RoomPanel room in roomLayoutCanvas.RoomList)
            {
                room.ShowContextMenu = (layoutMode == RoomLayoutMode.RoomLayout);
            }
            // Adding the canvas to this page's Controls takes it out of its previous parent,
            // because a WinForms control has only one parent.
            page.Controls.Add(roomLayoutCanvas);
        }
        #endregion

        #region rooms page
        /// <summary>
        /// Only rooms that are set are counted, so a deleted room frees its slot for a new one.
        /// </summary>
        private void cmdAddRoom_Click(object sender, EventArgs e)
        {
            // A ninth room would take the place of the first (RoomPanels.getNextRoomIndex).
            if (roomLayoutCanvas.RoomList.getSetCount() >= RoomCombineData.MaximumRooms)
            {
                showMessage(string.Format("There are already {0} rooms. Delete a room before adding another.", RoomCombineData.MaximumRooms));
                return;
            }
            // Puts the canvas into room editing. Next from the rooms page turns this off again, as
            // does showCanvas.
            roomLayoutCanvas.EditingRoom = true;
        }

        private void cmdDeleteRoom_Click(object sender, EventArgs e)
        {
            if (roomLayoutCanvas.SelectedRoom == null)
            {
                showMessage("Please select the room to delete.");
                return;
            }
            // Asks the user first; the canvas then removes the room (OnRoomDeleted).
            roomLayoutCanvas.SelectedRoom.injectOnDeleteEvent();
        }

        private void roomLayoutCanvas_OnRoomAdded(object sender, RoomEventArg e)
        {
            int outputNumber = e.Room.RoomData.OutputNumber;
            // The default colour follows the output number. Output 1 gives index 0 (Red) and
            // output 4 gives index 3 (green). The modulo keeps the index inside the eight colours,
            // so output 9 would wrap back to Red.
            e.Room.RoomColor = roomColors[(outputNumber - 1) % roomColors.Length];
            showSelectedRoom(e.Room);
        }

        private void roomLayoutCanvas_OnRoomSelected(object sender, RoomEventArg e)
        {
            showSelectedRoom(e.Room);
        }

        /// <summary>
        /// A deleted room takes its combines with it, direct and indirect.
        /// </summary>
        private void roomLayoutCanvas_OnRoomDeleted(object sender, RoomEventArg e)
        {
            int outputNumber = e.Room.RoomData.OutputNumber;

            // Linked buttons are gathered first and removed afterwards, so the button list is not
            // changed while it is being enumerated. A button is linked if either of its room
            // fields matches the deleted output number.
            List<CombineButton> linkedButtons = new List<CombineButton>();
            foreach (CombineButton button in roomLayoutCanvas.CombineButtonList)
            {
                if (button.Room1 == outputNumber || button.Room2 == outputNumber)
                {
                    linkedButtons.Add(button);
                }
            }
            foreach (CombineButton button in linkedButtons)
            {
                roomLayoutCanvas.removeCombineButton(button);
            }

            nonAdjacentRoomCombine.CombineList.RemoveLinkedRoomItems(outputNumber);
            // Assigning the property again runs its setter a second time with the edited list.
            nonAdjacentRoomCombine.CombineList = nonAdjacentRoomCombine.CombineList;

            // Repaints the canvas so that removed buttons disappear.
            roomLayoutCanvas.Invalidate();
        }

        private void showSelectedRoom(RoomPanel room)
        {
            loadingRoom = true;
            if (room == null)
            {
                txtRoomName.Text = "";
                cboRoomColor.SelectedIndex = -1;
            }
            else
            {
                txtRoomName.Text = room.RoomText;
                // Colours are compared by ToArgb because Color.Equals also compares names, so
                // Color.Red is not equal to an identical FromArgb value. A colour outside the
                // palette gives -1, which clears the combo selection.
                cboRoomColor.SelectedIndex = Array.FindIndex(roomColors,
                    delegate(Color color) { return color.ToArgb() == room.RoomColor.ToArgb(); });
            }
            txtRoomName.Enabled = (room != null);
            cboRoomColor.Enabled = (room != null);
            cmdDeleteRoom.Enabled = (room != null);
            loadingRoom = false;
        }

        private void txtRoomName_TextChanged(object sender, EventArgs e)
        {
            // Edits go straight to the selected panel. Nothing is copied while showSelectedRoom is
            // filling the box.
            if (!loadingRoom && roomLayoutCanvas.SelectedRoom != null)
            {
                roomLayoutCanvas.SelectedRoom.RoomText = txtRoomName.Text;
            }
        }

        private void cboRoomColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the combo is cleared, and that value must not be used to
            // index roomColors.
            if (!loadingRoom && roomLayoutCanvas.SelectedRoom != null && cboRoomColor.SelectedIndex >= 0)
            {
                roomLayoutCanvas.SelectedRoom.RoomColor = roomColors[cboRoomColor.SelectedIndex];
            }
        }
        #endregion

        #region direct combines page
        private void cmdAddDirectCombine_Click(object sender, EventArgs e)
        {
            // The limit is checked against the current canvas buttons and indirect list before
            // placement mode is entered. A full set of combines never reaches the canvas.
            if (RoomCombineData.AreRoomCombinesMaxed(eCombineType.direct, nonAdjacentRoomCombine.CombineList,
                roomLayoutCanvas.CombineButtonList.getCombineDataList()))
            {
                showMessage(string.Format("All {0} combines are in use.", RoomCombineData.MaximumTotalCombines));
                return;
            }
            // Fewer than two set rooms leaves no border that a button could lie across.
            if (roomLayoutCanvas.RoomList.getSetCount() < 2)
            {
                showMessage("A combine needs two rooms. Add the rooms first.");
                return;
            }
            roomLayoutCanvas.AddingCombineButton = true;
        }

        /// <summary>
        /// A direct combine button must lie across the border of two rooms; one that does not is
        /// taken off again.
        /// </summary>
        private void roomLayoutCanvas_OnCombineButtonAdded(object sender, CombineEventArg e)
        {
            // Counts set rooms whose bounds intersect the button's bounds. A button lying wholly
            // inside one room counts 1 and is removed. A button touching three rooms at a corner
            // counts 3 and is kept.
            int touchingRooms = 0;
            foreach (RoomPanel room in roomLayoutCanvas.RoomList)
            {
                if (room.RoomData.IsSet && room.Bounds.IntersectsWith(e.Combine.Bounds))
                {
                    touchingRooms++;
                }
            }
            if (touchingRooms < 2)
            {
                roomLayoutCanvas.removeCombineButton(e.Combine);
                showMessage("Place the combine button on the border between two rooms.");
            }
            // Updated whether the button was kept or removed.
            showDirectCombineCount();
        }

        private void showDirectCombineCount()
        {
            lblDirectCombineCount.Text = string.Format("Direct combines: {0}\nIndirect combines: {1}\nMaximum in all: {2}",
                roomLayoutCanvas.CombineButtonList.Count, nonAdjacentRoomCombine.CombineList.Count, RoomCombineData.MaximumTotalCombines);
        }
        #endregion

        #region indirect combines page
        /// <summary>
        /// Both lists offer the rooms that are set, by their long name.
        /// </summary>
        private void loadRoomComboBoxes()
        {
            // Refilled on every visit so that deleted rooms disappear and new rooms appear. The
            // items are Room objects, and cmdAddIndirectCombine_Click casts SelectedItem back to
            // Room.
            cboCombineRoom1.Items.Clear();
            cboCombineRoom2.Items.Clear();
            foreach (RoomPanel room in roomLayoutCanvas.RoomList)
            {
                if (room.RoomData.IsSet)
                {
                    cboCombineRoom1.Items.Add(room.RoomData);
                    cboCombineRoom2.Items.Add(room.RoomData);
                }
            }
            if (cboCombineRoom1.Items.Count > 0)
                cboCombineRoom1.SelectedIndex = 0;
            // The second list defaults to the second room so the two defaults differ. With only
            // one room it stays unselected, and adding is refused.
            if (cboCombineRoom2.Items.Count > 1)
                cboCombineRoom2.SelectedIndex = 1;
        }

        private void cmdAddIndirectCombine_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when a list has no selection, and that case is caught below.
            Room room1 = (Room)cboCombineRoom1.SelectedItem;
            Room room2 = (Room)cboCombineRoom2.SelectedItem;

            // Rooms are compared by output number, so choosing the same room in both lists is
            // refused.
            if (room1 == null || room2 == null || room1.OutputNumber == room2.OutputNumber)
            {
                showMessage("Please select two different rooms.");
                return;
            }
            if (RoomCombineData.AreRoomCombinesMaxed(eCombineType.Indirect, nonAdjacentRoomCombine.CombineList,
                roomLayoutCanvas.CombineButtonList.getCombineDataList()))
            {
                showMessage(string.Format("No more indirect combines can be added (at most {0}, and {1} combines in all).",
                    RoomCombineData.MaximumIndirectCombines, RoomCombineData.MaximumTotalCombines));
                return;
            }
            // Indirect combines are created with Point.Empty as their position, and only the two
            // output numbers identify the rooms.
            nonAdjacentRoomCombine.addCombine(new Combine(Point.Empty, room1.OutputNumber, room2.OutputNumber));
        }
        #endregion

        #region microphone assignment page
        /// <summary>
        /// Rows show the rooms that are set, by name. An input assigned to a room that is no
        /// longer set becomes unassigned.
        /// </summary>
        private void loadMicAssignMatrix()
        {
            // Row i is the room at index i in this list, and it is named with i + 1.
            Rooms rooms = roomLayoutCanvas.RoomList.getRoomDataList();

            string[] rowLabels = new string[rooms.Count];
            for (int i = 0; i < rooms.Count; i++)
            {
                rowLabels[i] = rooms[i].getRoomLongName(i + 1);
            }
            roomCombineRoomMicAssignMatrix.setRowLabels(rowLabels);
            roomCombineRoomMicAssignMatrix.setRoomsMask(rooms.RoomMask);

            EightPositionSelector[] assigned = roomCombineData.InputRoomAssign;
            EightPositionSelector[] values = new EightPositionSelector[assigned.Length];
            for (int i = 0; i < assigned.Length; i++)
            {
                // An assignment whose value is below the room count is treated as an index into
                // this room list. If that room is no longer set, the input is moved to the last
                // selector position. Values at or above the room count are kept unchanged. For
                // example, an input on position 2 whose room was deleted gets position
                // NumPositions - 1.
                int position = assigned[i].LogicalValue;
                if (position < rooms.Count && !rooms[position].IsSet)
                {
                    position = EightPositionSelector.NumPositions - 1;
                }
                values[i] = new EightPositionSelector(position);
            }
            roomCombineRoomMicAssignMatrix.setMatrixValues(values);
            // The paging selection is passed along with the labels. It uses the same index as the
            // paging combo, where 0 is "None", and is passed again whenever that selection
            // changes.
            roomCombineRoomMicAssignMatrix.setColumnLabels(inputLabels, cboPagingInput.SelectedIndex);
        }

        private void cboPagingInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            roomCombineRoomMicAssignMatrix.setColumnLabels(inputLabels, cboPagingInput.SelectedIndex);
        }
        #endregion

        private void showMessage(string message)
        {
            // Shown modally with this form as owner and the form's title as caption, so the user
            // must close it before going on.
            MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
