using System;
using System.Reflection;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// Help > About: the product name, the program version and the firmware versions of the
    /// connected device as the caller read them (HostControl.getFirmwareVersion and
    /// getArcWebFirmwareVersion, which give "Off-line not available" without a device).
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox(string firmwareVersion, string arcWebFirmwareVersion)
        {
            InitializeComponent();

            string productName = ResourceMgr.getResString(ResourceStringName.AppFullName);
            this.Text = String.Format("About {0}", productName);
            picAbout.Image = Properties.Resources.JupAboutScreen;
            lblProductName.Text = productName;
            lblVersion.Text = String.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
            lblFirmwareVersion.Text = String.Format("Device firmware: {0}", firmwareVersion);
            lblArcWebVersion.Text = String.Format("ARC-WEB firmware: {0}", arcWebFirmwareVersion);
        }
    }
}
