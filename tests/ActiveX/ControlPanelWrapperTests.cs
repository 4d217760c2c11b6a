/*
 * Hosts the ActiveX control panel on a shown form and checks that controller values written into
 * its slots and then sent read back as expected by slot, by controller number and by range.
 */
using System.Windows.Forms;
using AxCONTROLPANELACTIVEXLib;
using Xunit;

namespace Tests.ActiveX
{
    public class ControlPanelWrapperTests
    {
        [Fact]
        public void FormWithThePanelShowsAndControllerValuesReadBack()
        {
            using (Form form = new Form())
            {
                AxControlPanelActiveX panel = new AxControlPanelActiveX();
                ((System.ComponentModel.ISupportInitialize)panel).BeginInit();
                form.Controls.Add(panel);
                ((System.ComponentModel.ISupportInitialize)panel).EndInit();
                // Showing the form and pumping messages gives the control its window before any of
                // its methods are called.
                form.Show();
                Application.DoEvents();

                panel.initControl();
                panel.setControllerValue(0, 12);
                panel.setControllerValue(1, 500);
                panel.setControllerValue(2, 13);
                panel.setControllerValue(3, 7);
                panel.sendControllerList(2);
                panel.sendToController(0, 14, 1);

                Assert.Equal(500, panel.getControllerValueByNumber(12));
                Assert.Equal(2, panel.getControllerRange(13, 14));
                Assert.Equal(new[] { 13, 7, 14, 1 },
                    new[] { panel.getControllerValue(0), panel.getControllerValue(1), panel.getControllerValue(2), panel.getControllerValue(3) });
                Assert.Equal(0, panel.getControllerRange(15, 15));
            }
        }
    }
}
