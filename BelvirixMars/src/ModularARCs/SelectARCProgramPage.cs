/*
 * Shows a modular controller's name, RS-485 address and picture, and lets the user preview it in
 * an emulator or download it to the device. The host hands in the network, host-control and preset
 * objects, sets ArcEx4eCount, calls SetPageType, then assigns arcData. The arcData setter reads
 * the connection state, so setHostControl must come before it or Program stays disabled. Each
 * handler branches on the runtime type of arcData across four menu classes; any other type leaves
 * the name empty and the address 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ModularARCs
{
    /// <summary>
    /// Last page of a modular ARC (ARC-K1e, ARC-SW4e, ARC-SWK, ARC-MIC / ARC-XLR): Simulate opens
    /// the emulator window on the programming just made, and Program (online only) downloads it to
    /// the controller at its RS-485 address.
    /// </summary>
    public partial class SelectARCProgramPage : WizardPageBase
    {
        /// <summary>
        /// Width in pixels of the column that the title label and picture are centred in.
        /// </summary>
        private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;

        /// <summary>
        /// Null until arcData is assigned; Simulate returns at once while it is null.
        /// </summary>
        private Controller m_arcData = null;
        private eARCType m_ArcType = eARCType.SW4;
        private string m_arcTypeName = "ARC-SW4e";
        private int arcEx4eCount = 0;
        private HostControl hostControl;
        private ControlNetCom controlNet;
        /// <summary>
        /// Passed to controlNet just before each emulator opens, not when it is set.
        /// </summary>
        private Presets m_Presets = null;

        public SelectARCProgramPage()
        {
            InitializeComponent();
        }

        public int ArcEx4eCount
        {
            get { return this.arcEx4eCount; }
            set { this.arcEx4eCount = value; }
        }

        public void setControlNet(ControlNetCom ctrlNet)
        {
            controlNet = ctrlNet;
        }

        public void setHostControl(HostControl hostControl)
        {
            this.hostControl = hostControl;
        }

        /// <summary>
        /// The presets the emulator recalls.
        /// </summary>
        public void setPresetData(Presets presets)
        {
            m_Presets = presets;
        }

        /// <summary>
        /// Names the controller type on the page and pictures it.
        /// </summary>
        public void SetPageType(eARCType type, string arcTypeName)
        {
            m_ArcType = type;
            m_arcTypeName = arcTypeName;
            // Reads the ArcEx4eCount property, so that must be set before this call; the arcData
            // setter later overwrites the picture's count for K1 and SW4 menus.
            modularArc.ArcEx4eCount = ArcEx4eCount;
            modularArc.ArcType = type;
            lblModularArc.Text = arcTypeName;
            cmdSimulate.Text = string.Format("&Simulate {0}...", arcTypeName);
            lblSimulateHelp.Text = string.Format("Click Simulate {0} to preview your {0} programming. This function does not require hardware.", arcTypeName);
            cmdProgram.Text = string.Format("&Program {0}", arcTypeName);
            lblProgramHelp.Text = string.Format("Click Program {0} to download the programming to the {0} at its RS-485 address.", arcTypeName);
            lblProgramOffline.Text = string.Format("Device is currently off-line.  Device must be online to program the {0}.", arcTypeName);
            // Centres within the 320-pixel column and keeps Y; a 300-wide label gets x = 160 - 150
            // = 10.
            lblModularArc.Location = new Point((HORIZONTAL_SPACE_FOR_ARC_MODULE / 2) - lblModularArc.Size.Width / 2, lblModularArc.Location.Y);
            modularArc.Location = new Point((HORIZONTAL_SPACE_FOR_ARC_MODULE / 2) - modularArc.Size.Width / 2, modularArc.Location.Y);
        }

        /// <summary>
        /// The controller to simulate and program: an ARCK1Menu, ARCSW4Menu, ARCSWKMenu or
        /// ARCMICMenu.
        /// </summary>
        public Controller arcData
        {
            get { return m_arcData; }
            set
            {
                m_arcData = value;
                string name = "";
                int address = 0;
                // An arcData of none of these four types, including null, leaves the name blank
                // and the address shown as 0.
                if (m_arcData is ARCK1Menu)
                {
                    ARCK1Menu k1 = (ARCK1Menu)m_arcData;
                    name = k1.ARCName;
                    address = k1.ARCAddress;
                    // Only the K1 and SW4 branches carry their own expander count; the SWK and MIC
                    // branches leave the picture's count as it was.
                    modularArc.ArcEx4eCount = k1.ArcEx4eCount;
                    modularArc.setTooltips(k1);
                }
                else if (m_arcData is ARCSW4Menu)
                {
                    ARCSW4Menu sw4 = (ARCSW4Menu)m_arcData;
                    name = sw4.ARCName;
                    address = sw4.ARCAddress;
                    modularArc.ArcEx4eCount = sw4.ArcEx4eCount;
                    modularArc.setTooltips(sw4);
                }
                else if (m_arcData is ARCSWKMenu)
                {
                    ARCSWKMenu swk = (ARCSWKMenu)m_arcData;
                    name = swk.ARCName;
                    address = swk.ARCAddress;
                    modularArc.setTooltips(swk);
                }
                else if (m_arcData is ARCMICMenu)
                {
                    ARCMICMenu mic = (ARCMICMenu)m_arcData;
                    name = mic.ARCName;
                    address = mic.ARCAddress;
                    modularArc.setTooltips(mic);
                }
                lblNameValue.Text = name;
                lblAddressValue.Text = address.ToString();

                // Program's enabled state and the offline notice are taken from the connection at
                // the moment of assignment; this setter does not track later connects or
                // disconnects.
                bool online = isOnline();
                cmdProgram.Enabled = online;
                lblProgramOffline.Visible = !online;
            }
        }

        private bool isOnline()
        {
            // A missing host control counts as offline instead of throwing.
            return (hostControl != null) && hostControl.IsConnected();
        }

        /// <summary>
        /// Downloads the controller and reports the result.
        /// </summary>
        private void cmdProgram_Click(object sender, EventArgs e)
        {
            string caption = ResourceMgr.getResString(ResourceStringName.APP_NAME);
            try
            {
                // The download runs synchronously on the UI thread, so the wizard is locked and
                // shows a wait cursor until it returns.
                this.Parent.Cursor = Cursors.WaitCursor;
                this.Parent.Enabled = false;

                // Stays -1 when arcData matches none of the four types, so the result takes the
                // failure path below.
                int result = -1;
                string name = "";
                int address = 0;
                if (m_arcData is ARCK1Menu)
                {
                    ARCK1Menu k1 = (ARCK1Menu)m_arcData;
                    result = hostControl.downloadARCK1(k1);
                    name = k1.ARCName;
                    address = k1.ARCAddress;
                }
                else if (m_arcData is ARCSW4Menu)
                {
                    ARCSW4Menu sw4 = (ARCSW4Menu)m_arcData;
                    result = hostControl.downloadARCSW4(sw4);
                    name = sw4.ARCName;
                    address = sw4.ARCAddress;
                }
                else if (m_arcData is ARCSWKMenu)
                {
                    ARCSWKMenu swk = (ARCSWKMenu)m_arcData;
                    result = hostControl.downloadARCSWK(swk);
                    name = swk.ARCName;
                    address = swk.ARCAddress;
                }
                else if (m_arcData is ARCMICMenu)
                {
                    ARCMICMenu mic = (ARCMICMenu)m_arcData;
                    result = hostControl.downloadARCMic(mic);
                    name = mic.ARCName;
                    address = mic.ARCAddress;
                }

                // Restored before the message box so the wizard is usable once the box closes; the
                // catch block repeats this because an exception skips these lines.
                this.Parent.Cursor = Cursors.Default;
                this.Parent.Enabled = true;

                MessageBoxIcon icon = MessageBoxIcon.Information;
                string message;
                // Zero means success; any other code, including the -1 above, is turned into a
                // type-specific error text.
                if (result == 0)
                {
                    message = string.Format("'{0}' at RS-485 address #{1} Succeeded.\n", name, address);
                }
                else
                {
                    icon = MessageBoxIcon.Error;
                    message = string.Format("'{0}' at RS-485 address #{1} Failed.\n", name, address);
                    // The returned error text is itself used as a format string, with the address
                    // as argument {0}.
                    message += string.Format(HostControl.getModARCErrorString(result, (eARCType)m_arcData.cType), address);
                }
                MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
            }
            catch (Exception exp)
            {
                // Needed here because an exception from a download call jumps past the restore
                // above, which would leave the wizard disabled.
                this.Parent.Cursor = Cursors.Default;
                this.Parent.Enabled = true;
                MessageBox.Show("Unexpected Runtime Error: " + exp.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the emulator window on the controller; it works offline as well.
        /// </summary>
        private void cmdSimulate_Click(object sender, EventArgs e)
        {
            if (m_arcData == null)
                return;

            // Disabled for the duration of the modal dialog and re-enabled at the end.
            cmdSimulate.Enabled = false;
            // Presets are pushed first so the emulator built below sees the current set.
            if (controlNet != null)
                controlNet.setPresets(m_Presets);

            // The emulator is told whether it runs online, which is why Simulate works without
            // hardware.
            bool online = isOnline();
            ModArcEmulator dlg = null;
            if (m_arcData is ARCK1Menu)
                dlg = new ModArcEmulator((ARCK1Menu)m_arcData, controlNet, hostControl, online);
            else if (m_arcData is ARCSW4Menu)
                dlg = new ModArcEmulator((ARCSW4Menu)m_arcData, controlNet, hostControl, online);
            else if (m_arcData is ARCSWKMenu)
                dlg = new ModArcEmulator((ARCSWKMenu)m_arcData, controlNet, hostControl, online);
            else if (m_arcData is ARCMICMenu)
                dlg = new ModArcEmulator((ARCMICMenu)m_arcData, controlNet, hostControl, online);

            if (dlg != null)
            {
                dlg.Text = string.Format("Simulate {0}", m_arcTypeName);
                // Places the emulator over the wizard window's top-left corner; with no parent
                // form the default start position is kept.
                if (ParentForm != null)
                {
                    dlg.StartPosition = FormStartPosition.Manual;
                    dlg.Location = ParentForm.Location;
                }
                dlg.ShowDialog(this);
                // ShowDialog blocks until the user closes the emulator; emulation is then stopped
                // and the form closed.
                dlg.stopEmulation();
                dlg.Close();
            }
            cmdSimulate.Enabled = true;
        }
    }
}
