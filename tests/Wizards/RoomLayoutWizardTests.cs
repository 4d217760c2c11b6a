/*
 * Tests for the room combine wizard on a RoomCombineData: each test sets up the data, then opens
 * the wizard with a ConfigData on user defaults. Rooms are drawn as a user would, by pressing the
 * add button and raising mouse down, move and up on the canvas, and the tests then step through
 * the pages with Next. After a result of OK, the tests read the rooms and combines back from
 * wizard.RoomCombineData. Open must come after any changes to data, which is why the wizard field
 * is set there and not in a constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.RoomCombineWizard;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.Wizards
{
    /// <summary>
    /// The room combine wizard as the program opens it (MainForm: on a copy of the site's room
    /// combine data, taken back when the wizard ends with OK).
    /// </summary>
    public class RoomLayoutWizardTests : IDisposable
    {
        private readonly RoomCombineData data = RoomCombineData.createRoomCombineData();
        private RoomLayoutWizForm wizard;

        private void Open()
        {
            ResourceMgr.init();
            ConfigData config = new ConfigData();
            config.setUserDefaults();
            wizard = new RoomLayoutWizForm(data, config);
            wizard.Show();
            Pump();
        }

        public void Dispose()
        {
            wizard.Dispose();
        }

        /// <summary>
        /// Drags from the rectangle's top-left corner to its bottom-right one, then names the room
        /// that was just drawn.
        /// </summary>
        private void DrawRoom(string name, Rectangle bounds)
        {
            Click(wizard, "cmdAddRoom");
            Control canvas = Find<RoomLayoutCanvas>(wizard, "roomLayoutCanvas");
            Mouse(canvas, "OnMouseDown", bounds.Location);
            Mouse(canvas, "OnMouseMove", new Point(bounds.Right, bounds.Bottom));
            Mouse(canvas, "OnMouseUp", new Point(bounds.Right, bounds.Bottom));
            Find<TextBox>(wizard, "txtRoomName").Text = name;
        }

        /// <summary>
        /// From the rooms page, four presses of Next end the wizard with OK.
        /// </summary>
        private void FinishFromTheRoomsPage()
        {
            for (int i = 0; i < 4; i++)
                Next(wizard);
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
        }

        [Fact]
        public void DrawnRoomsAndAnIndirectCombineComeBack()
        {
            Open();
            DrawRoom("Hall", new Rectangle(20, 20, 80, 80));
            DrawRoom("Bar", new Rectangle(200, 20, 80, 80));
            // Two presses of Next reach the page where the combine button is; the next Next
            // reaches the paging input page, and the last one ends the wizard.
            Next(wizard);
            Next(wizard);
            Click(wizard, "cmdAddIndirectCombine");
            Next(wizard);
            Find<ComboBox>(wizard, "cboPagingInput").SelectedIndex = 2;
            Next(wizard);

            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            RoomCombineData result = wizard.RoomCombineData;
            Assert.Equal(new[] { "Hall", "Bar" }, new[] { result.RoomData[0].Text, result.RoomData[1].Text });
            // Only two rooms were drawn, so the third slot stays unset.
            Assert.True(result.RoomData[0].IsSet && result.RoomData[1].IsSet && !result.RoomData[2].IsSet);
            Combine combine = (Combine)Assert.Single(result.IndirectCombines);
            // Rooms are counted from 1: Hall, drawn first, is 1 and Bar is 2.
            Assert.Equal(new[] { 1, 2 }, new[] { combine.Room1, combine.Room2 });
            // PagingInput equals the chosen list index, 2.
            Assert.Equal(2, result.PagingInput);
        }

        [Fact]
        public void DeletedRoomTakesItsDirectAndIndirectCombinesWithIt()
        {
            // Three rooms, each 100 wide, side by side at x = 20, 120 and 220, with output numbers
            // 1 to 3.
            for (int i = 0; i < 3; i++)
                data.RoomData[i] = new Room("Room " + (i + 1), Color.Red, new Rectangle(20 + 100 * i, 20, 100, 80)) { IsSet = true, OutputNumber = i + 1 };
            data.DirectCombines.Add(new Combine(new Point(110, 50), 1, 2));
            data.IndirectCombines.Add(new Combine(Point.Empty, 1, 3));
            data.IndirectCombines.Add(new Combine(Point.Empty, 2, 3));
            Open();

            RoomLayoutCanvas canvas = Find<RoomLayoutCanvas>(wizard, "roomLayoutCanvas");
            // One direct combine gives one combine button on the canvas.
            Assert.Single(canvas.CombineButtonList);
            canvas.SelectedRoom = canvas.RoomList[0];
            // Deleting asks a question: exactly one message box appears, and it is answered Yes.
            Assert.Single(Answering(DialogResult.Yes, () => Click(wizard, "cmdDeleteRoom")));
            FinishFromTheRoomsPage();

            RoomCombineData result = wizard.RoomCombineData;
            Assert.False(result.RoomData[0].IsSet);
            Assert.True(result.RoomData[1].IsSet && result.RoomData[2].IsSet);
            Assert.Empty(result.DirectCombines);
            Combine left = (Combine)Assert.Single(result.IndirectCombines);
            // Of the indirect combines 1–3 and 2–3, only the one without room 1 is left, and its
            // numbers are unchanged: 2 and 3 are not renumbered.
            Assert.Equal(new[] { 2, 3 }, new[] { left.Room1, left.Room2 });
        }
    }
}
