using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ConnectionWizard
{
    /// <summary>
    /// Connection wizard: the user picks the computer's network adapter, then finds the unit either
    /// in the list of units that discovery reports on that adapter's network or by typing its IP
    /// address. Only units whose device type is in the accepted list are offered. When the wizard is
    /// finished, ConnSiteData holds the unit (name, IP address, subnet mask, MAC address, the
    /// adapter's MAC address and the hardware class).
    /// </summary>
    public partial class ConnWizForm : System.Windows.Forms.Form
    {
        #region public static fields
        /// <summary>
        /// Name of the zipped device file the program keeps on the unit, in the unit's mars folder
        /// (FtpControl.getRemoteSiteFileURI).
        /// </summary>
        public static string savedUnitFileName = "savedUnit.zip";
        #endregion

        #region private fields
        private ControlNetCom ctrlNet;
        private HostControl hostControl;
        private SecurityManager securityManager;
        private List<int> acceptedDevices;
        private eJupiterHWClass hardwareType;
        private bool finalOptionEnabled;

        private IPInfo adapterInfo = null;
        private SiteData connSiteData = null;
        private bool wizardFinished = false;
        private bool connectOnFinish = false;
        private WizardPageBase currentPage = null;
        #endregion

        #region constructors
        /// <summary>
        /// connectionType selects the method the wizard offers first. finalOptionEnabled shows the
        /// "connect now" option on the last page. acceptedDevices lists the device types
        /// (IP_DISCO_ITEM.type) the wizard accepts; hardwareType goes into the returned SiteData.
        /// </summary>
        public ConnWizForm(ControlNetCom controlNet, HostControl hostControl, eConnectionType connectionType,
            bool finalOptionEnabled, SecurityManager securityManager, List<int> acceptedDevices, eJupiterHWClass hardwareType)
        {
            InitializeComponent();

            this.ctrlNet = controlNet;
            this.hostControl = hostControl;
            this.securityManager = securityManager;
            this.acceptedDevices = acceptedDevices;
            this.hardwareType = hardwareType;
            this.finalOptionEnabled = finalOptionEnabled;

            if (connectionType == eConnectionType.IPAddress)
                this.optIPAddress.Checked = true;
            else
                this.optDiscover.Checked = true;

            this.chkConnectNow.Visible = finalOptionEnabled;
            this.chkConnectNow.Checked = finalOptionEnabled;

            // Flashing a unit needs the unit library; without it the button stays off.
            this.cmdIdentify.Enabled = (hostControl != null);

            this.adapterList.refreshList();
        }
        #endregion

        #region public properties and methods
        /// <summary>
        /// The unit chosen; null until the user has chosen one.
        /// </summary>
        public SiteData ConnSiteData
        {
            get { return connSiteData; }
        }

        /// <summary>
        /// True when the user finished the wizard with the "connect now" option checked.
        /// </summary>
        public bool ConnectOnFinish
        {
            get { return connectOnFinish; }
        }

        public eConnectionType getConnectionType()
        {
            if (optIPAddress.Checked)
                return eConnectionType.IPAddress;
            return eConnectionType.Discover;
        }

        public bool wasWizardFinished()
        {
            return wizardFinished;
        }
        #endregion

        #region wizard navigation
        private void wizardControl_PageShown(object sender, WizardForm.EventNextArgs e)
        {
            currentPage = (WizardPageBase)sender;

            if (currentPage == pageFinish)
            {
                wizardControl.NextText = "&Finish";
                lblSummary.Text = getSummary();
            }
            else
            {
                wizardControl.NextText = "&Next >";
            }

            if (currentPage == pageDevices)
            {
                searchForDevices();
            }
            else if (currentPage == pageIPAddress)
            {
                ipAddressTextBox.Focus();
            }
        }

        /// <summary>
        /// Pages in Index order: adapter, method, devices, IP address, finish. The devices page
        /// and the IP address page are alternatives, so each skips the other.
        /// </summary>
        private void wizardControl_Next(object sender, WizardForm.EventNextArgs e)
        {
            WizardPageBase page = (WizardPageBase)sender;

            if (page == pageAdapter)
            {
                if (!adapterList.ItemSelectedIsUp)
                {
                    showMessage("Please select a network adapter that is connected and has an IP address.");
                    e.Step = 0;
                    return;
                }
                adapterInfo = adapterList.getSelectIPInfo();
            }
            else if (page == pageMethod)
            {
                e.Step = optDiscover.Checked ? 1 : 2;
            }
            else if (page == pageDevices)
            {
                e.Step = 0;
                if (lvwDevices.SelectedItems.Count != 1)
                {
                    showMessage("Please select a device from the list.");
                    return;
                }
                SiteData unit = getSelectedUnit();
                if (unit == null)
                {
                    showMessage("The selected device no longer answers. Search again and select a device from the list.");
                    return;
                }
                connSiteData = unit;
                e.Step = 2;
            }
            else if (page == pageIPAddress)
            {
                e.Step = 0;
                string ipAddress = getTypedIPAddress();
                if (ipAddress == null)
                {
                    showMessage("Please enter the IP address of the device.");
                    return;
                }
                SiteData unit = getUnitAtAddress(ipAddress);
                if (unit == null)
                {
                    showMessage(string.Format("No supported device was found at {0}.", ipAddress));
                    return;
                }
                connSiteData = unit;
                e.Step = 1;
            }
            else if (page == pageFinish)
            {
                e.Step = 0;
                wizardFinished = true;
                connectOnFinish = finalOptionEnabled && chkConnectNow.Checked;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void wizardControl_Back(object sender, WizardForm.EventNextArgs e)
        {
            WizardPageBase page = (WizardPageBase)sender;

            if (page == pageIPAddress)
            {
                e.Step = 2;
            }
            else if (page == pageFinish)
            {
                e.Step = optDiscover.Checked ? 2 : 1;
            }
        }

        private void wizardControl_Cancel(object sender, WizardForm.EventWizardCancelArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region adapter page
        private void cmdRefreshAdapters_Click(object sender, EventArgs e)
        {
            adapterList.refreshList();
        }
        #endregion

        #region devices page
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            searchForDevices();
        }

        private void cmdIdentify_Click(object sender, EventArgs e)
        {
            if (lvwDevices.SelectedItems.Count != 1)
            {
                showMessage("Please select a device from the list.");
                return;
            }
            IP_DISCO_ITEM devInfo = (IP_DISCO_ITEM)lvwDevices.SelectedItems[0].Tag;
            using (AutoWaitCursor cursor = new AutoWaitCursor(this))
            {
                if (!hostControl.flashUnit(devInfo.dwIP, adapterInfo.IPAddress))
                {
                    showMessage(string.Format("Device '{0}' did not answer.", devInfo.nameStr));
                }
            }
        }

        /// <summary>
        /// The address discovery searches: the adapter's address masked with its subnet mask.
        /// </summary>
        private uint getSearchIPAddress()
        {
            return ControlNetCom.formatIpAddress(adapterInfo.IPAddress, false) & getSubnetMask();
        }

        private uint getSubnetMask()
        {
            return ControlNetCom.formatIpAddress(adapterInfo.Subnet, false);
        }

        private bool isAcceptedDevice(IP_DISCO_ITEM devInfo)
        {
            return acceptedDevices.Contains(devInfo.type);
        }

        /// <summary>
        /// Lists the accepted units that discovery finds on the adapter's network; the first one
        /// is selected.
        /// </summary>
        private void searchForDevices()
        {
            using (AutoWaitCursor cursor = new AutoWaitCursor(this))
            {
                lvwDevices.BeginUpdate();
                lvwDevices.Items.Clear();

                int itemCt = ctrlNet.discoverUnits(getSearchIPAddress(), getSubnetMask());
                for (int i = 0; i < itemCt; i++)
                {
                    IP_DISCO_ITEM devInfo = new IP_DISCO_ITEM();
                    ctrlNet.discoverGetItem(i, ref devInfo);
                    if (!isAcceptedDevice(devInfo))
                        continue;

                    ListViewItem item = new ListViewItem(devInfo.nameStr);
                    item.SubItems.Add(ControlNetCom.formatIPAddressStr(devInfo.dwIP));
                    item.SubItems.Add(devInfo.macAddressStr);
                    item.SubItems.Add(devInfo.typeStr);
                    item.Tag = devInfo;
                    lvwDevices.Items.Add(item);
                }

                if (lvwDevices.Items.Count > 0)
                {
                    lvwDevices.Items[0].Selected = true;
                }
                lvwDevices.EndUpdate();

                lblDevicesFound.Text = string.Format("{0} device(s) found on the network of {1}.",
                    lvwDevices.Items.Count, adapterInfo.AdapterDescription);
            }
        }

        /// <summary>
        /// Looks the selected unit up again by its name, so the unit is taken as it answers now;
        /// of several units with that name, the one at the listed address. Null when it no longer
        /// answers.
        /// </summary>
        private SiteData getSelectedUnit()
        {
            IP_DISCO_ITEM devInfo = (IP_DISCO_ITEM)lvwDevices.SelectedItems[0].Tag;
            string ipAddress = ControlNetCom.formatIPAddressStr(devInfo.dwIP);
            SiteData result = null;

            using (AutoWaitCursor cursor = new AutoWaitCursor(this))
            {
                ArrayList units = ctrlNet.findUnitByName(devInfo.nameStr, getSearchIPAddress(), getSubnetMask());
                foreach (SiteData unit in units)
                {
                    if (unit.unitIPAddress == ipAddress)
                    {
                        result = unit;
                        break;
                    }
                }
            }

            if (result != null)
            {
                result.adapterMacAddress = adapterInfo.MACAddress;
                result.jupiterHW = hardwareType;
            }
            return result;
        }
        #endregion

        #region IP address page
        /// <summary>
        /// The typed address, or null when a field is empty or the address is 0.0.0.0.
        /// </summary>
        private string getTypedIPAddress()
        {
            string ipAddress = ipAddressTextBox.getIPAddressStr();
            foreach (string part in ipAddress.Split('.'))
            {
                if (part.Trim().Length == 0)
                    return null;
            }
            if (ipAddressTextBox.getIPAddressInt() == 0)
                return null;
            return ControlNetCom.formatIPAddressStr(ipAddress, false);
        }

        /// <summary>
        /// The unit at a typed address: the accepted unit discovery reports at that address, else
        /// (a unit discovery cannot reach) the unit whose name the unit library reads from that
        /// address. Null when neither answers.
        /// </summary>
        private SiteData getUnitAtAddress(string ipAddress)
        {
            SiteData result = null;
            uint dwIPAddress = ControlNetCom.formatIpAddress(ipAddress, false);

            using (AutoWaitCursor cursor = new AutoWaitCursor(this))
            {
                int itemCt = ctrlNet.discoverUnits(getSearchIPAddress(), getSubnetMask());
                for (int i = 0; i < itemCt; i++)
                {
                    IP_DISCO_ITEM devInfo = new IP_DISCO_ITEM();
                    ctrlNet.discoverGetItem(i, ref devInfo);
                    if (devInfo.dwIP == dwIPAddress && isAcceptedDevice(devInfo))
                    {
                        result = new SiteData();
                        result.unitName = devInfo.nameStr;
                        result.macAddress = devInfo.macAddressStr;
                        break;
                    }
                }

                if (result == null && hostControl != null)
                {
                    string unitName = "";
                    if (hostControl.getDeviceName(ipAddress, ref unitName))
                    {
                        result = new SiteData();
                        result.unitName = unitName;
                        result.macAddress = "";
                    }
                }
            }

            if (result != null)
            {
                result.unitIPAddress = ipAddress;
                result.unitSubnetMask = ControlNetCom.formatIPAddressStr(getSubnetMask());
                result.adapterMacAddress = adapterInfo.MACAddress;
                result.jupiterHW = hardwareType;
            }
            return result;
        }
        #endregion

        #region finish page
        private string getSummary()
        {
            if (connSiteData == null)
                return "";
            return string.Format("Device name: {0}\nIP address: {1}\nSubnet mask: {2}\nMAC address: {3}\n\nNetwork adapter: {4}\nAdapter MAC address: {5}",
                connSiteData.unitName, connSiteData.unitIPAddress, connSiteData.unitSubnetMask, connSiteData.macAddress,
                adapterInfo.AdapterDescription, connSiteData.adapterMacAddress);
        }
        #endregion

        private void showMessage(string message)
        {
            MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
