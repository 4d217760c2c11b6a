// Stand-in for the product's native control-panel ActiveX (CONTROLPANELACTIVEXLib, CLSID 2D4C7641-...), which
// draws a Jupiter app's control panel and carries the "ControlNet" controller traffic. It keeps the controller
// values, the server strings, the FIR tables, the dirty bit and the connection mode; it draws a plain panel of
// the elements of the loaded panel XML (any element with a Key attribute; Text or Name, Left/Top/Right/Bottom),
// not the panel graphics; controllers are the elements with a Controller attribute (initial Value), and a click in
// a controller's box sets it (a fader by the clicked height, a mute toggles; see OnMouseDown). Discovery
// answers with the stand-in unit (stubs/start-unit.sh) when it runs: one unit at 127.0.0.1, named by the
// unitname of the registry.ini it serves, of device type 33. Online (connection mode cnOnLine, the host mode), a
// controller value it sends to the unit's address goes to the stand-in unit (stubs/HostControl) as well, and the
// panel then takes the unit's current values of its controllers (a preset recall is controller 0).
namespace Stubs.ControlPanel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;
    using CONTROLPANELACTIVEXLib;

    [Guid("2D4C7641-D2E9-4F9F-9BDD-6B4198FAB65C")]
    public class ControlPanelStandIn : UserControl, _DControlPanelActiveX
    {
        /// <summary>The settings file of the stand-in unit, whose unitname is the name discovery reports.</summary>
        public const string UnitRegistryFile = "ftp://127.0.0.1//home/mars/registry.ini";

        /// <summary>The device type the unit reports (the program's connection wizard accepts 32, 33 and 34).</summary>
        public const int UnitDeviceType = 33;

        /// <summary>How long discovery waits for the unit, in milliseconds.</summary>
        public const int DiscoveryTimeout = 5000;

        /// <summary>The connection mode in which the panel's controller traffic goes to the unit (cnOnLine).</summary>
        private const short HostMode = 1;

        /// <summary>The stand-in unit's controller write (stubs/HostControl/hostcontrol.c, beside this assembly).</summary>
        [DllImport("libhostcontrol.so", EntryPoint = "hc_setControllerValues")]
        private static extern int unitSetControllerValues(int[] values, int count);

        /// <summary>
        /// The stand-in unit's controller read: (number, value) pairs of the listed controllers it knows; the pair count.
        /// </summary>
        [DllImport("libhostcontrol.so", EntryPoint = "hc_getControllerValuesFromList")]
        private static extern int unitGetControllerValuesFromList(int[] controllers, int controllerCount, ushort[] data, int dataCount);

        private class PanelElement
        {
            public string Key;
            public string Text;
            public Rectangle Bounds;
            public bool Visible = true;
            public Color Color = Color.Gainsboro;
            public int Controller = -1;
        }

        private List<PanelElement> elements = new List<PanelElement>();
        private SortedDictionary<int, int> controllerValues = new SortedDictionary<int, int>();
        private List<int> rangeBuffer = new List<int>();
        private Dictionary<int, int> stagedList = new Dictionary<int, int>();
        private Dictionary<string, string> serverStrings = new Dictionary<string, string>();
        private Dictionary<int, float[]> firTables = new Dictionary<int, float[]>();
        private List<DiscoveryItemStandIn> discovered = new List<DiscoveryItemStandIn>();
        private float[] pendingFirTable;
        private string configurationFile;
        private bool dirty;
        private short connectionMode;
        private int unitIPAddress;

        public ControlPanelStandIn()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public short ConnectionMode
        {
            get { return connectionMode; }
            set { connectionMode = value; }
        }

        /// <summary>Controller values by number, as the unit would hold them.</summary>
        public IDictionary<int, int> ControllerValues
        {
            get { return controllerValues; }
        }

        public IDictionary<int, float[]> FirTables
        {
            get { return firTables; }
        }

        public void initControl()
        {
            closeConfiguration();
            serverStrings.Clear();
            firTables.Clear();
        }

        public void stopControl()
        {
        }

        public bool loadConfiguration(string fileName, string graphicsPath)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(fileName);
            }
            catch (Exception)
            {
                return false;
            }
            closeConfiguration();
            foreach (XmlElement node in doc.SelectNodes("//*[@Key or @Controller]"))
            {
                PanelElement element = new PanelElement();
                element.Key = node.GetAttribute("Key");
                element.Text = node.HasAttribute("Text") ? node.GetAttribute("Text") : node.GetAttribute("Name");
                element.Bounds = Rectangle.FromLTRB(attribute(node, "Left", 0), attribute(node, "Top", 0),
                    attribute(node, "Right", 0), attribute(node, "Bottom", 0));
                element.Controller = attribute(node, "Controller", -1);
                if (element.Controller >= 0)
                    controllerValues[element.Controller] = attribute(node, "Value", 0);
                elements.Add(element);
            }
            configurationFile = fileName;
            Invalidate();
            return true;
        }

        public void closeConfiguration()
        {
            elements.Clear();
            controllerValues.Clear();
            configurationFile = null;
            dirty = false;
            Invalidate();
        }

        public int discoverUnits(int networkIP, int subnetMask)
        {
            discovered.Clear();
            string name = readUnitName();
            if (name != null)
            {
                DiscoveryItemStandIn unit = new DiscoveryItemStandIn();
                unit.Name = name;
                unit.Type = UnitDeviceType;
                unit.Id = discovered.Count + 1;
                unit.MacAddress = String.Format("02:00:00:00:00:{0:X2}", unit.Id);
                discovered.Add(unit);
            }
            return discovered.Count;
        }

        /// <summary>
        /// The unitname of the registry.ini the running unit serves ("belvirix_default" when it has none, as the
        /// program reads it); null when no unit answers.
        /// </summary>
        private static string readUnitName()
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(UnitRegistryFile);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.UseBinary = false;
                request.UsePassive = true;
                request.KeepAlive = false;
                request.Proxy = null;
                request.Timeout = DiscoveryTimeout;
                request.ReadWriteTimeout = DiscoveryTimeout;
                string name = "";
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int equals = line.IndexOf('=');
                        if (!line.StartsWith("#") && equals > 0 &&
                            line.Substring(0, equals).Trim().ToLowerInvariant() == "unitname")
                        {
                            name = line.Substring(equals + 1).Trim();
                            break;
                        }
                    }
                }
                return name.Length > 0 ? name : "belvirix_default";
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object getDiscoverUnit(int unitIndex)
        {
            return discovered[unitIndex];
        }

        public void sendToController(int ipAddress, int controllerNumber, int controllerValue)
        {
            controllerValues[controllerNumber] = controllerValue;
            if (connectionMode == HostMode && ipAddress != 0)
            {
                unitSetControllerValues(new int[] { controllerNumber, controllerValue }, 1);
                takeUnitValues();
            }
            Invalidate();
        }

        /// <summary>
        /// In host mode the panel shows what the unit holds: the unit's current values of the panel's controllers
        /// (a preset recall changes many at once).
        /// </summary>
        private void takeUnitValues()
        {
            int[] controllers = new int[controllerValues.Count];
            controllerValues.Keys.CopyTo(controllers, 0);
            ushort[] pairs = new ushort[2 * controllers.Length];
            int count = unitGetControllerValuesFromList(controllers, controllers.Length, pairs, pairs.Length);
            for (int i = 0; i < count; i++)
                controllerValues[pairs[2 * i]] = pairs[2 * i + 1];
        }

        public void setIPSettings(int ipAddress, int subnetMask)
        {
            this.unitIPAddress = ipAddress;
        }

        public void changeXMLName(string oldName, string newName)
        {
            foreach (PanelElement element in elements)
            {
                if (!String.IsNullOrEmpty(element.Text) && !String.IsNullOrEmpty(oldName))
                    element.Text = element.Text.Replace(oldName, newName);
            }
            Invalidate();
        }

        public void changeXMLDeviceName(string oldName, string newName)
        {
            changeXMLName(oldName, newName);
        }

        public int changeXMLIPAddress(int dwOldIP, int dwNewIP, bool bMatch)
        {
            if (bMatch && unitIPAddress != dwOldIP)
                return 0;
            unitIPAddress = dwNewIP;
            return 1;
        }

        public void setDirtyBit(bool bModified)
        {
            dirty = bModified;
        }

        public bool getDirtyBit()
        {
            return dirty;
        }

        public int getControllersCount()
        {
            return controllerValues.Count;
        }

        public int getControllerValue(int index)
        {
            return rangeBuffer[index];
        }

        public void setControllerValue(int index, int value)
        {
            stagedList[index] = value;
        }

        public void sendControllerList(int nCount)
        {
            for (int i = 0; i < nCount; i++)
            {
                if (stagedList.ContainsKey(2 * i) && stagedList.ContainsKey(2 * i + 1))
                    controllerValues[stagedList[2 * i]] = stagedList[2 * i + 1];
            }
            stagedList.Clear();
            Invalidate();
        }

        public int getControllerRange(int start, int end)
        {
            rangeBuffer.Clear();
            foreach (KeyValuePair<int, int> pair in controllerValues)
            {
                if (pair.Key >= start && pair.Key <= end)
                {
                    rangeBuffer.Add(pair.Key);
                    rangeBuffer.Add(pair.Value);
                }
            }
            return rangeBuffer.Count / 2;
        }

        public int getControllerValueByNumber(int controllerNumber)
        {
            int value;
            return controllerValues.TryGetValue(controllerNumber, out value) ? value : -1;
        }

        public void clearMeters()
        {
        }

        public int setAdapterIPAddress(int ipAddress)
        {
            return 1;
        }

        public void setActivePanel(int nPanel)
        {
        }

        // The panel shows one unit: its strings, like its controller values, are the same at the offline
        // address 0 and at the unit's address once online.
        public void setServerString(int ipAddress, string key, string value)
        {
            serverStrings[key] = value;
        }

        public string getServerString(int ipAddress, string key)
        {
            string value;
            return serverStrings.TryGetValue(key, out value) ? value : "";
        }

        public bool setControlVisible(string key, bool bUseKey, bool Visible)
        {
            PanelElement element = find(key, bUseKey);
            if (element == null)
                return false;
            element.Visible = Visible;
            Invalidate();
            return element.Visible;
        }

        public bool setControlPostion(string key, bool bUseKey, int left, int top, int right, int bottom)
        {
            PanelElement element = find(key, bUseKey);
            if (element == null)
                return false;
            element.Bounds = Rectangle.FromLTRB(left, top, right, bottom);
            Invalidate();
            return true;
        }

        public bool modifyControlColor(string key, bool bUseKey, int color)
        {
            PanelElement element = find(key, bUseKey);
            if (element == null)
                return false;
            element.Color = Color.FromArgb(color | unchecked((int)0xFF000000));
            Invalidate();
            return true;
        }

        public void forcePanelListUpdate()
        {
            Invalidate();
        }

        public void clearFirTables()
        {
            firTables.Clear();
            pendingFirTable = null;
        }

        public bool initFirTable(int numTaps)
        {
            pendingFirTable = new float[numTaps];
            return true;
        }

        public bool addToFirTable(int index, float value)
        {
            if (pendingFirTable == null || index < 0 || index >= pendingFirTable.Length)
                return false;
            pendingFirTable[index] = value;
            return true;
        }

        public bool downloadFirTable(int tableNumber)
        {
            if (pendingFirTable == null)
                return false;
            firTables[tableNumber] = pendingFirTable;
            pendingFirTable = null;
            return true;
        }

        public void AboutBox()
        {
            MessageBox.Show("Control panel stand-in", "About");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawString(configurationFile == null ? "No control panel loaded" : System.IO.Path.GetFileName(configurationFile),
                Font, Brushes.Gray, 4, 4);
            foreach (PanelElement element in elements)
            {
                if (!element.Visible || element.Bounds.Width <= 0 || element.Bounds.Height <= 0)
                    continue;
                using (Brush fill = new SolidBrush(element.Color))
                    g.FillRectangle(fill, element.Bounds);
                g.DrawRectangle(Pens.DimGray, element.Bounds);
                string text = element.Text;
                if (element.Controller >= 0)
                    text += " = " + controllerValues[element.Controller];
                g.DrawString(text, Font, Brushes.Black, element.Bounds);
            }
        }

        /// <summary>
        /// A person's edit: a click in a controller's box sets it. In a box taller than wide (a fader) the value is the
        /// clicked height's share of 0..65535 (top 65535, bottom 0); in any other box (a mute) it toggles between 0
        /// and 65535. The panel is then changed (its dirty bit) and, in host mode, the value goes on to the unit.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            PanelElement element = elements.FindLast(delegate(PanelElement candidate)
            {
                return candidate.Visible && candidate.Controller >= 0 && candidate.Bounds.Contains(e.Location);
            });
            if (element == null)
                return;
            Rectangle box = element.Bounds;
            int value;
            if (box.Height > box.Width)
                value = (int)((long)(box.Bottom - 1 - e.Y) * 65535 / (box.Height - 1));
            else
                value = controllerValues[element.Controller] == 0 ? 65535 : 0;
            dirty = true;
            sendToController(unitIPAddress, element.Controller, value);
        }

        private PanelElement find(string key, bool bUseKey)
        {
            return elements.Find(delegate(PanelElement element)
            {
                return bUseKey ? element.Key == key : element.Text == key;
            });
        }

        private static int attribute(XmlElement node, string name, int defaultValue)
        {
            int value;
            return int.TryParse(node.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }
    }

    /// <summary>One unit found by discovery (stand-in for the ActiveX's DiscoveryItem object).</summary>
    public class DiscoveryItemStandIn : DiscoveryItem
    {
        public int ipAddress
        {
            // 127.0.0.1, the first octet in the high byte.
            get { return 0x7F000001; }
        }

        public string MacAddress { get; set; }
        public string Name { get; set; }
        public int Family { get; set; }
        public string FamilyDescription { get { return "Jupiter"; } }
        public int Type { get; set; }
        public string TypeDescription { get { return "Jupiter"; } }
        public int SubType { get; set; }
        public int Ring { get { return 0; } }
        public int Id { get; set; }
        public int Version { get { return 1; } }
    }
}
