/*
 * Shows a dialog where the user picks which controllers from appDesc.PresetsContList belong to a
 * preset, by ticking rows in a sortable list view. Five category list boxes (stage, channel, slot,
 * module type, parameter type) narrow the rows in cascade: a change in one box filters the rows
 * and reloads only the boxes after it. The checked controller numbers live in
 * checkedControllerList, not in the list view, so they survive refiltering and are read back
 * through CheckedControllerList. Picking a base preset replaces that set with the preset's items,
 * and any manual check or uncheck switches the combo back to its first entry. Guard flags
 * (mbLoadingLists, mbLoadingListView, mbListViewSelectionChanging, formInit) stop event handlers
 * from reacting to changes the code makes itself.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Modal picker; callers read DialogResult, CheckedControllerList and RecaptureValues after the
    /// OK or Cancel handlers hide it.
    /// </summary>
    public class ControllerListBrowserForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every controller offered, taken once from appDesc in the constructor; each filter pass
        /// starts again from this list.
        /// </summary>
        List<RS485Controller> allItems;
        /// <summary>
        /// Rows that pass the current category filters, before the All/Included/Excluded radio
        /// choice is applied; the radio and preset handlers reload the view from it.
        /// </summary>
        List<RS485Controller> displayItems;
        JupiterAppDesc appDesc;
        /// <summary>
        /// Category boxes in cascade order; the index matches the startIndex used by loadListBoxes
        /// and selectFirstItems.
        /// </summary>
        ListBox[] filterBoxes;
        /// <summary>
        /// Checked controllers among the items last passed to loadListView, or adjusted by one per
        /// check event; feeds the Included/Excluded captions.
        /// </summary>
        int miCurrentCheckedCount;
        /// <summary>
        /// True while loadListView fills the view, so the Checked values it sets are not written
        /// back into checkedControllerList.
        /// </summary>
        bool mbLoadingListView;
        /// <summary>
        /// Key and value are both the controller number; the sorted keys give CheckedControllerList
        /// its ascending order.
        /// </summary>
        SortedDictionary<int, int> checkedControllerList;
        /// <summary>
        /// Stays false until the first Activated event, so check and radio events raised during
        /// construction are ignored.
        /// </summary>
        bool formInit;
        UserSettings userSettings;
        /// <summary>
        /// Re-entry guard for colomnList_SelectedIndexChanged, because onFilterChanged sets
        /// SelectedIndex on other boxes.
        /// </summary>
        bool mbLoadingLists;
        /// <summary>
        /// True while listView_ItemChecked reverses a check itself, so the nested ItemChecked event
        /// does not reverse it again.
        /// </summary>
        bool mbListViewSelectionChanging;

        // constructor
        public ControllerListBrowserForm(Presets presets, JupiterAppDesc appDesc, UserSettings userSettings, int[] savedCheckedControllers, Preset selPreset)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            mbListViewSelectionChanging = false;
            // Restores the size and splitter position saved by
            // ControllerListBrowserForm_FormClosing.
            this.Width = userSettings.PresetPickerWidth;
            this.Height = userSettings.PresetPickerHeight;
            splitContainer.SplitterDistance = userSettings.PresetPickerSpliter;
            this.userSettings = userSettings;

            // The checked set must exist before loadListView runs, because each row's Checked
            // state is read from it.
            loadSavedCheckedControllers(savedCheckedControllers);

            filterBoxes = new ListBox[5];
            filterBoxes[0] = lstStage;
            filterBoxes[1] = lstChannel;
            filterBoxes[2] = lstSlot;
            filterBoxes[3] = lstModuleType;
            filterBoxes[4] = lstParameterType;
            this.appDesc = appDesc;
            allItems = getListItems();
            displayItems = allItems;
            // Starts sorted ascending on column 1, the control name.
            listView.SortColumn = 1;
            listView.Order = SortOrder.Ascending;
            loadListView(allItems);
            // startIndex 0 reloads all five boxes and selects each "All" header entry.
            loadListBoxes(allItems, 0);
            resizeControls();

            cboBasePreset.FirstItemText = "<User Defined>";
            cboBasePreset.loadFilteredPresets(presets, PresetListScopeMask.Zone, PresetListSetMask.Set);

            // Choosing the combo entry here can raise cboBasePreset_SelectedIndexChanged; for a
            // non-null preset that handler replaces the saved checked set with the preset's items.
            if (selPreset == null) {
                cboBasePreset.SelectedIndex = 0;
            }
            else {
                cboBasePreset.selectPreset(selPreset);
            }


            // Attached last, so the Checked values set during the first loadListView do not reach
            // the handler.
            listView.ItemChecked += new ItemCheckedEventHandler(listView_ItemChecked);
        }

        public bool RecaptureValues
        {
            get { return chkRecapture.Checked; }
            set { chkRecapture.Checked = value; }
        }
        
        public bool ShowRecapture
        {
            get { return chkRecapture.Visible; }
            set { chkRecapture.Visible = value; }
        }

        /// <summary>
        /// Rebuilds the checked set from scratch; null gives an empty set, and a repeated number in
        /// the array makes SortedDictionary.Add throw ArgumentException.
        /// </summary>
        void loadSavedCheckedControllers(int[] savedChecked)
        {
            checkedControllerList = new SortedDictionary<int, int>();
            if (savedChecked != null) {
                foreach (int contNum in savedChecked) {
                    checkedControllerList.Add(contNum, contNum);
                }
            }
        }

        /// <summary>
        /// Returns a new array of the checked numbers in ascending order, e.g. checks made as 7, 2,
        /// 5 come back as {2, 5, 7}.
        /// </summary>
        public int[] CheckedControllerList
        {
            get
            {
                int[] temp = new int[checkedControllerList.Count];
                checkedControllerList.Keys.CopyTo(temp, 0);
                return temp;
            }
        }

        public int CurrentCheckedCount
        {
            get { return miCurrentCheckedCount; }
            set { miCurrentCheckedCount = value; }
        }

        void cmdOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Lays out panels by hand from the current size. With the designer's 669-pixel client
        /// height and 31-pixel preset panel, the split container gets 669 - 80 - 31 = 558 pixels.
        /// OK sits 190 pixels from the right and 66 from the bottom of the outer form size, Cancel
        /// 95 pixels to its right, the show panel 5 pixels above the buttons, and the shortcuts
        /// panel 3 pixels above that.
        /// </summary>
        void resizeControls()
        {
            basePresetPanel.Location = new Point(0, 0);
            basePresetPanel.Width = this.ClientSize.Width;
            splitContainer.Location = new Point(0, basePresetPanel.Height);
            splitContainer.Width = this.ClientSize.Width;
            splitContainer.Height = this.ClientSize.Height - 80 - basePresetPanel.Height;
            cmdOK.Location = new Point(this.Width - 190, this.Height - 66);
            cmdCancel.Location = new Point(cmdOK.Left + 95, cmdOK.Top);
            showControlsPanel.Top = cmdOK.Top - 5;
            paramShortcutsPanel.Top = showControlsPanel.Top - paramShortcutsPanel.Height - 3;
        }

        void ControllerListBrowserForm_Resize(object sender, EventArgs e)
        {
            resizeControls();
        }

        List<RS485Controller> getListItems()
        {
            return appDesc.PresetsContList;
        }

        string getRandomItemFrom(ListBox lst)
        {
            String strRandom = "";
            System.Threading.Thread.Sleep(5);
            Random r = new Random();
            int iIndex = r.Next(1, lst.Items.Count);
            strRandom = (string)lst.Items[iIndex];
            return strRandom;
        }

        void ControllerListBrowserForm_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Counts down from box 4 to listBoxIndex, putting each on its "All" entry at index 0; with
        /// listBoxIndex 5 the loop does nothing.
        /// </summary>
        void selectFirstItems(int listBoxIndex)
        {
            for (int i = 4; i >= listBoxIndex; i--) {
                filterBoxes[i].SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Filters allItems by the selected values of the changed box and every box before it, then
        /// reloads the boxes after it and the list view. Index 0 of every box is the "All" header,
        /// so only SelectedIndex &gt; 0 adds a filter.
        /// </summary>
        void onFilterChanged(ListBox lst)
        {
            List<RS485Controller> displayItems = new List<RS485Controller>();

            string selStageItem = (string)lstStage.SelectedItem;
            string selChannelItem = (string)lstChannel.SelectedItem;
            string selSlotItem = (string)lstSlot.SelectedItem;
            string selModuleTypeItem = (string)lstModuleType.SelectedItem;
            string selParamTypeItem = (string)lstParameterType.SelectedItem;

            // Maps the sender to one past its filterBoxes index, e.g. lstChannel gives 2: filter
            // on stage and channel, then reload from filterBoxes[2] (slot) onward.
            int firstIndexChange = 0;
            if (lst.Equals(lstStage)) {
                firstIndexChange = 1;
            }
            else if (lst.Equals(lstChannel)) {
                firstIndexChange = 2;
            }
            else if (lst.Equals(lstSlot)) {
                firstIndexChange = 3;
            }
            else if (lst.Equals(lstModuleType)) {
                firstIndexChange = 4;
            }
            else if (lst.Equals(lstParameterType)) {
                firstIndexChange = 5;
            }

            if (firstIndexChange >= 1) {
                if (lstStage.SelectedIndex > 0) {
                    displayItems = allItems.Where(item => item.Stage == selStageItem).ToList();
                }
                else {
                    displayItems = allItems.ToList();
                }
            }
            if (firstIndexChange >= 2 && lstChannel.SelectedIndex > 0) {
                displayItems = displayItems.Where(r => r.Channel == selChannelItem).ToList();
            }

            if (firstIndexChange >= 3 && lstSlot.SelectedIndex > 0) {
                displayItems = displayItems.Where(r => r.Slot == selSlotItem).ToList();
            }

            if (firstIndexChange >= 4 && lstModuleType.SelectedIndex > 0) {
                displayItems = displayItems.Where(r => r.ModuleType == selModuleTypeItem).ToList();
            }
            if (firstIndexChange >= 5 && lstParameterType.SelectedIndex > 0) {
                displayItems = displayItems.Where(r => r.ParameterType == selParamTypeItem).ToList();
            }

            // Stored in the field before loadListView so the radio and preset handlers later
            // reload the same filtered rows.
            this.displayItems = displayItems;

            loadListBoxes(displayItems, firstIndexChange);

            // and now load the list view
            loadListView(displayItems);
        }


        void colomnList_Clicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Occurs when the list box selection has changed.
        /// </summary>
        void colomnList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // NOTE: There does not appear to be a way to determine if the change is programmatic or caused by user action
            // thus leaving the possiblity that this routine could fire when it shoudln't.  Because of some event processing specifics,
            // it is hard to set a flag in the routine that modifies the list selection and then turn off the flag in this routine.
            if (mbLoadingLists) {
                return;
            }

// Set before onFilterChanged because selectFirstItems changes SelectedIndex on the later boxes,
// which raises this handler again.
mbLoadingLists = true;
            Console.WriteLine("colomnList_SelectedIndexChanged");

            ListBox lst = (ListBox)sender;
            onFilterChanged(lst);

mbLoadingLists = false;
        }

        /// <summary>
        /// Yields the distinct values of one category from theItems in sorted order. Distinct keeps
        /// first-seen order, so the ordering done before it stands.
        /// </summary>
        IEnumerable<string> getCatItems(eControllerCategories eCat, List<RS485Controller> theItems)
        {
            switch (eCat)
            {

                case eControllerCategories.Channel:
                    // Orders by length first, so channels come out as "1", "2", "10", "Master"
                    // instead of "1", "10", "2", "Master".
                    return theItems.OrderBy(p => p.Channel.Length).ThenBy(p => p.Channel).Select(p => p.Channel).Distinct();

                case eControllerCategories.ModuleType:
                    return theItems.OrderBy(p => p.ModuleType).Select(p => p.ModuleType).Distinct();

                case eControllerCategories.ParameterType:
                    return theItems.OrderBy(p => p.ParameterType).Select(p => p.ParameterType).Distinct();

                case eControllerCategories.Stage:
                    return theItems.OrderBy(p => p.Stage).Select(p => p.Stage).Distinct();

                case eControllerCategories.Slot:
                    return theItems.OrderBy(p => p.Slot).Select(p => p.Slot).Distinct();
            }
            return null;
        }

        bool isItemChecked(int contNum)
        {
            int resultInt = 0;
            return checkedControllerList.TryGetValue(contNum, out resultInt);
        }

        /// <summary>
        /// Rebuilds every row from theItems, keeping rows per the radio buttons: all, only checked,
        /// or only unchecked. The checked count is taken over all of theItems, whichever radio is
        /// on.
        /// </summary>
        void loadListView(List<RS485Controller> theItems)
        {
            AutoWaitCursor AWC = new AutoWaitCursor(this);
try {

            // Setting item.Checked below raises ItemChecked; this flag keeps the handler from
            // changing checkedControllerList in the middle of the load.
            mbLoadingListView = true;
            listView.Items.Clear();

            int lastColClicked = listView.SortColumn;
            // The sort column is switched to -1 while rows are added, and the previous column is
            // restored once EndUpdate has run.
            listView.SortColumn = -1;

            CurrentCheckedCount = 0;

            listView.BeginUpdate();
            foreach (RS485Controller con in theItems) {
                bool bChecked = isItemChecked(con.Number);
                if (bChecked) {
                        CurrentCheckedCount++;
                    }
    
                bool bInsertItem = false;
                if (optAll.Checked) {
                    bInsertItem = true;
                }
                else if (optInclude.Checked) {
                    if (bChecked) {
                        bInsertItem = true;
                    }
                }
                else if (optExluded.Checked) {
                    if (!bChecked) {
                        bInsertItem = true;
                    }
                }

                if (bInsertItem) {
                    // Subitem 0 is the check column, so the seven added values land at indexes 1
                    // to 7 in the same order as the designer's columns.
                    ListViewItem item = new ListViewItem();
                    item.Checked = bChecked;
                    item.SubItems.Add(con.ControlName);
                    item.SubItems.Add(con.Stage);
                    item.SubItems.Add(con.Channel);
                    item.SubItems.Add(con.Slot);
                    item.SubItems.Add(con.ModuleType);
                    item.SubItems.Add(con.ParameterType);
                    item.SubItems.Add(con.Number.ToString());
                    // The controller number is kept as an int in the tag of subitem 7, which
                    // listView_ItemChecked reads back.
                    item.SubItems[7].Tag = con.Number;
                    listView.Items.Add(item);
                }
            }
            listView.EndUpdate();
            listView.SortColumn = lastColClicked;

            updateOptionBoxes(theItems);

            mbLoadingListView = false;

       } finally {
          AWC.Dispose();
          }
        }// loadListView

        /// <summary>
        /// For example, 10 items with 3 checked give "All (10)", "Included in Preset (3)" and
        /// "Excluded from Preset (7)". The ampersand marks the access key.
        /// </summary>
        void updateOptionBoxes(List<RS485Controller> theItems)
        {
            optAll.Text = String.Format("&All ({0})", theItems.Count);
            optInclude.Text = String.Format("I&ncluded in Preset ({0})", CurrentCheckedCount);
            optExluded.Text = String.Format("&Excluded from Preset ({0})", theItems.Count - CurrentCheckedCount);
        }

        /// <summary>
        /// Reloads the boxes from filterBoxes[startIndex] to the last one, then resets those boxes
        /// to their "All" entry; boxes before startIndex keep their items and selection.
        /// </summary>
        void loadListBoxes(List<RS485Controller> theItems, int startIndex)
        {
            //Stage
            if (startIndex == 0) {
                loadCatListBox(getCatItems(eControllerCategories.Stage, theItems), lstStage);
            }
            if (startIndex <= 1) {
                //Channel
                loadCatListBox(getCatItems(eControllerCategories.Channel, theItems), lstChannel);
            }
            if (startIndex <= 2) {
                //Slot
                loadCatListBox(getCatItems(eControllerCategories.Slot, theItems), lstSlot);
            }
            if (startIndex <= 3) {
                //Module Type
                loadCatListBox(getCatItems(eControllerCategories.ModuleType, theItems), lstModuleType);
            }
            if (startIndex <= 4) {
                //Param Type
                loadCatListBox(getCatItems(eControllerCategories.ParameterType, theItems), lstParameterType);
            }
            selectFirstItems(startIndex);
        }

        /// <summary>
        /// Empty values are skipped, and the header goes in at index 0 from the count and the box's
        /// Tag, e.g. 3 values with Tag "Stage" give "All (3 Stages)", and 1 gives "All (1 Stage)".
        /// </summary>
        void loadCatListBox(IEnumerable<string> s, ListBox listBox)
        {
            listBox.Items.Clear();
            foreach (string strVal in s) {
                if (strVal.Length > 0) {
                    listBox.Items.Add(strVal);
                }
            }
            string strPlural = "";
            if (listBox.Items.Count != 1) {
                strPlural = "s";
            }
            string tempStr = String.Format("All ({0} {1}{2})", listBox.Items.Count, listBox.Tag, strPlural);
            listBox.Items.Insert(0, tempStr);
        }

        void Display(IEnumerable<string> s)
        {
            foreach (string o in s)
                Console.WriteLine(o);
        }

        public string getCategoryString(eControllerCategories eCat)
        {
            String strCategory = "";
            switch (eCat)
            {
                case eControllerCategories.Channel:
                    strCategory = "Channel";
                    break;

                case eControllerCategories.ModuleType:
                    strCategory = "ModuleType";
                    break;

                case eControllerCategories.ParameterType:
                    strCategory = "ParameterType";
                    break;

                case eControllerCategories.Stage:
                    strCategory = "Stage";
                    break;

                case eControllerCategories.Slot:
                    strCategory = "Slot";
                    break;
            }
            return strCategory;
        }

        /// <summary>
        /// Keeps checkedControllerList, the count and the captions in step with user checks once
        /// the form is active. A check that is already in the set makes Add throw; the catch then
        /// skips the count, combo reset and caption update.
        /// </summary>
        void listView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!mbLoadingListView && formInit) {
                int conNum = (int)e.Item.SubItems[7].Tag;
                if (e.Item.Checked) {
                    try {
                        checkedControllerList.Add(conNum, conNum);
                        CurrentCheckedCount++;
                        // Switches the combo to its first entry, since the set no longer matches
                        // any stored preset.
                        cboBasePreset.SelectedIndex = 0;    //  if a parameter is changed, this makes the preset name user defined.
                        updateOptionBoxes(displayItems);
                    }
                    catch {
                    }

                    // With Ctrl or Shift held the tick is undone. Setting Checked to false raises
                    // this handler again, which removes the number. The flag stops that nested
                    // call from undoing its own change, so the net set is unchanged.
                    if ( ! mbListViewSelectionChanging ) {
                        if (Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Shift) {
                            // need to deselect the item
                            mbListViewSelectionChanging = true;
                            e.Item.Checked = false;
                            mbListViewSelectionChanging = false;
                        }
                    }
                }
                else {
                    try {
                        checkedControllerList.Remove(conNum);
                        CurrentCheckedCount--;
                        cboBasePreset.SelectedIndex = 0;    //  if a parameter is changed, this makes the preset name user defined.
                        updateOptionBoxes(displayItems);
                    }
                    catch {
                    }

                    // Mirror of the check branch: with Ctrl or Shift held the item is ticked
                    // again, and the nested event puts the number back into the set.
                    if (!mbListViewSelectionChanging) {
                        if (Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Shift) {
                            // need to reselect the item
                            mbListViewSelectionChanging = true;
                            e.Item.Checked = true;
                            mbListViewSelectionChanging = false;
                        }
                    }
                }
            }
        }

        void optAll_CheckedChanged(object sender, EventArgs e)
        {
            if (formInit) {
                loadListView(displayItems);
            }
        }

        void optInclude_CheckedChanged(object sender, EventArgs e)
        {
            if (formInit) {
                loadListView(displayItems);
            }
        }

        void optExluded_CheckedChanged(object sender, EventArgs e)
        {
            if (formInit) {
                loadListView(displayItems);
            }
        }

        /// <summary>
        /// Saves the window size and splitter position to userSettings for the next construction.
        /// </summary>
        void ControllerListBrowserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            userSettings.PresetPickerWidth = this.Width;
            userSettings.PresetPickerHeight = this.Height;
            userSettings.PresetPickerSpliter = splitContainer.SplitterDistance;
        }

        void ControllerListBrowserForm_Activated(object sender, EventArgs e)
        {
            formInit = true;
        }

        /// <summary>
        /// A non-null preset replaces the whole checked set with its CheckedItems, and the view is
        /// rebuilt over the current filter.
        /// </summary>
        void cboBasePreset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBasePreset.getSelectedPreset() != null) {
                Preset thePreset = cboBasePreset.getSelectedPreset();

                // load the preset controller values
                loadSavedCheckedControllers(thePreset.CustomPresetData.CheckedItems);
                loadListView(displayItems);
            }
        }

        void lvwParameterType_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
        }

        /// <summary>
        /// Only rows shown now are affected. Each change raises listView_ItemChecked, so the set,
        /// count and captions follow row by row.
        /// </summary>
        void checkAll()
        {
            foreach (ListViewItem item in listView.Items) {
                item.Checked = true;
            }
        }

        void uncheckAll()
        {
            foreach (ListViewItem item in listView.Items) {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Selection only, checks stay as they are; focus goes back to the list so the highlight is
        /// visible.
        /// </summary>
        void selectAll()
        {
            foreach (ListViewItem item in listView.Items) {
                item.Selected = true;
            }
            listView.Focus();
        }

        /// <summary>
        /// Each Checked change goes through listView_ItemChecked, the same as a manual tick.
        /// </summary>
        void checkSelected()
        {
            foreach (ListViewItem item in listView.SelectedItems) {
                item.Checked = true;
            }
            listView.Focus();
        }

        void uncheckSelected()
        {
            foreach (ListViewItem item in listView.SelectedItems) {
                item.Checked = false;
            }
            listView.Focus();
        }

        /// <summary>
        /// Right click opens the context menu at the cursor, with coordinates relative to the list
        /// view.
        /// </summary>
        void listView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) {
                includeItemPopup.Show(listView, e.X, e.Y);
            }
        }

        void checkAllParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkAll();
        }

        void uncheckAllParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uncheckAll();
        }

        /// <summary>
        /// Ctrl+A in the list selects every shown row.
        /// </summary>
        void listView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control == true) {
                selectAll();
            }
        }

        void cmdCheckAll_Click(object sender, EventArgs e)
        {
            checkAll();
        }

        void cmdUncheckAll_Click(object sender, EventArgs e)
        {
            uncheckAll();
        }

        void cmdSelectAll_Click(object sender, EventArgs e)
        {
            selectAll();
        }

        void cmdCheckSelected_Click(object sender, EventArgs e)
        {
            checkSelected();
        }

        void cmdUncheckSelected_Click(object sender, EventArgs e)
        {
            uncheckSelected();
        }

        void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectAll();
        }

        void checkSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkSelected();
        }

        void uncheckSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uncheckSelected();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        System.ComponentModel.IContainer components = null;
        SplitContainer splitContainer;
        TableLayoutPanel filterTableLayout;
        LvSort listView;
        ListBox lstStage;
        ListBox lstChannel;
        ListBox lstSlot;
        ListBox lstModuleType;
        ListBox lstParameterType;
        ListView lvwChannel;
        ColumnHeader ChannelColumnHeader1;
        ColumnHeader ControlNameColumn;
        ColumnHeader ChannelColumn;
        ColumnHeader SlotColumn;
        ColumnHeader ModuleTypeColumn;
        ColumnHeader ParameterTypeColumn;
        ColumnHeader StageColumn;
        ListView lvwParameterType;
        ColumnHeader columnHeader10;
        ListView lvwModuleType;
        ColumnHeader columnHeader9;
        ListView lvwSlot;
        ColumnHeader columnHeader8;
        ListView lvwStage;
        ColumnHeader columnHeader7;
        Button cmdOK;
        Button cmdCancel;
        ColumnHeader CheckColumn;
        Panel showControlsPanel;
        RadioButton optAll;
        RadioButton optExluded;
        RadioButton optInclude;
        Label label1;
        Panel basePresetPanel;
        PresetComboBox cboBasePreset;
        Label lblBasePreset;
        ColumnHeader NumberColumn;
        CheckBox chkRecapture;
        ContextMenuStrip includeItemPopup;
        ToolStripMenuItem checkAllParametersToolStripMenuItem;
        ToolStripMenuItem uncheckAllParametersToolStripMenuItem;
        Panel paramShortcutsPanel;
        Button cmdCheckAll;
        Label label2;
        Button cmdUncheckSelected;
        Button cmdCheckSelected;
        Button cmdSelectAll;
        Button cmdUncheckAll;
        ToolStripSeparator toolStripMenuItem1;
        ToolStripMenuItem selectAllToolStripMenuItem;
        ToolStripMenuItem checkSelectedToolStripMenuItem;
        ToolStripMenuItem uncheckSelectedToolStripMenuItem;

        /// <summary>
        /// Designer layout. lstSlot and lvwSlot are added to the form directly with Visible false,
        /// outside filterTableLayout. lstSlot is still filterBoxes[2], so it is filtered and
        /// reloaded like the other boxes. The sample items in the list boxes are replaced by
        /// loadListBoxes in the constructor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControllerListBrowserForm));
            this.splitContainer = new SplitContainer();
            this.filterTableLayout = new TableLayoutPanel();
            this.lvwParameterType = new ListView();
            this.columnHeader10 = new ColumnHeader();
            this.lvwModuleType = new ListView();
            this.columnHeader9 = new ColumnHeader();
            this.lvwStage = new ListView();
            this.columnHeader7 = new ColumnHeader();
            this.lstStage = new ListBox();
            this.lstChannel = new ListBox();
            this.lstModuleType = new ListBox();
            this.lstParameterType = new ListBox();
            this.lvwChannel = new ListView();
            this.ChannelColumnHeader1 = new ColumnHeader();
            this.lvwSlot = new ListView();
            this.columnHeader8 = new ColumnHeader();
            this.lstSlot = new ListBox();
            this.cmdOK = new Button();
            this.cmdCancel = new Button();
            this.showControlsPanel = new Panel();
            this.optAll = new RadioButton();
            this.optExluded = new RadioButton();
            this.optInclude = new RadioButton();
            this.label1 = new Label();
            this.basePresetPanel = new Panel();
            this.chkRecapture = new CheckBox();
            this.lblBasePreset = new Label();
            this.includeItemPopup = new ContextMenuStrip(this.components);
            this.checkAllParametersToolStripMenuItem = new ToolStripMenuItem();
            this.uncheckAllParametersToolStripMenuItem = new ToolStripMenuItem();
            this.paramShortcutsPanel = new Panel();
            this.label2 = new Label();
            this.cmdCheckAll = new Button();
            this.cmdUncheckAll = new Button();
            this.cmdSelectAll = new Button();
            this.cmdCheckSelected = new Button();
            this.cmdUncheckSelected = new Button();
            this.cboBasePreset = new PresetComboBox();
            this.listView = new LvSort();
            this.CheckColumn = new ColumnHeader();
            this.ControlNameColumn = new ColumnHeader();
            this.StageColumn = new ColumnHeader();
            this.ChannelColumn = new ColumnHeader();
            this.SlotColumn = new ColumnHeader();
            this.ModuleTypeColumn = new ColumnHeader();
            this.ParameterTypeColumn = new ColumnHeader();
            this.NumberColumn = new ColumnHeader();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.checkSelectedToolStripMenuItem = new ToolStripMenuItem();
            this.uncheckSelectedToolStripMenuItem = new ToolStripMenuItem();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.filterTableLayout.SuspendLayout();
            this.showControlsPanel.SuspendLayout();
            this.basePresetPanel.SuspendLayout();
            this.includeItemPopup.SuspendLayout();
            this.paramShortcutsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.Location = new Point(0, 29);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.filterTableLayout);
            this.splitContainer.Panel1MinSize = 200;
            this.splitContainer.Panel2.Controls.Add(this.listView);
            this.splitContainer.Panel2MinSize = 150;
            this.splitContainer.Size = new Size(662, 560);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 0;
            this.splitContainer.TabStop = false;
            // 
            // filterTableLayout
            // 
            this.filterTableLayout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.filterTableLayout.ColumnCount = 4;
            this.filterTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.filterTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.filterTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.filterTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.filterTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.filterTableLayout.Controls.Add(this.lvwParameterType, 3, 0);
            this.filterTableLayout.Controls.Add(this.lvwModuleType, 2, 0);
            this.filterTableLayout.Controls.Add(this.lvwStage, 0, 0);
            this.filterTableLayout.Controls.Add(this.lstStage, 0, 1);
            this.filterTableLayout.Controls.Add(this.lstChannel, 1, 1);
            this.filterTableLayout.Controls.Add(this.lstModuleType, 2, 1);
            this.filterTableLayout.Controls.Add(this.lstParameterType, 3, 1);
            this.filterTableLayout.Controls.Add(this.lvwChannel, 1, 0);
            this.filterTableLayout.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.filterTableLayout.Location = new Point(0, 0);
            this.filterTableLayout.Name = "filterTableLayout";
            this.filterTableLayout.RowCount = 2;
            this.filterTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.filterTableLayout.RowStyles.Add(new RowStyle());
            this.filterTableLayout.Size = new Size(662, 191);
            this.filterTableLayout.TabIndex = 0;
            // 
            // lvwParameterType
            // 
            this.lvwParameterType.Columns.AddRange(new ColumnHeader[] { this.columnHeader10 });
            this.lvwParameterType.Dock = DockStyle.Fill;
            this.lvwParameterType.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvwParameterType.Location = new Point(498, 3);
            this.lvwParameterType.Name = "lvwParameterType";
            this.lvwParameterType.Scrollable = false;
            this.lvwParameterType.Size = new Size(161, 24);
            this.lvwParameterType.TabIndex = 3;
            this.lvwParameterType.UseCompatibleStateImageBehavior = false;
            this.lvwParameterType.View = View.Details;
            this.lvwParameterType.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.lvwParameterType_ColumnWidthChanging);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Control Type";
            this.columnHeader10.Width = 500;
            // 
            // lvwModuleType
            // 
            this.lvwModuleType.Columns.AddRange(new ColumnHeader[] { this.columnHeader9 });
            this.lvwModuleType.Dock = DockStyle.Fill;
            this.lvwModuleType.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvwModuleType.Location = new Point(333, 3);
            this.lvwModuleType.Name = "lvwModuleType";
            this.lvwModuleType.Scrollable = false;
            this.lvwModuleType.Size = new Size(159, 24);
            this.lvwModuleType.TabIndex = 2;
            this.lvwModuleType.UseCompatibleStateImageBehavior = false;
            this.lvwModuleType.View = View.Details;
            this.lvwModuleType.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.lvwParameterType_ColumnWidthChanging);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Module Type";
            this.columnHeader9.Width = 500;
            // 
            // lvwStage
            // 
            this.lvwStage.Columns.AddRange(new ColumnHeader[] { this.columnHeader7 });
            this.lvwStage.Dock = DockStyle.Fill;
            this.lvwStage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvwStage.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvwStage.Location = new Point(3, 3);
            this.lvwStage.Name = "lvwStage";
            this.lvwStage.Scrollable = false;
            this.lvwStage.Size = new Size(159, 24);
            this.lvwStage.TabIndex = 0;
            this.lvwStage.UseCompatibleStateImageBehavior = false;
            this.lvwStage.View = View.Details;
            this.lvwStage.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.lvwParameterType_ColumnWidthChanging);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Stage";
            this.columnHeader7.Width = 500;
            // 
            // lstStage
            // 
            this.lstStage.Dock = DockStyle.Fill;
            this.lstStage.FormattingEnabled = true;
            this.lstStage.IntegralHeight = false;
            this.lstStage.Items.AddRange(new object[] {
            "All (3 Stages)",
            "Input",
            "Middle",
            "Output"});
            this.lstStage.Location = new Point(3, 33);
            this.lstStage.Name = "lstStage";
            this.lstStage.Size = new Size(159, 158);
            this.lstStage.TabIndex = 4;
            this.lstStage.Tag = "Stage";
            this.lstStage.SelectedIndexChanged += new EventHandler(this.colomnList_SelectedIndexChanged);
            this.lstStage.Click += new EventHandler(this.colomnList_Clicked);
            // 
            // lstChannel
            // 
            this.lstChannel.Dock = DockStyle.Fill;
            this.lstChannel.FormattingEnabled = true;
            this.lstChannel.IntegralHeight = false;
            this.lstChannel.Items.AddRange(new object[] {
            "All (4 Channels)",
            "1",
            "2",
            "3",
            "Master"});
            this.lstChannel.Location = new Point(168, 33);
            this.lstChannel.Name = "lstChannel";
            this.lstChannel.Size = new Size(159, 158);
            this.lstChannel.TabIndex = 5;
            this.lstChannel.Tag = "Channel";
            this.lstChannel.SelectedIndexChanged += new EventHandler(this.colomnList_SelectedIndexChanged);
            this.lstChannel.Click += new EventHandler(this.colomnList_Clicked);
            // 
            // lstModuleType
            // 
            this.lstModuleType.Dock = DockStyle.Fill;
            this.lstModuleType.FormattingEnabled = true;
            this.lstModuleType.IntegralHeight = false;
            this.lstModuleType.Items.AddRange(new object[] {
            "All (3 Module Types)",
            "Loudspeaker Manager",
            "Gain",
            "Compressor"});
            this.lstModuleType.Location = new Point(333, 33);
            this.lstModuleType.Name = "lstModuleType";
            this.lstModuleType.Size = new Size(159, 158);
            this.lstModuleType.TabIndex = 6;
            this.lstModuleType.Tag = "Module Type";
            this.lstModuleType.SelectedIndexChanged += new EventHandler(this.colomnList_SelectedIndexChanged);
            this.lstModuleType.Click += new EventHandler(this.colomnList_Clicked);
            // 
            // lstParameterType
            // 
            this.lstParameterType.Dock = DockStyle.Fill;
            this.lstParameterType.FormattingEnabled = true;
            this.lstParameterType.IntegralHeight = false;
            this.lstParameterType.Items.AddRange(new object[] {
            "All (5 Parameter Types)",
            "Gain",
            "Frequency",
            "Q",
            "Theshold",
            "Delay Time"});
            this.lstParameterType.Location = new Point(498, 33);
            this.lstParameterType.Name = "lstParameterType";
            this.lstParameterType.Size = new Size(161, 158);
            this.lstParameterType.TabIndex = 7;
            this.lstParameterType.Tag = "Control Type";
            this.lstParameterType.SelectedIndexChanged += new EventHandler(this.colomnList_SelectedIndexChanged);
            this.lstParameterType.Click += new EventHandler(this.colomnList_Clicked);
            // 
            // lvwChannel
            // 
            this.lvwChannel.Columns.AddRange(new ColumnHeader[] { this.ChannelColumnHeader1 });
            this.lvwChannel.Dock = DockStyle.Fill;
            this.lvwChannel.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvwChannel.Location = new Point(168, 3);
            this.lvwChannel.Name = "lvwChannel";
            this.lvwChannel.Scrollable = false;
            this.lvwChannel.Size = new Size(159, 24);
            this.lvwChannel.TabIndex = 1;
            this.lvwChannel.UseCompatibleStateImageBehavior = false;
            this.lvwChannel.View = View.Details;
            this.lvwChannel.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.lvwParameterType_ColumnWidthChanging);
            // 
            // ChannelColumnHeader1
            // 
            this.ChannelColumnHeader1.Text = "Channel";
            this.ChannelColumnHeader1.Width = 500;
            // 
            // lvwSlot
            // 
            this.lvwSlot.Columns.AddRange(new ColumnHeader[] { this.columnHeader8 });
            this.lvwSlot.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvwSlot.Location = new Point(690, 43);
            this.lvwSlot.Name = "lvwSlot";
            this.lvwSlot.Scrollable = false;
            this.lvwSlot.Size = new Size(126, 24);
            this.lvwSlot.TabIndex = 8;
            this.lvwSlot.UseCompatibleStateImageBehavior = false;
            this.lvwSlot.View = View.Details;
            this.lvwSlot.Visible = false;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Order";
            this.columnHeader8.Width = 173;
            // 
            // lstSlot
            // 
            this.lstSlot.FormattingEnabled = true;
            this.lstSlot.IntegralHeight = false;
            this.lstSlot.Items.AddRange(new object[] {
            "All (4 Slots)",
            "1",
            "2",
            "3",
            "Middle"});
            this.lstSlot.Location = new Point(690, 87);
            this.lstSlot.Name = "lstSlot";
            this.lstSlot.Size = new Size(126, 158);
            this.lstSlot.TabIndex = 2;
            this.lstSlot.Tag = "Order";
            this.lstSlot.Visible = false;
            this.lstSlot.SelectedIndexChanged += new EventHandler(this.colomnList_SelectedIndexChanged);
            this.lstSlot.Click += new EventHandler(this.colomnList_Clicked);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new Point(486, 638);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(75, 25);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(581, 638);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(75, 25);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // showControlsPanel
            // 
            this.showControlsPanel.Controls.Add(this.optAll);
            this.showControlsPanel.Controls.Add(this.optExluded);
            this.showControlsPanel.Controls.Add(this.optInclude);
            this.showControlsPanel.Controls.Add(this.label1);
            this.showControlsPanel.Location = new Point(0, 632);
            this.showControlsPanel.Name = "showControlsPanel";
            this.showControlsPanel.Size = new Size(478, 35);
            this.showControlsPanel.TabIndex = 1;
            // 
            // optAll
            // 
            this.optAll.AutoSize = true;
            this.optAll.Checked = true;
            this.optAll.Location = new Point(92, 9);
            this.optAll.Name = "optAll";
            this.optAll.Size = new Size(69, 17);
            this.optAll.TabIndex = 1;
            this.optAll.TabStop = true;
            this.optAll.Text = "&All (5000)";
            this.optAll.UseVisualStyleBackColor = true;
            this.optAll.CheckedChanged += new EventHandler(this.optAll_CheckedChanged);
            // 
            // optExluded
            // 
            this.optExluded.AutoSize = true;
            this.optExluded.Location = new Point(315, 9);
            this.optExluded.Name = "optExluded";
            this.optExluded.Size = new Size(158, 17);
            this.optExluded.TabIndex = 3;
            this.optExluded.Text = "&Excluded from Preset (4000)";
            this.optExluded.UseVisualStyleBackColor = true;
            this.optExluded.CheckedChanged += new EventHandler(this.optExluded_CheckedChanged);
            // 
            // optInclude
            // 
            this.optInclude.AutoSize = true;
            this.optInclude.Location = new Point(168, 9);
            this.optInclude.Name = "optInclude";
            this.optInclude.Size = new Size(143, 17);
            this.optInclude.TabIndex = 2;
            this.optInclude.Text = "I&ncluded in Preset (1000)";
            this.optInclude.UseVisualStyleBackColor = true;
            this.optInclude.CheckedChanged += new EventHandler(this.optInclude_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(78, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Show Controls:";
            // 
            // basePresetPanel
            // 
            this.basePresetPanel.Controls.Add(this.chkRecapture);
            this.basePresetPanel.Controls.Add(this.cboBasePreset);
            this.basePresetPanel.Controls.Add(this.lblBasePreset);
            this.basePresetPanel.Location = new Point(0, 0);
            this.basePresetPanel.Name = "basePresetPanel";
            this.basePresetPanel.Size = new Size(659, 31);
            this.basePresetPanel.TabIndex = 0;
            // 
            // chkRecapture
            // 
            this.chkRecapture.AutoSize = true;
            this.chkRecapture.Location = new Point(333, 7);
            this.chkRecapture.Name = "chkRecapture";
            this.chkRecapture.Size = new Size(135, 17);
            this.chkRecapture.TabIndex = 2;
            this.chkRecapture.Text = "&Capture Current Values";
            this.chkRecapture.UseVisualStyleBackColor = true;
            this.chkRecapture.Visible = false;
            // 
            // lblBasePreset
            // 
            this.lblBasePreset.AutoSize = true;
            this.lblBasePreset.Location = new Point(21, 9);
            this.lblBasePreset.Name = "lblBasePreset";
            this.lblBasePreset.Size = new Size(124, 13);
            this.lblBasePreset.TabIndex = 0;
            this.lblBasePreset.Text = "&Include Parameters from:";
            // 
            // includeItemPopup
            // 
            this.includeItemPopup.Items.AddRange(new ToolStripItem[] {
            this.checkAllParametersToolStripMenuItem,
            this.uncheckAllParametersToolStripMenuItem,
            this.toolStripMenuItem1,
            this.selectAllToolStripMenuItem,
            this.checkSelectedToolStripMenuItem,
            this.uncheckSelectedToolStripMenuItem});
            this.includeItemPopup.Name = "includeItemPopup";
            this.includeItemPopup.Size = new Size(198, 142);
            // 
            // checkAllParametersToolStripMenuItem
            // 
            this.checkAllParametersToolStripMenuItem.Name = "checkAllParametersToolStripMenuItem";
            this.checkAllParametersToolStripMenuItem.Size = new Size(197, 22);
            this.checkAllParametersToolStripMenuItem.Text = "&Check All Parameters";
            this.checkAllParametersToolStripMenuItem.Click += new EventHandler(this.checkAllParametersToolStripMenuItem_Click);
            // 
            // uncheckAllParametersToolStripMenuItem
            // 
            this.uncheckAllParametersToolStripMenuItem.Name = "uncheckAllParametersToolStripMenuItem";
            this.uncheckAllParametersToolStripMenuItem.Size = new Size(197, 22);
            this.uncheckAllParametersToolStripMenuItem.Text = "&Uncheck All Parameters";
            this.uncheckAllParametersToolStripMenuItem.Click += new EventHandler(this.uncheckAllParametersToolStripMenuItem_Click);
            // 
            // paramShortcutsPanel
            // 
            this.paramShortcutsPanel.Controls.Add(this.cmdUncheckSelected);
            this.paramShortcutsPanel.Controls.Add(this.cmdCheckSelected);
            this.paramShortcutsPanel.Controls.Add(this.cmdSelectAll);
            this.paramShortcutsPanel.Controls.Add(this.cmdUncheckAll);
            this.paramShortcutsPanel.Controls.Add(this.cmdCheckAll);
            this.paramShortcutsPanel.Controls.Add(this.label2);
            this.paramShortcutsPanel.Location = new Point(0, 594);
            this.paramShortcutsPanel.Name = "paramShortcutsPanel";
            this.paramShortcutsPanel.Size = new Size(659, 35);
            this.paramShortcutsPanel.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Parameters:";
            // 
            // cmdCheckAll
            // 
            this.cmdCheckAll.Location = new Point(92, 5);
            this.cmdCheckAll.Name = "cmdCheckAll";
            this.cmdCheckAll.Size = new Size(75, 25);
            this.cmdCheckAll.TabIndex = 4;
            this.cmdCheckAll.Text = "Check All";
            this.cmdCheckAll.UseVisualStyleBackColor = true;
            this.cmdCheckAll.Click += new EventHandler(this.cmdCheckAll_Click);
            // 
            // cmdUncheckAll
            // 
            this.cmdUncheckAll.Location = new Point(173, 5);
            this.cmdUncheckAll.Name = "cmdUncheckAll";
            this.cmdUncheckAll.Size = new Size(75, 25);
            this.cmdUncheckAll.TabIndex = 5;
            this.cmdUncheckAll.Text = "Uncheck All";
            this.cmdUncheckAll.UseVisualStyleBackColor = true;
            this.cmdUncheckAll.Click += new EventHandler(this.cmdUncheckAll_Click);
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.Location = new Point(264, 5);
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.Size = new Size(75, 25);
            this.cmdSelectAll.TabIndex = 6;
            this.cmdSelectAll.Text = "Select All";
            this.cmdSelectAll.UseVisualStyleBackColor = true;
            this.cmdSelectAll.Click += new EventHandler(this.cmdSelectAll_Click);
            // 
            // cmdCheckSelected
            // 
            this.cmdCheckSelected.Location = new Point(345, 5);
            this.cmdCheckSelected.Name = "cmdCheckSelected";
            this.cmdCheckSelected.Size = new Size(108, 25);
            this.cmdCheckSelected.TabIndex = 7;
            this.cmdCheckSelected.Text = "Check Selected";
            this.cmdCheckSelected.UseVisualStyleBackColor = true;
            this.cmdCheckSelected.Click += new EventHandler(this.cmdCheckSelected_Click);
            // 
            // cmdUncheckSelected
            // 
            this.cmdUncheckSelected.Location = new Point(459, 5);
            this.cmdUncheckSelected.Name = "cmdUncheckSelected";
            this.cmdUncheckSelected.Size = new Size(108, 25);
            this.cmdUncheckSelected.TabIndex = 8;
            this.cmdUncheckSelected.Text = "Uncheck Selected";
            this.cmdUncheckSelected.UseVisualStyleBackColor = true;
            this.cmdUncheckSelected.Click += new EventHandler(this.cmdUncheckSelected_Click);
            // 
            // cboBasePreset
            // 
            this.cboBasePreset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBasePreset.FirstItemText = Jupiter.AppNumber;
            this.cboBasePreset.FormattingEnabled = true;
            this.cboBasePreset.Location = new Point(152, 5);
            this.cboBasePreset.Name = "cboBasePreset";
            this.cboBasePreset.Size = new Size(165, 21);
            this.cboBasePreset.TabIndex = 1;
            this.cboBasePreset.SelectedIndexChanged += new EventHandler(this.cboBasePreset_SelectedIndexChanged);
            // 
            // listView
            // 
            this.listView.CheckBoxes = true;
            this.listView.Columns.AddRange(new ColumnHeader[] {
            this.CheckColumn,
            this.ControlNameColumn,
            this.StageColumn,
            this.ChannelColumn,
            this.SlotColumn,
            this.ModuleTypeColumn,
            this.ParameterTypeColumn,
            this.NumberColumn});
            this.listView.Dock = DockStyle.Fill;
            this.listView.FixedStringForLastItem = null;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.Location = new Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Order = SortOrder.None;
            this.listView.Size = new Size(662, 356);
            this.listView.SortColumn = 0;
            this.listView.Sorting = SortOrder.Ascending;
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = View.Details;
            this.listView.MouseClick += new MouseEventHandler(this.listView_MouseClick);
            this.listView.KeyDown += new KeyEventHandler(this.listView_KeyDown);
            // 
            // CheckColumn
            // 
            this.CheckColumn.Text = Jupiter.AppNumber;
            this.CheckColumn.Width = 20;
            // 
            // ControlNameColumn
            // 
            this.ControlNameColumn.Text = "Control Name";
            this.ControlNameColumn.Width = 120;
            // 
            // StageColumn
            // 
            this.StageColumn.Text = "Stage";
            this.StageColumn.Width = 93;
            // 
            // ChannelColumn
            // 
            this.ChannelColumn.Text = "Channel";
            this.ChannelColumn.Width = 68;
            // 
            // SlotColumn
            // 
            this.SlotColumn.Text = "Order of Processing";
            this.SlotColumn.Width = 54;
            // 
            // ModuleTypeColumn
            // 
            this.ModuleTypeColumn.Text = "Module Type";
            this.ModuleTypeColumn.Width = 102;
            // 
            // ParameterTypeColumn
            // 
            this.ParameterTypeColumn.Text = "Control Type";
            this.ParameterTypeColumn.Width = 123;
            // 
            // NumberColumn
            // 
            this.NumberColumn.Text = "Number";
            this.NumberColumn.Width = 70;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(194, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = Keys.A | Keys.Control;
            this.selectAllToolStripMenuItem.Size = new Size(197, 22);
            this.selectAllToolStripMenuItem.Text = "&Select All";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // checkSelectedToolStripMenuItem
            // 
            this.checkSelectedToolStripMenuItem.Name = "checkSelectedToolStripMenuItem";
            this.checkSelectedToolStripMenuItem.Size = new Size(197, 22);
            this.checkSelectedToolStripMenuItem.Text = "C&heck Selected";
            this.checkSelectedToolStripMenuItem.Click += new EventHandler(this.checkSelectedToolStripMenuItem_Click);
            // 
            // uncheckSelectedToolStripMenuItem
            // 
            this.uncheckSelectedToolStripMenuItem.Name = "uncheckSelectedToolStripMenuItem";
            this.uncheckSelectedToolStripMenuItem.Size = new Size(197, 22);
            this.uncheckSelectedToolStripMenuItem.Text = "U&ncheck Selected";
            this.uncheckSelectedToolStripMenuItem.Click += new EventHandler(this.uncheckSelectedToolStripMenuItem_Click);
            // 
            // ControllerListBrowserForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(664, 669);
            this.Controls.Add(this.paramShortcutsPanel);
            this.Controls.Add(this.basePresetPanel);
            this.Controls.Add(this.showControlsPanel);
            this.Controls.Add(this.lvwSlot);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lstSlot);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(480, 480);
            this.Name = "ControllerListBrowserForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Dialog Check Parameters to Include in Preset #";
            this.DoubleClick += new EventHandler(this.ControllerListBrowserForm_DoubleClick);
            this.Activated += new EventHandler(this.ControllerListBrowserForm_Activated);
            this.FormClosing += new FormClosingEventHandler(this.ControllerListBrowserForm_FormClosing);
            this.Resize += new EventHandler(this.ControllerListBrowserForm_Resize);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.filterTableLayout.ResumeLayout(false);
            this.showControlsPanel.ResumeLayout(false);
            this.showControlsPanel.PerformLayout();
            this.basePresetPanel.ResumeLayout(false);
            this.basePresetPanel.PerformLayout();
            this.includeItemPopup.ResumeLayout(false);
            this.paramShortcutsPanel.ResumeLayout(false);
            this.paramShortcutsPanel.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
