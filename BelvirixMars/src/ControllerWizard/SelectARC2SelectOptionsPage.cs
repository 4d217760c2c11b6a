using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard {
	/// <summary>
	/// Summary description for SelectARC2SelectOptionsPage.
	/// </summary>
	public class SelectARC2SelectOptionsPage : WizardPageBase {

		#region screen controls
		private MenuArc menuArc1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private ZonesComboBox cboZonesList;
		private System.Windows.Forms.TextBox txtMenuName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkMenuWrap;
		private System.Windows.Forms.Label label4;
		private OrderedCheckListBox lstSelects;
		private System.Windows.Forms.Button cmdEdit;
		private System.Windows.Forms.Label lblArcName;
		#endregion

		/// <summary> datastructure to hold all the menu information </summary>
		ARC2MenuItemData m_MenuData;

		/// <summary>
		/// While true, cboZonesList_SelectedIndexChanged returns at once, so filling the combo or
		/// loading a saved menu does not replace its items with the zone's defaults.
		/// </summary>
		private bool inSetMenu = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		public SelectARC2SelectOptionsPage() {
			InitializeComponent();
		}

		public void setZoneData(Zones zoneData) {
			// load up the zone options
			cboZonesList.setZoneData(zoneData); // load up the zone list here
			// load up the volume type parameters filtered by whatever type the arc is
			inSetMenu = true;
			// Filling the list may raise SelectedIndexChanged; the flag keeps the handler from
			// acting on it.
			cboZonesList.loadFilteredItems(eZoneControlType.selector);
			inSetMenu = false;
			// This is set after the flag is cleared, so the change handler does run for index 0.
			cboZonesList.SelectedIndex = 0;
		}

		// reset the list box selection
		private void setListBoxSelection() {
			// With no items, -1 and an explicit updateButtons leave nothing selected. Edit is
			// enabled only when an item is selected and the list box itself is enabled.
			if(lstSelects.listControl.Items.Count == 0) {
				lstSelects.listControl.SelectedIndex = -1;
				lstSelects.updateButtons();
			}
			else
				lstSelects.listControl.SelectedIndex = 0;
			cmdEdit.Enabled = (lstSelects.listControl.SelectedIndex >= 0) && lstSelects.Enabled;
		}

		/// <summary> main property to tie all form data to and from the data structure </summary>
		public ARC2MenuItemData menuData {
			get {
				// before we return it, we need to 'flush' all the data from the form
				m_MenuData.controlParam = ControlParameter;
				m_MenuData.menuName = MenuName;
				m_MenuData.selectData.menuItems.AddListItems(lstSelects.listControl);
				m_MenuData.selectData.SelectionList = lstSelects.getCheckedList();
				m_MenuData.selectData.menuWrap = chkMenuWrap.Checked;
				return m_MenuData;
			}
			set {
				// need to make sure we don't cause anything to be dirty
				try {
					// Holds off the combo handler so that setting ControlParameter keeps the saved
					// items, order and checks instead of rebuilding the defaults.
					inSetMenu = true;
					// set the menu datastructure
					m_MenuData = value;
					// set the parameter - handle the case that it is null
					if(m_MenuData.controlParam != null) {
						ControlParameter = m_MenuData.controlParam;
					}
					else {
						// set the selection to 'Select'
						cboZonesList.SelectedIndex = 0;
					}
					// set the menu name
					MenuName = m_MenuData.menuName;
					// fill the select list box
					m_MenuData.selectData.menuItems.FillListBox(lstSelects.listControl, m_MenuData.selectData.SelectionList);
					// fill the menu wrap checkbox
					chkMenuWrap.Checked = m_MenuData.selectData.menuWrap;

					// position the edit button
					cmdEdit.Enabled = (lstSelects.listControl.SelectedIndex >= 0);
				}
				catch(Exception e) {
					// Errors are only written to the console; the page keeps whatever was set
					// before the failure.
					Console.WriteLine(e.Message);
				}
				// This is outside the try, so the flag is cleared even after an exception.
				inSetMenu = false;
				setListBoxSelection();
			}
		}

		/// <summary> get the type of editmode of this arc page </summary>
		public eARC2EditMode getEditMode() {
			// Reads the stored data without flushing the page first.
			return m_MenuData.editMode;
		}


		/// <summary> property for the control parameter </summary>
		public Zone ControlParameter {
			get { return cboZonesList.getSelectedZone(); }
			set { cboZonesList.setSelectedZone(value); }
		}

		/// <summary> property for the menu name </summary>
		public string MenuName {
			get { return txtMenuName.Text; }
			set { txtMenuName.Text = value; }
		}

		private void savedCode() {
		}

		private void cboZonesList_SelectedIndexChanged(object sender, System.EventArgs e) {
			// if we are currently loading up the datastructure, then we need to sit tight
			if(inSetMenu)
				return;

			if (cboZonesList.getSelectedZone() == null) {
				lstSelects.listControl.Items.Clear();
			}
			else {
				// get the current zone
				Zone currentZone = cboZonesList.getSelectedZone();
				// now we need to set the enum menu list with all the items in this zone
				EnumMenuItem[] items = currentZone.getEnumItemsArray();
				// A new parameter discards any reordering, renaming and unchecking. Every option
				// starts checked, and SelectionList matches the items by index.
				m_MenuData.selectData.menuItems = new EnumMenuItems();
				m_MenuData.selectData.SelectionList = new bool[items.Length];
				// then stuff it into the menu data items
				int j = 0;
				foreach(EnumMenuItem i in items) {
					m_MenuData.selectData.menuItems.Add(i);
					// default select each of these
					m_MenuData.selectData.SelectionList[j] = true;
					j++;
				}
				// fill the select data listbox
				m_MenuData.selectData.menuItems.FillListBox(lstSelects.listControl, m_MenuData.selectData.SelectionList);
			}

			// now set the listbox selection
			setListBoxSelection();
		}

		private void lstSelects_Load(object sender, System.EventArgs e) {
		}

		private void cmdEdit_Click(object sender, System.EventArgs e) {
			// create the mute item form
			MuteItemForm myMuteItemForm = new MuteItemForm();
			// set the title
			myMuteItemForm.Text = "Edit Text";
			// set the label
			EnumMenuItem selectedItem = (EnumMenuItem)lstSelects.listControl.SelectedItem;
			// Relies on an item being selected; the button is enabled only then.
			myMuteItemForm.MuteLabel = selectedItem.label;
			// launch the form
			myMuteItemForm.ShowDialog(this);
			if(!myMuteItemForm.getCanceled()) { // they did not cancel
				//set the label back
				int selectedIdx = lstSelects.listControl.SelectedIndex;
				// The checked state is read before RemoveAt, which drops it. The new item keeps
				// the old value with only the label replaced, then the selection and check are
				// restored.
				bool isChecked = lstSelects.listControl.GetItemChecked(selectedIdx);
				// get the old value
				lstSelects.listControl.Items.RemoveAt(selectedIdx);
				lstSelects.listControl.Items.Insert(selectedIdx, new EnumMenuItem(myMuteItemForm.MuteLabel, selectedItem.value));
				lstSelects.listControl.SelectedIndex = selectedIdx;
				lstSelects.listControl.SetItemChecked(selectedIdx, isChecked);
			}
			myMuteItemForm.Close();
		}

		private void lstSelects_SelectionChanged(object sender, System.EventArgs e) {
			// base on the state of the box
			cmdEdit.Enabled = (lstSelects.listControl.SelectedIndex >= 0);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(  bool disposing  ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARC2SelectOptionsPage));
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtMenuName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chkMenuWrap = new System.Windows.Forms.CheckBox();
			this.cboZonesList = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
			this.menuArc1 = new Belvirix.Mars.ControllerWizard.MenuArc();
			this.label4 = new System.Windows.Forms.Label();
			this.lstSelects = new Belvirix.Mars.CommonLib.OrderedCheckListBox();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.lblArcName = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(234, 149);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(524, 13);
			this.label8.TabIndex = 6;
			this.label8.Text = "Enter a name for the menu. This name will be displayed on the ARC-2. A maximum of" +
    " 31 characters is allowed.";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(234, 81);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(184, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Select the parameter to be controlled.";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(234, 112);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 24);
			this.label2.TabIndex = 4;
			this.label2.Text = "N&ame";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(234, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 24);
			this.label1.TabIndex = 1;
			this.label1.Text = "&Parameter";
			// 
			// txtMenuName
			// 
			this.txtMenuName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMenuName.Location = new System.Drawing.Point(368, 112);
			this.txtMenuName.MaxLength = 31;
			this.txtMenuName.Name = "txtMenuName";
			this.txtMenuName.Size = new System.Drawing.Size(415, 26);
			this.txtMenuName.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(235, 441);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(518, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Checking this option allows the menu items to wrap around from the last item to t" +
    "he first item (and vice versa).";
			// 
			// chkMenuWrap
			// 
			this.chkMenuWrap.AutoSize = true;
			this.chkMenuWrap.BackColor = System.Drawing.Color.Transparent;
			this.chkMenuWrap.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMenuWrap.Location = new System.Drawing.Point(235, 410);
			this.chkMenuWrap.Name = "chkMenuWrap";
			this.chkMenuWrap.Size = new System.Drawing.Size(182, 28);
			this.chkMenuWrap.TabIndex = 9;
			this.chkMenuWrap.Text = "&Menu Item Wrap";
			this.chkMenuWrap.UseVisualStyleBackColor = false;
			// 
			// cboZonesList
			// 
			this.cboZonesList.FirstItemText = "<Select>";
			this.cboZonesList.Location = new System.Drawing.Point(368, 39);
			this.cboZonesList.Name = "cboZonesList";
			this.cboZonesList.Size = new System.Drawing.Size(415, 28);
			this.cboZonesList.TabIndex = 2;
			this.cboZonesList.SelectedIndexChanged += new System.EventHandler(this.cboZonesList_SelectedIndexChanged);
			// 
			// menuArc1
			// 
			this.menuArc1.BackColor = System.Drawing.Color.Transparent;
			this.menuArc1.ControllerType = Belvirix.Mars.CommonLib.eMenuArcType.arc2;
			this.menuArc1.Location = new System.Drawing.Point(10, 66);
			this.menuArc1.Name = "menuArc1";
			this.menuArc1.Size = new System.Drawing.Size(221, 355);
			this.menuArc1.SmallSize = false;
			this.menuArc1.TabIndex = 0;
			this.menuArc1.TabStop = false;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(480, 181);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(153, 78);
			this.label4.TabIndex = 8;
			this.label4.Text = "Use the arrows to reorder the items that will appear in the menu.  Un-check items" +
    " you do not want to display.  Click the \'Edit Text\' button to change an item\'s t" +
    "ext.";
			// 
			// lstSelects
			// 
			this.lstSelects.BackColor = System.Drawing.Color.Transparent;
			this.lstSelects.Location = new System.Drawing.Point(240, 181);
			this.lstSelects.Name = "lstSelects";
			this.lstSelects.Size = new System.Drawing.Size(236, 223);
			this.lstSelects.TabIndex = 7;
			this.lstSelects.SelectionChanged += new Belvirix.Mars.CommonLib.OrderedCheckListBox.SelChangeDelegate(this.lstSelects_SelectionChanged);
			// 
			// cmdEdit
			// 
			this.cmdEdit.AutoSize = true;
			this.cmdEdit.BackColor = System.Drawing.Color.Transparent;
			this.cmdEdit.Enabled = false;
			this.cmdEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEdit.Location = new System.Drawing.Point(485, 271);
			this.cmdEdit.Name = "cmdEdit";
			this.cmdEdit.Size = new System.Drawing.Size(91, 23);
			this.cmdEdit.TabIndex = 12;
			this.cmdEdit.Text = "&Edit Text...";
			this.cmdEdit.UseVisualStyleBackColor = false;
			this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
			// 
			// lblArcName
			// 
			this.lblArcName.AutoSize = true;
			this.lblArcName.BackColor = System.Drawing.Color.Transparent;
			this.lblArcName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblArcName.Location = new System.Drawing.Point(68, 39);
			this.lblArcName.Name = "lblArcName";
			this.lblArcName.Size = new System.Drawing.Size(70, 24);
			this.lblArcName.TabIndex = 25;
			this.lblArcName.Text = "ARC-2";
			// 
			// SelectARC2SelectOptionsPage
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.lblArcName);
			this.Controls.Add(this.cmdEdit);
			this.Controls.Add(this.lstSelects);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.chkMenuWrap);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboZonesList);
			this.Controls.Add(this.txtMenuName);
			this.Controls.Add(this.menuArc1);
			this.Description = "The parameters below are available for editing on this Select Menu.  The select op" +
    "tions may be reordered with the arrows on the left of the item list.";
			this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
			this.Name = "SelectARC2SelectOptionsPage";
			this.Size = new System.Drawing.Size(1299, 1051);
			this.Title = "External Controller Wizard – Edit ARC-2 Select Menu";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
