using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxCONTROLPANELACTIVEXLib;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ConnectionWizard;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.Wizards
{
    /// <summary>
    /// The connection wizard as the program opens it (MainForm.openConnectionWizard), finding the
    /// running unit on the computer's network adapter.
    /// </summary>
    public class ConnectionWizardTests : IClassFixture<RunningUnit>, IDisposable
    {
        private readonly Form mainForm = new Form();
        private readonly ConnWizForm wizard;

        public ConnectionWizardTests()
        {
            ResourceMgr.init();
            AxControlPanelActiveX panel = new AxControlPanelActiveX();
            // The panel is placed on a form that is shown, so it has a window before ControlNetCom
            // is built on it.
            mainForm.Controls.Add(panel);
            mainForm.Show();
            wizard = new ConnWizForm(new ControlNetCom(panel), new HostControl(5, 1000), eConnectionType.Discover, true,
                new SecurityManager(), new List<int>(new int[] { 33, 32, 34 }), eJupiterHWClass.device_audioMixer);
            wizard.Show();
            Pump();
            // The tests rely on the first adapter in the list being the one that reaches the unit.
            Find<ListView>(wizard, "lvwNetworkAdapters").Items[0].Selected = true;
            Next(wizard);
        }

        public void Dispose()
        {
            wizard.Dispose();
            mainForm.Dispose();
        }

        /// <summary>
        /// Requires the wizard to be on pageFinish. The final Next finishes it, and the hardware
        /// class checked at the end is the one passed to the constructor.
        /// </summary>
        private void AssertFinishedWithTheUnit()
        {
            Assert.Equal("pageFinish", Page(wizard).Name);
            Next(wizard);
            Assert.True(wizard.wasWizardFinished());
            Assert.True(wizard.ConnectOnFinish);
            Assert.Equal("Jupiter", wizard.ConnSiteData.unitName);
            Assert.Equal("127.0.0.1", wizard.ConnSiteData.unitIPAddress);
            Assert.Equal(eJupiterHWClass.device_audioMixer, wizard.ConnSiteData.jupiterHW);
        }

        [Fact]
        public void DiscoveredUnitIsTheChosenSite()
        {
            // The step after the adapter page lists what the search found: exactly one device is
            // expected.
            Next(wizard);
            Assert.Single(Find<ListView>(wizard, "lvwDevices").Items);
            Next(wizard);
            AssertFinishedWithTheUnit();
        }

        [Fact]
        public void TypedAddressFindsTheUnitThereAndAnEmptyOrUnansweredOneIsRefused()
        {
            Find<RadioButton>(wizard, "optIPAddress").Checked = true;
            Next(wizard);

            // With all four fields empty, Next shows a single message that Answering dismisses
            // with OK, and the page does not move on.
            Assert.Equal(new[] { "Please enter the IP address of the device." }, Answering(DialogResult.OK, () => Next(wizard)));
            Type("127.0.0.2");
            Assert.Equal(new[] { "No supported device was found at 127.0.0.2." }, Answering(DialogResult.OK, () => Next(wizard)));
            Assert.Equal("pageIPAddress", Page(wizard).Name);
            Assert.Null(wizard.ConnSiteData);

            Type("127.0.0.1");
            Next(wizard);
            AssertFinishedWithTheUnit();
        }

        /// <summary>
        /// Splits a dotted address into fields tb1 to tb4; the address must have at least four
        /// parts, or parts[i] throws.
        /// </summary>
        private void Type(string address)
        {
            string[] parts = address.Split('.');
            for (int i = 0; i < 4; i++)
                Find<TextBox>(wizard, "tb" + (i + 1)).Text = parts[i];
        }
    }
}
