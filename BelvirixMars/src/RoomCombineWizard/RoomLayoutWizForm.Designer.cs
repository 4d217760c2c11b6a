namespace Belvirix.Mars.RoomCombineWizard
{
    partial class RoomLayoutWizForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UtilityLibrary.Wizards.WizardForm wizardControl;
        private UtilityLibrary.Wizards.WizardPageBase pageRooms;
        private UtilityLibrary.Wizards.WizardPageBase pageDirectCombines;
        private UtilityLibrary.Wizards.WizardPageBase pageIndirectCombines;
        private UtilityLibrary.Wizards.WizardPageBase pageMicAssign;
        private Belvirix.Mars.CommonLib.RoomLayoutCanvas roomLayoutCanvas;
        private System.Windows.Forms.Button cmdAddRoom;
        private System.Windows.Forms.Button cmdDeleteRoom;
        private System.Windows.Forms.Label lblRoomName;
        private System.Windows.Forms.TextBox txtRoomName;
        private System.Windows.Forms.Label lblRoomColor;
        private System.Windows.Forms.ComboBox cboRoomColor;
        private System.Windows.Forms.Label lblRoomsHelp;
        private System.Windows.Forms.Button cmdAddDirectCombine;
        private System.Windows.Forms.Label lblDirectCombineCount;
        private System.Windows.Forms.Label lblDirectCombinesHelp;
        private Belvirix.Mars.CommonLib.NonAdjacentRoomCombine nonAdjacentRoomCombine;
        private System.Windows.Forms.Label lblCombineRoom1;
        private System.Windows.Forms.ComboBox cboCombineRoom1;
        private System.Windows.Forms.Label lblCombineRoom2;
        private System.Windows.Forms.ComboBox cboCombineRoom2;
        private System.Windows.Forms.Button cmdAddIndirectCombine;
        private System.Windows.Forms.Label lblIndirectCombinesHelp;
        private Belvirix.Mars.CommonLib.RoomCombineRoomMicAssignMatrix roomCombineRoomMicAssignMatrix;
        private System.Windows.Forms.Label lblPagingInput;
        private System.Windows.Forms.ComboBox cboPagingInput;
        private System.Windows.Forms.Label lblMicAssignHelp;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl = new UtilityLibrary.Wizards.WizardForm();
            this.pageRooms = new UtilityLibrary.Wizards.WizardPageBase();
            this.pageDirectCombines = new UtilityLibrary.Wizards.WizardPageBase();
            this.pageIndirectCombines = new UtilityLibrary.Wizards.WizardPageBase();
            this.pageMicAssign = new UtilityLibrary.Wizards.WizardPageBase();
            this.roomLayoutCanvas = new Belvirix.Mars.CommonLib.RoomLayoutCanvas();
            this.cmdAddRoom = new System.Windows.Forms.Button();
            this.cmdDeleteRoom = new System.Windows.Forms.Button();
            this.lblRoomName = new System.Windows.Forms.Label();
            this.txtRoomName = new System.Windows.Forms.TextBox();
            this.lblRoomColor = new System.Windows.Forms.Label();
            this.cboRoomColor = new System.Windows.Forms.ComboBox();
            this.lblRoomsHelp = new System.Windows.Forms.Label();
            this.cmdAddDirectCombine = new System.Windows.Forms.Button();
            this.lblDirectCombineCount = new System.Windows.Forms.Label();
            this.lblDirectCombinesHelp = new System.Windows.Forms.Label();
            this.nonAdjacentRoomCombine = new Belvirix.Mars.CommonLib.NonAdjacentRoomCombine();
            this.lblCombineRoom1 = new System.Windows.Forms.Label();
            this.cboCombineRoom1 = new System.Windows.Forms.ComboBox();
            this.lblCombineRoom2 = new System.Windows.Forms.Label();
            this.cboCombineRoom2 = new System.Windows.Forms.ComboBox();
            this.cmdAddIndirectCombine = new System.Windows.Forms.Button();
            this.lblIndirectCombinesHelp = new System.Windows.Forms.Label();
            this.roomCombineRoomMicAssignMatrix = new Belvirix.Mars.CommonLib.RoomCombineRoomMicAssignMatrix();
            this.lblPagingInput = new System.Windows.Forms.Label();
            this.cboPagingInput = new System.Windows.Forms.ComboBox();
            this.lblMicAssignHelp = new System.Windows.Forms.Label();
            this.pageRooms.SuspendLayout();
            this.pageDirectCombines.SuspendLayout();
            this.pageIndirectCombines.SuspendLayout();
            this.pageMicAssign.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.BackButtonEnabled = false;
            this.wizardControl.BackText = "< &Back";
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.LargeNavigationButtons = false;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NextButtonEnabled = true;
            this.wizardControl.NextText = "&Next >";
            this.wizardControl.PageIndex = 0;
            this.wizardControl.Pages.AddRange(new UtilityLibrary.Wizards.WizardPageBase[] {
            this.pageRooms,
            this.pageDirectCombines,
            this.pageIndirectCombines,
            this.pageMicAssign});
            this.wizardControl.ShowCancelConfirm = false;
            this.wizardControl.Size = new System.Drawing.Size(800, 600);
            this.wizardControl.TabIndex = 0;
            this.wizardControl.Back += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Back);
            this.wizardControl.Cancel += new UtilityLibrary.Wizards.WizardForm.WizardCancelEventHandler(this.wizardControl_Cancel);
            this.wizardControl.PageShown += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_PageShown);
            this.wizardControl.Next += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Next);
            // 
            // pageRooms
            // 
            this.pageRooms.Controls.Add(this.roomLayoutCanvas);
            this.pageRooms.Controls.Add(this.cmdAddRoom);
            this.pageRooms.Controls.Add(this.cmdDeleteRoom);
            this.pageRooms.Controls.Add(this.lblRoomName);
            this.pageRooms.Controls.Add(this.txtRoomName);
            this.pageRooms.Controls.Add(this.lblRoomColor);
            this.pageRooms.Controls.Add(this.cboRoomColor);
            this.pageRooms.Controls.Add(this.lblRoomsHelp);
            this.pageRooms.Description = "Draw the rooms of the building. Select a room to name it, give it a color, move it or size it.";
            this.pageRooms.Index = 0;
            this.pageRooms.Name = "pageRooms";
            this.pageRooms.Size = new System.Drawing.Size(800, 482);
            this.pageRooms.TabIndex = 0;
            this.pageRooms.Title = "Room Combine Wizard - Rooms";
            this.pageRooms.WizardPageParent = this.wizardControl;
            // 
            // roomLayoutCanvas
            // 
            this.roomLayoutCanvas.Location = new System.Drawing.Point(8, 8);
            this.roomLayoutCanvas.Name = "roomLayoutCanvas";
            this.roomLayoutCanvas.Size = new System.Drawing.Size(521, 461);
            this.roomLayoutCanvas.TabIndex = 0;
            // 
            // cmdAddRoom
            // 
            this.cmdAddRoom.Location = new System.Drawing.Point(545, 12);
            this.cmdAddRoom.Name = "cmdAddRoom";
            this.cmdAddRoom.Size = new System.Drawing.Size(120, 23);
            this.cmdAddRoom.TabIndex = 1;
            this.cmdAddRoom.Text = "&Add Room";
            this.cmdAddRoom.Click += new System.EventHandler(this.cmdAddRoom_Click);
            // 
            // cmdDeleteRoom
            // 
            this.cmdDeleteRoom.Location = new System.Drawing.Point(545, 42);
            this.cmdDeleteRoom.Name = "cmdDeleteRoom";
            this.cmdDeleteRoom.Size = new System.Drawing.Size(120, 23);
            this.cmdDeleteRoom.TabIndex = 2;
            this.cmdDeleteRoom.Text = "&Delete Room";
            this.cmdDeleteRoom.Click += new System.EventHandler(this.cmdDeleteRoom_Click);
            // 
            // lblRoomName
            // 
            this.lblRoomName.Location = new System.Drawing.Point(545, 84);
            this.lblRoomName.Name = "lblRoomName";
            this.lblRoomName.Size = new System.Drawing.Size(200, 16);
            this.lblRoomName.TabIndex = 3;
            this.lblRoomName.Text = "Room &name:";
            // 
            // txtRoomName
            // 
            this.txtRoomName.Location = new System.Drawing.Point(545, 102);
            this.txtRoomName.Name = "txtRoomName";
            this.txtRoomName.Size = new System.Drawing.Size(230, 20);
            this.txtRoomName.TabIndex = 4;
            this.txtRoomName.TextChanged += new System.EventHandler(this.txtRoomName_TextChanged);
            // 
            // lblRoomColor
            // 
            this.lblRoomColor.Location = new System.Drawing.Point(545, 134);
            this.lblRoomColor.Name = "lblRoomColor";
            this.lblRoomColor.Size = new System.Drawing.Size(200, 16);
            this.lblRoomColor.TabIndex = 5;
            this.lblRoomColor.Text = "Room &color:";
            // 
            // cboRoomColor
            // 
            this.cboRoomColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomColor.Location = new System.Drawing.Point(545, 152);
            this.cboRoomColor.Name = "cboRoomColor";
            this.cboRoomColor.Size = new System.Drawing.Size(150, 21);
            this.cboRoomColor.TabIndex = 6;
            this.cboRoomColor.SelectedIndexChanged += new System.EventHandler(this.cboRoomColor_SelectedIndexChanged);
            // 
            // lblRoomsHelp
            // 
            this.lblRoomsHelp.Location = new System.Drawing.Point(545, 196);
            this.lblRoomsHelp.Name = "lblRoomsHelp";
            this.lblRoomsHelp.Size = new System.Drawing.Size(240, 200);
            this.lblRoomsHelp.TabIndex = 7;
            this.lblRoomsHelp.Text = "To add a room, click Add Room, then drag a rectangle on the grid.\n\nDrag a room to " +
                "move it; drag its edges to size it. Right-click a room to delete it.\n\nUp to 8 rooms " +
                "can be drawn; each room is an output of the device (O1 to O8).";
            // 
            // pageDirectCombines
            // 
            this.pageDirectCombines.Controls.Add(this.cmdAddDirectCombine);
            this.pageDirectCombines.Controls.Add(this.lblDirectCombineCount);
            this.pageDirectCombines.Controls.Add(this.lblDirectCombinesHelp);
            this.pageDirectCombines.Description = "Place a combine button on the border of each pair of adjacent rooms that can be combined.";
            this.pageDirectCombines.Index = 1;
            this.pageDirectCombines.Name = "pageDirectCombines";
            this.pageDirectCombines.Size = new System.Drawing.Size(800, 482);
            this.pageDirectCombines.TabIndex = 0;
            this.pageDirectCombines.Title = "Room Combine Wizard - Direct Combines";
            this.pageDirectCombines.WizardPageParent = this.wizardControl;
            // 
            // cmdAddDirectCombine
            // 
            this.cmdAddDirectCombine.Location = new System.Drawing.Point(545, 12);
            this.cmdAddDirectCombine.Name = "cmdAddDirectCombine";
            this.cmdAddDirectCombine.Size = new System.Drawing.Size(120, 23);
            this.cmdAddDirectCombine.TabIndex = 0;
            this.cmdAddDirectCombine.Text = "&Add Combine";
            this.cmdAddDirectCombine.Click += new System.EventHandler(this.cmdAddDirectCombine_Click);
            // 
            // lblDirectCombineCount
            // 
            this.lblDirectCombineCount.Location = new System.Drawing.Point(545, 48);
            this.lblDirectCombineCount.Name = "lblDirectCombineCount";
            this.lblDirectCombineCount.Size = new System.Drawing.Size(240, 52);
            this.lblDirectCombineCount.TabIndex = 1;
            // 
            // lblDirectCombinesHelp
            // 
            this.lblDirectCombinesHelp.Location = new System.Drawing.Point(545, 110);
            this.lblDirectCombinesHelp.Name = "lblDirectCombinesHelp";
            this.lblDirectCombinesHelp.Size = new System.Drawing.Size(240, 200);
            this.lblDirectCombinesHelp.TabIndex = 2;
            this.lblDirectCombinesHelp.Text = "To add a combine, click Add Combine, then click on the border between two adjacent " +
                "rooms.\n\nDrag a combine button to move it. Click the x on a combine button, or " +
                "right-click it, to delete it.";
            // 
            // pageIndirectCombines
            // 
            this.pageIndirectCombines.Controls.Add(this.nonAdjacentRoomCombine);
            this.pageIndirectCombines.Controls.Add(this.lblCombineRoom1);
            this.pageIndirectCombines.Controls.Add(this.cboCombineRoom1);
            this.pageIndirectCombines.Controls.Add(this.lblCombineRoom2);
            this.pageIndirectCombines.Controls.Add(this.cboCombineRoom2);
            this.pageIndirectCombines.Controls.Add(this.cmdAddIndirectCombine);
            this.pageIndirectCombines.Controls.Add(this.lblIndirectCombinesHelp);
            this.pageIndirectCombines.Description = "Add a combine for each pair of rooms that can be combined but are not adjacent.";
            this.pageIndirectCombines.Index = 2;
            this.pageIndirectCombines.Name = "pageIndirectCombines";
            this.pageIndirectCombines.Size = new System.Drawing.Size(800, 482);
            this.pageIndirectCombines.TabIndex = 0;
            this.pageIndirectCombines.Title = "Room Combine Wizard - Indirect Combines";
            this.pageIndirectCombines.WizardPageParent = this.wizardControl;
            // 
            // nonAdjacentRoomCombine
            // 
            this.nonAdjacentRoomCombine.Location = new System.Drawing.Point(8, 8);
            this.nonAdjacentRoomCombine.Name = "nonAdjacentRoomCombine";
            this.nonAdjacentRoomCombine.Size = new System.Drawing.Size(315, 309);
            this.nonAdjacentRoomCombine.TabIndex = 0;
            // 
            // lblCombineRoom1
            // 
            this.lblCombineRoom1.Location = new System.Drawing.Point(345, 30);
            this.lblCombineRoom1.Name = "lblCombineRoom1";
            this.lblCombineRoom1.Size = new System.Drawing.Size(200, 16);
            this.lblCombineRoom1.TabIndex = 1;
            this.lblCombineRoom1.Text = "&First room:";
            // 
            // cboCombineRoom1
            // 
            this.cboCombineRoom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCombineRoom1.Location = new System.Drawing.Point(345, 48);
            this.cboCombineRoom1.Name = "cboCombineRoom1";
            this.cboCombineRoom1.Size = new System.Drawing.Size(230, 21);
            this.cboCombineRoom1.TabIndex = 2;
            // 
            // lblCombineRoom2
            // 
            this.lblCombineRoom2.Location = new System.Drawing.Point(345, 84);
            this.lblCombineRoom2.Name = "lblCombineRoom2";
            this.lblCombineRoom2.Size = new System.Drawing.Size(200, 16);
            this.lblCombineRoom2.TabIndex = 3;
            this.lblCombineRoom2.Text = "&Second room:";
            // 
            // cboCombineRoom2
            // 
            this.cboCombineRoom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCombineRoom2.Location = new System.Drawing.Point(345, 102);
            this.cboCombineRoom2.Name = "cboCombineRoom2";
            this.cboCombineRoom2.Size = new System.Drawing.Size(230, 21);
            this.cboCombineRoom2.TabIndex = 4;
            // 
            // cmdAddIndirectCombine
            // 
            this.cmdAddIndirectCombine.Location = new System.Drawing.Point(345, 140);
            this.cmdAddIndirectCombine.Name = "cmdAddIndirectCombine";
            this.cmdAddIndirectCombine.Size = new System.Drawing.Size(120, 23);
            this.cmdAddIndirectCombine.TabIndex = 5;
            this.cmdAddIndirectCombine.Text = "&Add Combine";
            this.cmdAddIndirectCombine.Click += new System.EventHandler(this.cmdAddIndirectCombine_Click);
            // 
            // lblIndirectCombinesHelp
            // 
            this.lblIndirectCombinesHelp.Location = new System.Drawing.Point(345, 184);
            this.lblIndirectCombinesHelp.Name = "lblIndirectCombinesHelp";
            this.lblIndirectCombinesHelp.Size = new System.Drawing.Size(430, 100);
            this.lblIndirectCombinesHelp.TabIndex = 6;
            this.lblIndirectCombinesHelp.Text = "Select two rooms and click Add Combine. Up to 16 indirect combines can be added. " +
                "Click the x beside a combine to delete it.";
            // 
            // pageMicAssign
            // 
            this.pageMicAssign.Controls.Add(this.roomCombineRoomMicAssignMatrix);
            this.pageMicAssign.Controls.Add(this.lblPagingInput);
            this.pageMicAssign.Controls.Add(this.cboPagingInput);
            this.pageMicAssign.Controls.Add(this.lblMicAssignHelp);
            this.pageMicAssign.Description = "Assign each microphone input to the room it is in, and choose the paging input.";
            this.pageMicAssign.Index = 3;
            this.pageMicAssign.Name = "pageMicAssign";
            this.pageMicAssign.Size = new System.Drawing.Size(800, 482);
            this.pageMicAssign.TabIndex = 0;
            this.pageMicAssign.Title = "Room Combine Wizard - Microphone Assignment";
            this.pageMicAssign.WizardPageParent = this.wizardControl;
            // 
            // roomCombineRoomMicAssignMatrix
            // 
            this.roomCombineRoomMicAssignMatrix.Location = new System.Drawing.Point(8, 8);
            this.roomCombineRoomMicAssignMatrix.Name = "roomCombineRoomMicAssignMatrix";
            this.roomCombineRoomMicAssignMatrix.Size = new System.Drawing.Size(777, 315);
            this.roomCombineRoomMicAssignMatrix.TabIndex = 0;
            // 
            // lblPagingInput
            // 
            this.lblPagingInput.Location = new System.Drawing.Point(12, 344);
            this.lblPagingInput.Name = "lblPagingInput";
            this.lblPagingInput.Size = new System.Drawing.Size(100, 16);
            this.lblPagingInput.TabIndex = 1;
            this.lblPagingInput.Text = "&Paging input:";
            // 
            // cboPagingInput
            // 
            this.cboPagingInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPagingInput.Location = new System.Drawing.Point(116, 341);
            this.cboPagingInput.Name = "cboPagingInput";
            this.cboPagingInput.Size = new System.Drawing.Size(230, 21);
            this.cboPagingInput.TabIndex = 2;
            this.cboPagingInput.SelectedIndexChanged += new System.EventHandler(this.cboPagingInput_SelectedIndexChanged);
            // 
            // lblMicAssignHelp
            // 
            this.lblMicAssignHelp.Location = new System.Drawing.Point(12, 376);
            this.lblMicAssignHelp.Name = "lblMicAssignHelp";
            this.lblMicAssignHelp.Size = new System.Drawing.Size(770, 60);
            this.lblMicAssignHelp.TabIndex = 3;
            this.lblMicAssignHelp.Text = "Click the button in the row of the room an input is in; each input is in one room " +
                "or unassigned. The paging input is marked with *.";
            // 
            // RoomLayoutWizForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RoomLayoutWizForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Belvirix Room Combine Wizard";
            this.pageRooms.ResumeLayout(false);
            this.pageRooms.PerformLayout();
            this.pageDirectCombines.ResumeLayout(false);
            this.pageIndirectCombines.ResumeLayout(false);
            this.pageMicAssign.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
