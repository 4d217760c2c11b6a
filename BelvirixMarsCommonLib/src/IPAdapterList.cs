/*
 * Shows the machine's non-loopback, IPv4-capable network adapters in a details list view with
 * name, MAC, status, IP, subnet and DHCP columns. getNetworkInterfaces builds a fresh IPInfo list,
 * and UpdateNetworkInformation compares it with savedIpInfoList. It reloads the list view through
 * loadListView only when something differs. A 2-second timer repeats that refresh while AutoUpdate
 * is on, and refreshList triggers one refresh by hand. Rows are added in the same order as
 * savedIpInfoList, so a selected row index is also an index into that list, which getSelectIPInfo
 * and ItemSelectedIsUp rely on.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Summary description for IPAdapterList.
    /// </summary>
    public class IPAdapterList : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        #region Designer components
        private System.Windows.Forms.ListView lvwNetworkAdapters;
        private System.Windows.Forms.ColumnHeader adapterNameHeader;
        private System.Windows.Forms.ColumnHeader adapterMACHeader;
        private System.Windows.Forms.ColumnHeader adapterIPHeader;
        private System.Windows.Forms.ColumnHeader adapterSubnetHeader;
        private System.Windows.Forms.ColumnHeader adapterDHCPHeader;
        private System.Windows.Forms.ColumnHeader adapterStatusHeader;
        #endregion

        /// <summary>
        /// Null until the first refresh; afterwards it holds the list whose order matches the list
        /// view rows.
        /// </summary>
        private List<IPInfo> savedIpInfoList = null;
        private Timer timer;

        public IPAdapterList()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            EnableEvents();

            // Starts disabled, so no polling happens until AutoUpdate is set to true.
            timer = new Timer();
            timer.Enabled = false;
            timer.Interval = 2000;
            timer.Tick += new EventHandler(this.TickHandler);
        }
        public void EnableEvents()
        {
        }
        
        #region Event Handlers
        /// <summary>
        /// Runs on the UI thread through the Windows Forms timer, every 2000 ms while AutoUpdate is
        /// on.
        /// </summary>
        protected void TickHandler(Object sender, EventArgs e)
        {
            UpdateNetworkInformation();
        }
        #endregion

        #region Properties
        public bool ItemSelectedIsUp
        {
            get
            {
                // True only when exactly one row is selected, its status is "UP" in any letter
                // case, and it has an address other than 0.0.0.0. A status such as Dormant is not
                // grayed by loadListView, yet it still gives false here. Any exception yields
                // false.
                bool result = false;
                try
                {
                    if (ItemSelected)
                    {
                        IPInfo ipinfo = getSelectIPInfo();
                        if (ipinfo.Status.ToUpper() == "UP" && ipinfo.IPAddress != "0.0.0.0")
                        {
                            result = true;
                        }
                    }
                }
                catch (Exception)
                {
                    result = false;
                }
                return result;
            }
        }
        public bool ItemSelected
        {
            get
            {
                // MultiSelect is off, so the count is 0 or 1.
                return (lvwNetworkAdapters.SelectedIndices.Count == 1);
            }
        }
        public IPInfo getSelectIPInfo()
        {
            if (lvwNetworkAdapters.SelectedIndices.Count == 1 &&
                lvwNetworkAdapters.SelectedIndices[0] >= 0 )
            {
                int index = lvwNetworkAdapters.SelectedIndices[0];
                return savedIpInfoList[index];
            }
            else
            {
                // With no single selection, a new default IPInfo is returned, never null.
                return new IPInfo();
            }
         
        }

        /// <summary>
        /// Setting this starts or stops the 2-second polling; an adapter error also turns it off.
        /// </summary>
        public bool AutoUpdate
        {
            get
            {
                return timer.Enabled;
            }
            set
            {
                timer.Enabled = value;
            }
        }
        #endregion
        #region Member Functions

        public void refreshList()
        {
            UpdateNetworkInformation();
        }

        private String formatMACAddress( string mac)
        {
            // Only a 12-character hex string is reformatted. Each insert shifts later characters
            // by one, hence positions 2, 5, 8, 11 and 14. For example, 001A2B3C4D5E becomes
            // 00:1A:2B:3C:4D:5E. Any other length, such as an empty address, comes back unchanged.
            if (mac.Length == 12)
            {
                String temp = mac.Insert(2, ":");
                temp = temp.Insert(5, ":");
                temp = temp.Insert(8, ":");
                temp = temp.Insert(11, ":");
                temp = temp.Insert(14, ":");
                mac = temp;
            }
            return mac;
        }

        private void loadListView(List<IPInfo> ipInfoList)
        {
            bool bEnabledItemFound = false;
            int iEnabledIndex = 0;

            //Get selected index, if any
            int iSelected = -1;
            if (lvwNetworkAdapters.SelectedIndices.Count == 1)
                iSelected = lvwNetworkAdapters.SelectedIndices[0];

            String sDHCPEnabled;
            // Clearing drops the selection, which is why its index was read first.
            lvwNetworkAdapters.Items.Clear();

            foreach (IPInfo ipinfo in ipInfoList)
            {
                if (ipinfo.DHCPEnabled)
                {
                    sDHCPEnabled = "Yes";
                }
                else
                {
                    sDHCPEnabled = "No";
                }

                ListViewItem item = lvwNetworkAdapters.Items.Add(ipinfo.AdapterDescription);
                item.SubItems.Add(ipinfo.MACAddress);
                item.SubItems.Add(ipinfo.Status);
                item.SubItems.Add(ipinfo.IPAddress);
                item.SubItems.Add(ipinfo.Subnet);
                item.SubItems.Add(sDHCPEnabled);

                // Rows that are down or have no address are grayed, and the first row that is not
                // grayed is remembered as the fallback selection.
                if (ipinfo.Status.ToUpper() == "DOWN" || ipinfo.IPAddress == "0.0.0.0")
                {
                    item.ForeColor = SystemColors.GrayText;
                }
                else if (!bEnabledItemFound)
                {
                    bEnabledItemFound = true;
                    iEnabledIndex = lvwNetworkAdapters.Items.Count - 1;
                }
            }
            //reselect item if there is one, choose another if selected no longer exists
            if (lvwNetworkAdapters.Items.Count > 0)
            {
                // For example, if row 3 was selected but only two rows remain, iCount is 1, so the
                // first non-grayed row is selected instead, or row 0 if every row is grayed.
                int iCount = lvwNetworkAdapters.Items.Count - 1;
                if (iSelected < 0 || iSelected > iCount)
                {
                    if (bEnabledItemFound)
                        iSelected = iEnabledIndex;
                    else
                        iSelected = 0;
                }
                lvwNetworkAdapters.Items[iSelected].Selected = true;
                // Activates the list view so that the restored selection is shown as focused.
                lvwNetworkAdapters.Select();
            }
          
        }

        private List<IPInfo> getNetworkInterfaces()
        {
            // Loopback interfaces are dropped first; of the rest, only those that support IPv4
            // become entries.
            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            List<NetworkInterface> nws = new List<NetworkInterface>();
            foreach (NetworkInterface nw in networkInterfaces)
            {
                if (nw.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    nws.Add(nw);
            }

            List<IPInfo> ipInterfaces = new List<IPInfo>();
            foreach (NetworkInterface netInterface in nws)
            {
                try
                {
                    if (netInterface.Supports(NetworkInterfaceComponent.IPv4))
                    {
                        IPInfo info = new IPInfo();
                        IPInterfaceProperties iipp = netInterface.GetIPProperties();
                        IPv4InterfaceProperties ipv4Properties = iipp.GetIPv4Properties();

                        // AdapterDescription combines the interface name and its type in
                        // parentheses.
                        info.AdapterDescription = String.Format("{0} - ({1})", netInterface.Name, netInterface.NetworkInterfaceType.ToString());

                        info.DHCPEnabled = ipv4Properties.IsDhcpEnabled;

                        info.Gateway = "0.0.0.0";
                        GatewayIPAddressInformationCollection gips = iipp.GatewayAddresses;
                        if (gips.Count > 0)
                        {
                            info.Gateway = gips[0].Address.ToString();
                        }

                        info.IPAddress = "0.0.0.0";
                        UnicastIPAddressInformationCollection uips = iipp.UnicastAddresses;
                        MulticastIPAddressInformationCollection mcips = iipp.MulticastAddresses;
                        // The last IPv4 unicast address wins, and Subnet comes from that same
                        // address.
                        if (uips.Count > 0)
                        {
                            for (int i = 0; i < uips.Count; i++)
                            {
                                if (uips[i].Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                                {
                                    info.IPAddress = uips[i].Address.ToString();
                                    info.Subnet = uips[i].IPv4Mask.ToString();
                                }
                            }
                        }

                        String macAddress;
                        // GetPhysicalAddress gives hex digits without separators, which
                        // formatMACAddress splits into pairs.
                        macAddress = formatMACAddress(netInterface.GetPhysicalAddress().ToString());

                        info.MACAddress = macAddress;
                        info.Status = netInterface.OperationalStatus.ToString();

                        ipInterfaces.Add(info);
                    }
                }
                catch (NullReferenceException)
                {
                    // weird network card problems...still want to list what we can
                }
                catch (Exception ex)
                {
                    //if AutoUpdate = true and this generates an exception it will repeat in an endless loop
                    timer.Enabled=false;
                    // Other failures are logged and reported in a message box, and then the loop
                    // moves on to the next adapter, so the returned list can be partial. Disabling
                    // the timer also turns AutoUpdate off.
                    LogFile.writeLine(String.Format("Network Interfaces Error: {0}\n\tTrace:{1}", ex.Message, ex.StackTrace));
                    MessageBox.Show(ex.Message, "Adapter List Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }


            return ipInterfaces;

        }

        private void UpdateNetworkInformation()
        {
            List<IPInfo> ipInfoList = getNetworkInterfaces();
            // The first refresh always loads the view, with no comparison.
            if (savedIpInfoList == null)
            {
                savedIpInfoList = ipInfoList;
                loadListView(savedIpInfoList);
                return;
            }

            bool bHasChanged = false;
            // The list is unchanged when the count is the same and every saved entry is found in
            // the new list through IPInfo's Equals. A different count is a change without further
            // checks.
            if (ipInfoList.Count == savedIpInfoList.Count)
            {
                foreach (IPInfo infoRef in savedIpInfoList)
                {

                    if (!ipInfoList.Contains(infoRef))
                    {
                        bHasChanged = true;
                        System.Console.WriteLine("UpdateNetworkInformation: Network interfaces have changed!");
                        break;
                    }
                }
            }
            else
            {
                bHasChanged = true;
            }
            if (bHasChanged)
            {
                // Only a change replaces the saved list and rebuilds the rows, so the user's
                // selection is left alone between identical polls.
                savedIpInfoList = ipInfoList;
                loadListView(savedIpInfoList);
            }

        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (timer != null)
                {
                    // Stopping the timer first keeps it from raising further ticks.
                    timer.Enabled = false;
                    timer.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvwNetworkAdapters = new System.Windows.Forms.ListView();
            this.adapterNameHeader = new System.Windows.Forms.ColumnHeader();
            this.adapterMACHeader = new System.Windows.Forms.ColumnHeader();
            this.adapterStatusHeader = new System.Windows.Forms.ColumnHeader();
            this.adapterIPHeader = new System.Windows.Forms.ColumnHeader();
            this.adapterSubnetHeader = new System.Windows.Forms.ColumnHeader();
            this.adapterDHCPHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvwNetworkAdapters
            // 
            this.lvwNetworkAdapters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.adapterNameHeader,
            this.adapterMACHeader,
            this.adapterStatusHeader,
            this.adapterIPHeader,
            this.adapterSubnetHeader,
            this.adapterDHCPHeader});
            this.lvwNetworkAdapters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwNetworkAdapters.FullRowSelect = true;
            this.lvwNetworkAdapters.GridLines = true;
            this.lvwNetworkAdapters.Location = new System.Drawing.Point(0, 0);
            this.lvwNetworkAdapters.MultiSelect = false;
            this.lvwNetworkAdapters.Name = "lvwNetworkAdapters";
            this.lvwNetworkAdapters.Size = new System.Drawing.Size(706, 168);
            this.lvwNetworkAdapters.TabIndex = 1;
            this.lvwNetworkAdapters.UseCompatibleStateImageBehavior = false;
            this.lvwNetworkAdapters.View = System.Windows.Forms.View.Details;
            // 
            // adapterNameHeader
            // 
            this.adapterNameHeader.Text = "Network Adapter";
            this.adapterNameHeader.Width = 220;
            // 
            // adapterMACHeader
            // 
            this.adapterMACHeader.Text = "MAC Address";
            this.adapterMACHeader.Width = 120;
            // 
            // adapterStatusHeader
            // 
            this.adapterStatusHeader.Text = "Status";
            // 
            // adapterIPHeader
            // 
            this.adapterIPHeader.Text = "IP Address";
            this.adapterIPHeader.Width = 120;
            // 
            // adapterSubnetHeader
            // 
            this.adapterSubnetHeader.Text = "Subnet Mask";
            this.adapterSubnetHeader.Width = 120;
            // 
            // adapterDHCPHeader
            // 
            this.adapterDHCPHeader.Text = "DHCP";
            // 
            // IPAdapterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lvwNetworkAdapters);
            this.Name = "IPAdapterList";
            this.Size = new System.Drawing.Size(706, 168);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
