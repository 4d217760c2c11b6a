/*
 * Wraps a ComboBox with a filter button and a linked-group button so the user can pick a Zone from
 * a Zones collection. setZoneData supplies the collection, and a loadFilteredItems overload fills
 * the list with an optional placeholder entry followed by the zones whose controller type and
 * location fit the given bitmasks. Each reload keeps the previous selection, matched by controller
 * number or, for controller 0, by label. The filter button opens a lazily built menu of module
 * types that reloads the list with the stored type and location plus the chosen module type. The
 * linked-group button edits a linked zone, or clones an unlinked one into a new linked group,
 * through the collection's LinkedGroupManager and then reselects it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    public class ZonesComboBox : UserControl
    {
        private bool showFilter;

        /// <summary>
        /// The full collection given to setZoneData; the module types for the filter menu and the
        /// LinkedGroupManager both come from it.
        /// </summary>
        Zones allItems;
        /// <summary>
        /// Source that every loadFilteredItems overload reads; while it is null those overloads
        /// return without touching the list.
        /// </summary>
        Zones displayItems;
        /// <summary>
        /// Last type and location masks applied, kept so the module-type menu can reapply them;
        /// both start at all.
        /// </summary>
        eZoneControlType itemsType = eZoneControlType.all;
        eZoneLocation itemsLocation = eZoneLocation.all;

        /// <summary>
        /// A false value is replaced by true in the setter, so setting this always shows both
        /// buttons, enables the linked-group button and lays out the children again.
        /// </summary>
        public bool ShowFilter
        {
            get { return showFilter; }
            set 
            { 
                showFilter = value; 
                if (!showFilter)
                    showFilter = true; //always show

                cmdFilter.Visible = showFilter;
                this.cmdLinkedGroups.Visible = showFilter;
                cmdLinkedGroups.Enabled = true;
                resizeControl();
            }
        }

        /// <summary>
        /// Raised after the inner combo's selection changes, with this control as sender rather
        /// than the inner ComboBox.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        System.ComponentModel.IContainer components;

        public ZonesComboBox()
        {
            InitializeComponent();
            this.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox.FormattingEnabled = true;
            this.cmdFilter.Image = ContWizGraphics.FilterIconDim;
            // Runs after InitializeComponent because the setter touches both buttons; it also
            // enables the linked-group button that the designer code leaves disabled, and sizes
            // the children.
            ShowFilter = true;
        }

        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Built on the first filter click and set back to null by resetFilterMenu, so the next
        /// click rebuilds it from the current module types.
        /// </summary>
        ContextMenuStrip filterMenu = null;
        Button cmdLinkedGroups;
        EventHandler filterMenuEventHandler;
        private void cmdFilter_Click(object sender, EventArgs e)
        {
            if (filterMenu == null)
            {
                initFilterPopupMenu(getModuleTypes());
            }
            filterMenu.Show(cmdFilter, new Point(0, 0));
        }

        private void initFilterPopupMenu(string[] menuStrings)
        {
            AutoWaitCursor wc = new AutoWaitCursor(this);
            try
            {
                // One handler instance serves every menu item; the items are told apart by their
                // Tag.
                if (filterMenuEventHandler == null)
                {
                    filterMenuEventHandler = new EventHandler(filterMenuItem_Click);
                }
                if (filterMenu == null)
                {
                    filterMenu = new ContextMenuStrip();


                    // The 'All' entry goes first with an empty Tag: setDefaultFilterMenu and
                    // setSelectedZone read it as Items[0], and filterMenuItem_Click treats an
                    // empty Tag as no module filter.
                    ToolStripMenuItem allToolStripMenuItem = new ToolStripMenuItem("All (Module Types)");
                    allToolStripMenuItem.Tag = "";
                    allToolStripMenuItem.Click += filterMenuEventHandler;
                    allToolStripMenuItem.Checked = true;
                    filterMenu.Items.Add(allToolStripMenuItem);

                    foreach (string s in menuStrings)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(s);
                        item.Tag = s;
                        item.Click += filterMenuEventHandler;
                        filterMenu.Items.Add(item);
                    }
                }
            }
            finally
            {
                // Disposed in finally so the wait cursor is restored even if building the menu
                // throws.
                wc.Dispose();
            }
        }

        /// <summary>
        /// Also called directly by setSelectedZone with the 'All' item and a null EventArgs, so
        /// this handler must not read e.
        /// </summary>
        private void filterMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string filter = (string)item.Tag;

            Console.WriteLine("filterMenuItem_Click=" + filter);
            // Clearing every check first leaves exactly the clicked entry checked.
            foreach (ToolStripMenuItem i in filterMenu.Items)
            {
                i.Checked = false;
            }
            item.Checked = true;

            using (AutoWaitCursor wc = new AutoWaitCursor(this))
            {
                Zone currentZone = getSelectedZone();

                // An empty Tag means 'All': reload with the stored type and location only and show
                // the dim icon; otherwise add the module-type match and show the lit icon to
                // signal an active filter.
                if (filter == "")
                {
                    loadFilteredItems(itemsType, itemsLocation);
                    cmdFilter.Image = ContWizGraphics.FilterIconDim;
                }
                else
                {
                    loadFilteredItems(itemsType, itemsLocation, filter);
                    cmdFilter.Image = ContWizGraphics.FilterIcon;
                }


                // The item set has changed, so the drop-down width is measured again.
                setDropDownWidth();
            }
        }

        /// <summary>
        /// Draws the item's text over the standard background and focus rectangle; for the selected
        /// item it shows the same text in a tooltip, and hides the tooltip otherwise.
        /// </summary>
        private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {

            string itemTextString = comboBox.GetItemText(comboBox.Items[e.Index]);

            e.DrawBackground();
            using (SolidBrush foreBrush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(itemTextString, e.Font, foreBrush, e.Bounds);

            }
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                toolTip.Show(itemTextString, comboBox, this.Bounds.Right, this.Bounds.Bottom);
            }
            else
            {
                toolTip.Hide(comboBox);
            }

            e.DrawFocusRectangle();
        }

        void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ShowFilter)
            {
                Zone currentZone = getSelectedZone();
                // A null zone means the placeholder or nothing is selected; for that case or a
                // NotLinkable zone the linked-group button is dimmed and disabled so the
                // linked-group dialog is not offered.
                if (currentZone == null || currentZone.LinkedType == eControllerLinkedType.NotLinkable)
                {
                    cmdLinkedGroups.Image = ContWizGraphics.GroupEditIconDim;
                    cmdLinkedGroups.Enabled = false;
                }
                else
                {
                    cmdLinkedGroups.Image = ContWizGraphics.GroupEditIcon;
                    cmdLinkedGroups.Enabled = true;
                }
            }

            // Raised after the button update, so handlers already see the button state for the new
            // selection.
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, e);
            }
        }

        private void cmdLinkedGroups_Click(object sender, EventArgs e)
        {
            Zone currZone = getSelectedZone();
            LinkedGroupForm frm = new LinkedGroupForm(currZone);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A linked zone is edited in place: its new label and control items are set before
                // editLinkedGroup receives it.
                if (currZone.LinkedType == eControllerLinkedType.Linked) //edit
                {
                    currZone.Label = frm.getLinkedName();
                    currZone.LinkedControlItems = frm.getLinkedControlItems();
                    if (allItems.LinkedGroupManager != null)
                    {
                        allItems.LinkedGroupManager.editLinkedGroup(currZone);
                        this.setSelectedZone(currZone);
                    }
                }
                else if (currZone.LinkedType == eControllerLinkedType.NotLinked)
                {
                    // An unlinked zone is cloned so the original stays in the list unchanged, and
                    // the clone becomes the new linked group.
                    Zone zoneToAdd = (Zone)currZone.Clone();
                    zoneToAdd.Label = frm.getLinkedName();
                    zoneToAdd.LinkedControlItems = frm.getLinkedControlItems();
                    if (allItems.LinkedGroupManager != null)
                    {
                        allItems.LinkedGroupManager.addNewLinkedGroup(zoneToAdd);
                        // Selecting the result may switch the module filter back to 'All' through
                        // setSelectedZone if the new group is hidden by that filter.
                        this.setSelectedZone(zoneToAdd);
                    }


                }
            }
            frm.Close();
        }

        /// <summary>
        /// Passes straight to the inner combo; setting a different index raises
        /// SelectedIndexChanged through comboBox_SelectedIndexChanged.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex 
        { 
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }

        /// <summary>
        /// The live inner collection: after a load it holds the placeholder string, if any,
        /// followed by Zone objects, so not every entry is a Zone.
        /// </summary>
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [MergableProperty(false)]
        public ComboBox.ObjectCollection Items
        { 
            get{ return comboBox.Items; } 
        }


        

        public override Font Font
        {
            get
            {
                return comboBox.Font;
            }
            set
            {
                // The key is that you don't want to call base.Font because you
                // don't want it to work like a regular control.
                comboBox.Font = value;
                // The combo's height follows its font, and changing this control's height raises
                // Resize, which runs resizeControl so both buttons become squares of the new
                // height.
                this.Height = comboBox.Height;
            }
        }

        

        /// <summary>
        /// Lays out the combo and two square buttons along the right edge. Example at the default
        /// 233 by 28: the combo gets 233 - 56 = 177 pixels, the linked-group button sits at 233 -
        /// 28 = 205 and the filter button at 233 - 56 = 177.
        /// </summary>
        private void resizeControl()
        {
            if (ShowFilter)
            {
                 
                if (this.Width >= this.Height)
                {
                    comboBox.Width = this.Width - (this.Height * 2); 
                    cmdLinkedGroups.Size = new Size(this.Height, this.Height); 
                    cmdLinkedGroups.Location = new Point(this.Width - cmdFilter.Width, 0);
                    cmdFilter.Size = new Size(this.Height, this.Height);
                    cmdFilter.Location = new Point(this.Width - (cmdFilter.Width * 2), 0);
                }
                else
                {
                    // Too narrow for the buttons: the combo fills the control and both buttons are
                    // moved 100 pixels past the right edge, out of view.
                    comboBox.Size = this.Size;
                    cmdFilter.Location = new Point(this.Width + 100, 0);
                    cmdLinkedGroups.Location = new Point(this.Width + 100, 0);
                }
            }
            else
            {
                comboBox.Size = this.Size;
            }
        }

        private ComboBox comboBox;
        private Button cmdFilter;

        private ToolTip toolTip;

        /// <summary>
        /// Placeholder added at index 0 on each load when non-empty; the load and selection code
        /// treats index 0 as this entry.
        /// </summary>
        private string m_FirstItemText = "<Select>";
        public string FirstItemText
        {
            set { m_FirstItemText = value; }
            get { return m_FirstItemText; }
        } 

        /// <summary>
        /// When the placeholder string is selected the cast throws and null is returned; with no
        /// selection SelectedItem is null, and so is the result.
        /// </summary>
        public Zone getSelectedZone()
        {
            Zone zone = null;
            try
            {
                zone = (Zone)comboBox.SelectedItem;
            }
            catch
            {
                zone = null;
            }
            return zone;
        }

        /// <summary>
        /// Dictionary keys act as a set: a duplicate ModuleType makes Add throw, and the empty
        /// catch skips it, so each type appears once.
        /// </summary>
        private string[] getModuleTypes()
        {//these are only displayable modules
            Dictionary<string, string> moduleTypes = new Dictionary<string, string>();
            foreach (Zone zone in allItems)
            {
                try
                {
                    moduleTypes.Add(zone.ModuleType, "");
                }
                catch (Exception)
                {
                    //do nothing
                }
            }

            string[] arrModTypes = new string[moduleTypes.Keys.Count] ;
            moduleTypes.Keys.CopyTo(arrModTypes, 0);

            return arrModTypes;
        }

        /// <summary>
        /// Both fields point to the same collection; this does not fill the list, so a
        /// loadFilteredItems overload must follow, and those return early until this has been
        /// called.
        /// </summary>
        public void setZoneData(Zones zoneData)
        {
            allItems = zoneData;
            displayItems = zoneData;
        }

        /// <summary>
        /// Sets the drop-down wide enough for the longest item. Example: a longest item of 180
        /// pixels plus a 17-pixel scroll bar gives 197; with the combo 177 wide the drop-down
        /// becomes 197, while a combo 250 wide keeps 250.
        /// </summary>
        private void setDropDownWidth()
        {
            int maxLength = 0;

            // we have to work on an actual image, the 
            // images are images of pixels and we have 
            // to use pixels to find the max width of 
            // the text items
            if (!comboBox.IsHandleCreated)
                return;

            using (Graphics dc = comboBox.CreateGraphics())
            {
                // calc maxLength long string by pixel
                int itemCount = comboBox.Items.Count;
                for (int i = 0; i < itemCount; i++)
                    maxLength = Math.Max(maxLength,
                        (int)dc.MeasureString(comboBox.GetItemText(comboBox.Items[i]), comboBox.Font).Width);

                // add a little bit and check for a scroll bar
                maxLength += SystemInformation.VerticalScrollBarWidth;

                // save the combo drop down width in pixels
                comboBox.DropDownWidth = Math.Max(maxLength, comboBox.Width);
                Console.WriteLine("DropDownWidth: maxLength={0}, comboBox.Width={1}", maxLength, comboBox.Width);
            }
        }



        /// <summary>
        /// Maps the child's top-left corner into this control's client coordinates and asks which
        /// child lies there; it returns true if the child is found at that corner or at its
        /// top-right corner, false if another control or nothing is at both.
        /// </summary>
        public bool ControlReallyVisible(Control child)
        {
            Point ptScreen = PointToClient(child.PointToScreen(Point.Empty));
            if (GetChildAtPoint(ptScreen) == child)
                return true;
            else
                if (GetChildAtPoint(new Point(ptScreen.X + child.Width - 1, ptScreen.Y)) == child)
                    return true;
            return false;
        }

        /// <summary>
        /// Filters by type alone with every location, then checks 'All' in the filter menu, because
        /// this reload applies no module-type filter.
        /// </summary>
        public void loadFilteredItems(eZoneControlType type)
        {
            loadFilteredItems(type, eZoneLocation.all);
            setDefaultFilterMenu();
        }

        /// <summary>
        /// Filters by location alone with every controller type, and checks 'All' in the filter
        /// menu for the same reason.
        /// </summary>
        public void loadFilteredItems(eZoneLocation location)
        {
            loadFilteredItems(eZoneControlType.all, location);
            setDefaultFilterMenu();
        }

        /// <summary>
        /// Load a filtered subset of Zone data from the original Zones with the specified controller type and location.
        /// </summary>
        /// <param name="type">The bitmask of combined eZoneControlType</param>
        /// <param name="location">The bitmask of combined eZoneLocation</param>
        public void loadFilteredItems(eZoneControlType type, eZoneLocation location)
        {
            if (displayItems == null)
                return;


            //get currently selected if any, make sure after filtered record still exists
            int currentController = -1;
            string currentLabel = "";
            int currentSelectedIndex = 0;
            if (comboBox.Items.Count > 1)//'<Select>' if ignore it
            {
                //save current selected item so if it matches the refreshed item, selected it automatically
                currentSelectedIndex = comboBox.SelectedIndex;
                if (currentSelectedIndex > 0)
                {
                    Zone currZone = (Zone)comboBox.SelectedItem;
                    currentController = currZone.ControllerNumber;
                    currentLabel = currZone.Label;
                }
            }

            // The saved index is discarded; only the remembered controller number or label decides
            // the new selection, with 0 as the fallback.
            currentSelectedIndex = 0;

            //clear and fill new list of appropriate zones
            comboBox.Items.Clear();
            if (m_FirstItemText.Length > 0)
                comboBox.Items.Add(m_FirstItemText);
            itemsType = type;
            itemsLocation = location;

            int index = comboBox.Items.Count;
            foreach (Zone zone in displayItems)
            {
                // A zone passes only if all its type bits and all its location bits lie within the
                // masks: a zone with bits 0110 passes mask 0111 but fails mask 0011, since 0110 &
                // 0011 is 0010.
                if ((zone.ControllerType & type) == zone.ControllerType &&
                    (zone.Location & location) == zone.Location)
                {

                    // Controller number 0 marks a linked group, which is matched by label;
                    // otherwise the controller number is compared, and with nothing remembered
                    // currentController stays -1. If several zones match, the last one added wins.
                    if (currentController == 0) //matching item in linked group
                    {
                        if (zone.Label == currentLabel)
                            currentSelectedIndex = index;
                    }
                    else
                    {
                        if (zone.ControllerNumber == currentController)
                            currentSelectedIndex = index;
                    }

                    comboBox.Items.Add(zone);
                    index++;
                }
            }

            // If the remembered zone was filtered out, index 0 is selected, which is the
            // placeholder when FirstItemText is set.
            comboBox.SelectedIndex = currentSelectedIndex;

            // Gives resetFilterMenu the chance to drop the cached menu so its module types are
            // rebuilt on the next filter click.
            resetFilterMenu();
        }

        /// <summary>
        /// When the visibility check fails, the cached menu is discarded and the filter icon
        /// dimmed, so the next click on cmdFilter rebuilds the menu with only 'All' checked.
        /// </summary>
        public void resetFilterMenu()
        {
            bool isVisible = this.ControlReallyVisible(this);
            Console.WriteLine("resetFilterMenu, Visible={0}", isVisible);
            if (!isVisible)
            {
                filterMenu = null;
                cmdFilter.Image = ContWizGraphics.FilterIconDim;
            }
        }

        /// <summary>
        /// Same steps as the type-and-location overload, with the added condition that zone.Linked
        /// equals bLinked, so callers can list only linked groups or only zones that are not
        /// linked.
        /// </summary>
        public void loadFilteredItems(eZoneControlType type, eZoneLocation location, bool bLinked)
        {
            if (displayItems == null)
                return;


            //get currently selected if any, make sure after filtered record still exists
            int currentController = -1;
            string currentLabel = "";
            int currentSelectedIndex = 0;
            if (comboBox.Items.Count > 1)//'<Select>' if ignore it
            {
                //save current selected item so if it matches the refreshed item, selected it automatically
                currentSelectedIndex = comboBox.SelectedIndex;
                if (currentSelectedIndex > 0)
                {
                    Zone currZone = (Zone)comboBox.SelectedItem;
                    currentController = currZone.ControllerNumber;
                    currentLabel = currZone.Label;
                }
            }

            currentSelectedIndex = 0;

            //clear and fill new list of appropriate zones
            comboBox.Items.Clear();
            if (m_FirstItemText.Length > 0)
                comboBox.Items.Add(m_FirstItemText);
            itemsType = type;
            itemsLocation = location;

            int index = comboBox.Items.Count;
            foreach (Zone zone in displayItems)
            {
                if ((zone.ControllerType & type) == zone.ControllerType &&
                    (zone.Location & location) == zone.Location && zone.Linked == bLinked)
                {

                    if (currentController == 0) //matching item in linked group
                    {
                        if (zone.Label == currentLabel)
                            currentSelectedIndex = index;
                    }
                    else
                    {
                        if (zone.ControllerNumber == currentController)
                            currentSelectedIndex = index;
                    }

                    comboBox.Items.Add(zone);
                    index++;
                }
            }

            comboBox.SelectedIndex = currentSelectedIndex;

            resetFilterMenu();
        }

        /// <summary>
        /// Load a filtered subset of Zone data from the original Zones with the specified controller type, location and module type.
        /// </summary>
        /// <param name="type">The bitmask of combined eZoneControlType</param>
        /// <param name="location">The bitmask of combined eZoneLocation</param>
        /// <param name="moduleType">The module type to match</param>
        private void loadFilteredItems(eZoneControlType type, eZoneLocation location, string moduleType)
        {
            if (displayItems == null)
                return;


            //get currently selected if any, make sure after filtered record still exists
            int currentController = -1;
            int currentSelectedIndex = 0;
            string currentLabel = "";
            if (comboBox.Items.Count > 1)//'<Select>' if ignore it
            {
                //save current selected item so if it matches the refreshed item, selected it automatically
                currentSelectedIndex = comboBox.SelectedIndex;
                if (currentSelectedIndex > 0)
                {
                    Zone currZone = (Zone)comboBox.SelectedItem;
                    currentController = currZone.ControllerNumber;
                    currentLabel = currZone.Label;
                }
            }


            currentSelectedIndex = 0;

            //clear and fill new list of appropriate zones
            comboBox.Items.Clear();
            if (m_FirstItemText.Length > 0)
                comboBox.Items.Add(m_FirstItemText);
            itemsType = type;
            itemsLocation = location;

            int index = comboBox.Items.Count;
            foreach (Zone zone in displayItems)
            {
                // Adds an exact ModuleType match to the type and location masks.
                if ((zone.ControllerType & type) == zone.ControllerType &&
                    (zone.Location & location) == zone.Location &&
                    zone.ModuleType == moduleType)
                {

                    if (currentController == 0) //matching item in linked group
                    {
                        if (zone.Label == currentLabel)
                            currentSelectedIndex = index;

                    }
                    else
                    {
                        if (zone.ControllerNumber == currentController)
                            currentSelectedIndex = index;
                    }


                    comboBox.Items.Add(zone);
                    index++;
                }
            }

            // No resetFilterMenu call here, so the menu that triggered this reload keeps its
            // entries and checked item.
            comboBox.SelectedIndex = currentSelectedIndex;
        }

        /// <summary>
        /// Does nothing until the menu has been built; otherwise it leaves only the 'All' entry at
        /// index 0 checked.
        /// </summary>
        private void setDefaultFilterMenu()
        {
            if (filterMenu != null)
            {
                foreach (ToolStripItem i in filterMenu.Items)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)i;
                    item.Checked = false;
                }
                ToolStripMenuItem allItemFilter = (ToolStripMenuItem)filterMenu.Items[0];
                allItemFilter.Checked = true;
            }
        }

        /// <summary>
        /// Searches from index 1, past the placeholder; a zone with controller number 0 is matched
        /// by label, any other by controller number, and the first match is selected.
        /// </summary>
        public bool setSelectedZone(Zone zone) //return true if found the zone
        {
            bool bFound = false;

            if (zone == null)
                return bFound;

            for (int i = 1; i < comboBox.Items.Count; i++) //skip the '<Select>' item
            {
                Zone item = (Zone)comboBox.Items[i];
                if (zone.ControllerNumber == 0) //linked item
                {
                    if (zone.Label == item.Label) //good enough
                    {
                        comboBox.SelectedIndex = i;
                        bFound = true;
                        break;
                    }
                }
                else
                {
                    if (zone.ControllerNumber == item.ControllerNumber)
                    {
                        comboBox.SelectedIndex = i;
                        bFound = true;
                        break;
                    }
                }
            }

            // When a module filter hides the zone, the 'All' entry is applied and the search is
            // repeated; on the second pass 'All' is checked, so the recursion stops after one
            // level.
            if (!bFound && filterMenu != null)
            {
                ToolStripMenuItem allItemFilter = (ToolStripMenuItem)filterMenu.Items[0];
                if (allItemFilter.Checked == false) //check if not 'All'
                {
                    //set back to 'All' filter (one item ... is "all items", skip the '<Select>')
                    filterMenuItem_Click(allItemFilter, null);
                    setSelectedZone(zone); //recurse
                }
                else
                {
                    comboBox.SelectedIndex = 0; //set to '<Select>'
                }
            }
            else if (!bFound) //possibly ControllerType or Location filter needs to be removed
            {
                comboBox.SelectedIndex = 0; //set to '<Select>'
            }


            return bFound;
        }

        /// <summary>
        /// Creates the combo and the two 28-pixel square buttons and wires their events; the
        /// linked-group button starts disabled, and resizeControl later sets the real layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox = new System.Windows.Forms.ComboBox();
            this.cmdFilter = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmdLinkedGroups = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.comboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox.FormattingEnabled = true;
            this.comboBox.Location = new System.Drawing.Point(0, 0);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(121, 28);
            this.comboBox.TabIndex = 0;
            this.comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            this.comboBox.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // cmdFilter
            // 
            this.cmdFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFilter.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.FilterIconDim;
            this.cmdFilter.Location = new System.Drawing.Point(138, 0);
            this.cmdFilter.Name = "cmdFilter";
            this.cmdFilter.Size = new System.Drawing.Size(28, 28);
            this.cmdFilter.TabIndex = 1;
            this.toolTip.SetToolTip(this.cmdFilter, "Filter List By Module Type");
            this.cmdFilter.UseVisualStyleBackColor = true;
            this.cmdFilter.Click += new System.EventHandler(this.cmdFilter_Click);
            // 
            // cmdLinkedGroups
            // 
            this.cmdLinkedGroups.Enabled = false;
            this.cmdLinkedGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLinkedGroups.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.GroupEditIcon;
            this.cmdLinkedGroups.Location = new System.Drawing.Point(173, 0);
            this.cmdLinkedGroups.Name = "cmdLinkedGroups";
            this.cmdLinkedGroups.Size = new System.Drawing.Size(28, 28);
            this.cmdLinkedGroups.TabIndex = 2;
            this.toolTip.SetToolTip(this.cmdLinkedGroups, "Create/Edit Linked Controller Group");
            this.cmdLinkedGroups.UseVisualStyleBackColor = true;
            this.cmdLinkedGroups.Click += new System.EventHandler(this.cmdLinkedGroups_Click);
            // 
            // ZonesComboBox
            // 
            this.Controls.Add(this.cmdLinkedGroups);
            this.Controls.Add(this.cmdFilter);
            this.Controls.Add(this.comboBox);
            this.Name = "ZonesComboBox";
            this.Size = new System.Drawing.Size(233, 28);
            this.Resize += new System.EventHandler(this.ZonesComboBox_Resize);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Keeps the children laid out whenever the size changes, including height changes caused
        /// by the Font setter.
        /// </summary>
        private void ZonesComboBox_Resize(object sender, EventArgs e)
        {
            resizeControl();
        }

        private void comboBox_Enter(object sender, EventArgs e)
        {
            // Measured on entry because CreateGraphics needs the combo's window handle, which
            // exists by the time the combo takes focus.
            setDropDownWidth();
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
