/*
 * Lets the user choose a firmware file, defaulting to the upgrade file name in the application's
 * upgrade folder, and on Upgrade runs three steps in a fixed order: an FTP upload, then writing
 * the caller's settings back with a DSP backup, then a reboot. Each step sets lblStatus and pumps
 * messages so the label repaints under the wait cursor. A missing file or failed upload returns
 * before any setting is written, while a failed reboot only warns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// Tools > Upgrade Firmware: copies a firmware cabinet to the connected device's firmware
    /// folder and restarts the device, which installs it. The controller values and analog port
    /// modes read by the caller are written back and the DSP state backed up first, so the device
    /// comes back from the restart with them. DialogResult.Yes tells the caller the device is
    /// restarting and the connection is gone.
    /// </summary>
    public partial class FirmwareUpdateForm : Form
    {
        private string m_ipAddress;
        private HostControl m_hostControl;
        /// <summary>
        /// Kept as the caller's array, and written back only when it holds more than one value.
        /// </summary>
        private ushort[] m_controllerValues;
        private eAnalogControlMode[] m_analogPortModes;

        public FirmwareUpdateForm(string ipAddress, HostControl hostControl, ushort[] controllerValues,
            eAnalogControlMode[] analogPortModes, eJupiterHWClass hardwareType)
        {
            InitializeComponent();

            m_ipAddress = ipAddress;
            m_hostControl = hostControl;
            m_controllerValues = controllerValues;
            m_analogPortModes = analogPortModes;

            lblDevice.Text = String.Format("Device: {0} ({1})", hardwareType, ipAddress);
            lblCurrentVersion.Text = String.Format("Current firmware: {0}", hostControl.getFirmwareVersion());
            // Only a default: the user can edit the path or replace it through Browse.
            txtFirmwareFile.Text = Path.Combine(new AppFolders().getPath(MarsFolder.upgrade), HostControl.getFirmwareUpgradeFile());
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the current path, and Cancel leaves the text as it was.
            fileOpenDialog.FileName = txtFirmwareFile.Text;
            if (fileOpenDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtFirmwareFile.Text = fileOpenDialog.FileName;
            }
        }

        private void cmdUpgrade_Click(object sender, EventArgs e)
        {
            string caption = ResourceMgr.getResString(ResourceStringName.AppFullName);
            string firmwareFile = txtFirmwareFile.Text;
            // Checked before the wait cursor starts, so nothing is sent for a bad path.
            if (!File.Exists(firmwareFile))
            {
                MessageBox.Show(String.Format("'{0}' could not be found.", firmwareFile), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (new AutoWaitCursor(this))
            {
                lblStatus.Text = "Copying the firmware to the device...";
                // Without DoEvents the label would not repaint before the blocking upload.
                Application.DoEvents();
                // Only the local file name is kept, so C:\fw\a.cab is sent as a.cab.
                string remoteFile = HostControl.getRemoteFWUpgradeURI(m_ipAddress, Path.GetFileName(firmwareFile));
                if (!FtpControl.Upload(firmwareFile, remoteFile, true, null, m_hostControl))
                {
                    lblStatus.Text = "";
                    MessageBox.Show("The firmware could not be copied to the device.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                lblStatus.Text = "Saving the device settings...";
                Application.DoEvents();
                // The array index is the port number: entry 0 sets port 0.
                for (int i = 0; i < m_analogPortModes.Length; i++)
                {
                    m_hostControl.setAnalogPortMode(i, m_analogPortModes[i]);
                }
                // An empty or one-element array is not sent.
                if (m_controllerValues.Length > 1)
                {
                    m_hostControl.setControllerValues(m_controllerValues);
                }
                // Runs after both writes so the backup holds them.
                m_hostControl.backupDSPState();

                lblStatus.Text = "Restarting the device...";
                Application.DoEvents();
                // A failed restart falls through to the information box and DialogResult.Yes like
                // a successful one.
                if (!m_hostControl.rebootSystem())
                {
                    lblStatus.Text = "";
                    MessageBox.Show("The device could not be restarted. Restart it by hand to install the firmware.", caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            MessageBox.Show("The device is installing the firmware and restarts. Go online again when it is back.", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.Yes;
        }
    }
}
