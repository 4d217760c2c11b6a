/*
 * This page lets the user name an ARC controller, choose its RS-485 address and keep an ordered
 * list of at most 24 menu items. Assigning arcData loads an ARC2Menu into the form and lays out
 * the panels for its controller type. Reading arcData writes the form values back into that same
 * menu. The Add, Duplicate, Edit and Delete buttons only raise ButtonClicked; the public addItem,
 * removeSelectedItem and getSelItem methods apply and read the changes. Most handlers read the
 * shared menu field, so arcData must be assigned before the page is shown or any button is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
	public class SelectARC2MainPage : WizardPageBase
	{
		private const int MAX_ADDRESSES = 100;

		#region Event Stuff
		public delegate void ARC2ButtonClickedDelagate(object sender, ARCMainPageButtonClickedEventArgs e);

		/// <summary>
		/// Backing delegate for ButtonClicked. raiseClick invokes it, and it stays null until a
		/// handler is added.
		/// </summary>
		private ARC2ButtonClickedDelagate buttonClickedHandler;
		public event ARC2ButtonClickedDelagate ButtonClicked
		{
			// The Synchronized attribute locks the instance while handlers are added or removed.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {buttonClickedHandler += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { buttonClickedHandler -= value;}
		}
		#endregion

		private Assembly myAssembly;
		private ResourceManager myManager;
		/// <summary>
		/// Supplies the DipSwUP and DipSwDN images that picDipPanel_Paint draws.
		/// </summary>
		private ResourceManager myGraphicsManager;

		private HostControl hostControl;
		/// <summary>
		/// The menu being edited. arcData assigns it, and the arcData getter, addItem,
		/// removeSelectedItem and cmdReset_Click change it in place.
		/// </summary>
		private ARC2Menu menu;
		/// <summary>
		/// These are the two slots the page uses for panels. The ARC_WEB2 layout swaps the name and
		/// web panels between them.
		/// </summary>
		private Point firstRowPosition = new Point(226, 10);
		private Point secondRowPosition = new Point(226, 63);

		private System.ComponentModel.IContainer components;
		private MenuArc menuArc1;
		private System.Windows.Forms.Label lblNameHelp;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtARCName;
		private System.Windows.Forms.ComboBox cboControllerNumber;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblAddressHelp;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdDuplicate;
		private System.Windows.Forms.Button cmdEdit;
		private System.Windows.Forms.Button cmdDelete;
		/// <summary>
		/// Holds ARC2MenuItemData objects. Its display order is the order written back to
		/// menu.menuItems.
		/// </summary>
		private OrderedListBox menuItems;
		private System.Windows.Forms.PictureBox picBackPanel;
		private System.Windows.Forms.PictureBox picDipPanel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdReset;
		/// <summary>
		/// Mirrors the combo box address through cboControllerNumber_SelectedIndexChanged.
		/// </summary>
		private ARC2eAddressControl ARC2eAddressControl;
		private System.Windows.Forms.Panel pnlAddress;
		private System.Windows.Forms.Panel pnlArcWebEnabled;
		private System.Windows.Forms.CheckBox chkEnableArcWeb;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel pnlName;
		private System.Windows.Forms.Label lblNameHelp2;
		private System.Windows.Forms.RichTextBox lblArcWebLink;
		private System.Windows.Forms.Label lblArcName;

		public SelectARC2MainPage()
		{
			// Creates all child controls. It must run before updateButtons below, which reads the
			// list and the buttons.
			InitializeComponent();
			
			// Get the assembly that this class is defined in.
			myAssembly = this.GetType().Assembly;

			// Create a resource manager for the specified assembly and resource file.
			myManager = new ResourceManager("Belvirix.Mars.ControllerWizard.ControllerWizard", myAssembly);
			myGraphicsManager = new ResourceManager("Belvirix.Mars.ControllerWizard.ContWizGraphics", myAssembly);

			// The list starts empty, so Edit, Duplicate and Delete start disabled.
			updateButtons();
		}

		public void setHostControl(HostControl hostControl)
		{
			this.hostControl = hostControl;
		}

		public eControllerType getArcType()
		{
			// This reads through arcData, so it also writes the form values back into menu.
			return arcData.getMenuControllerType();
		}

		/// <summary>
		/// Clearing Items also clears the selection, so callers must set controllerNumber again
		/// afterwards. For ARC_FP the list ends with 0 at index 99.
		/// </summary>
		private void loadAddressList(eControllerType controllerType)
		{
			this.cboControllerNumber.Items.Clear();
			// MAX_ADDRESSES is an exclusive bound, so the list holds 1 to 99. Address 0 is
			// appended after them only for ARC_FP.
			for (int i = 1; i < MAX_ADDRESSES; i++)
			{
				this.cboControllerNumber.Items.Add(i);
			}

			// ARC-FP can use address 0 only.
			if (controllerType == eControllerType.ARC_FP)
			{
				this.cboControllerNumber.Items.Add(0);
			}
		}

		public ARC2Menu arcData
		{
			get
			{
				// Each read writes the form's current values back into the same menu instance it
				// returns. The item collection is rebuilt from the list's display order, so
				// reordering in the list box is kept.
				if (menu.cType != eControllerType.ARC_WEB2)
				{
					// For ARC_WEB2 the address is left as loaded, because its address panel is
					// hidden.
					menu.rs485Address = this.controllerNumber;
				}
				else
				{
					menu.arcWebEnabled = this.chkEnableArcWeb.Checked;
				}
				menu.ARCName = this.ARCName;
				// A fresh collection is used, so items already removed from the list box are not
				// kept.
				menu.menuItems = new ARC2MenuItems();
				foreach (ARC2MenuItemData menuItem in this.menuItems.listControl.Items)
				{
					menu.menuItems.Add(menuItem);
				}
				return menu;
			}
			set
			{
				menu = value;
              
				// The address list must be rebuilt before controllerNumber is assigned, or
				// FindString searches the previous device's list.
				this.loadAddressList(menu.cType);
                
				// Setting the index raises SelectedIndexChanged when the index changes. That
				// repaints the switches and updates ARC2eAddressControl.
				this.controllerNumber = menu.rs485Address;
				this.ARCName = menu.ARCName;
                
				// In Edit mode the first item is selected, so updateButtons below enables Edit,
				// Duplicate and Delete.
				if (menu.editMode == eARC2EditMode.Edit)
				{
					this.loadList();
					if (this.menuItems.listControl.Items.Count > 0)
					{
						this.menuItems.listControl.SelectedIndex = 0;
					}
				}
				else
				{
					// Add mode starts with an empty list instead of the menu's items.
					this.menuItems.listControl.Items.Clear();
				}

				// we need to do stuff according to the type of device we are editing.
				if (menu.cType == eControllerType.ARC_FP)
				{
					// dip switch images
					this.cboControllerNumber.Enabled = false;
					this.picDipPanel.Visible = false;
					this.picBackPanel.Visible = false;
					this.ARC2eAddressControl.Visible = false;

					// reset button 
					this.cmdReset.Visible = true;
				}
				else if (menu.cType == eControllerType.ARC2 && menu.IsARC2e)
				{
					// dip switch images
					this.cboControllerNumber.Enabled = true;
					this.picDipPanel.Visible = false;
					this.picBackPanel.Visible = false;
					this.ARC2eAddressControl.Visible = true;

					// reset button 
					this.cmdReset.Visible = false;
				}
				else if (menu.cType == eControllerType.ARC2)
				{
					// dip switch images
					this.cboControllerNumber.Enabled = true;
					this.picDipPanel.Visible = true;
					this.picBackPanel.Visible = true;
					this.ARC2eAddressControl.Visible = false;

					// reset button 
					this.cmdReset.Visible = false;
				}

				// This check runs after the type branches above, so for ARC_WEB2 it overrides
				// their visibility choices. The name panel drops to the second row and the web
				// panel takes the first.
				if (menu.cType != eControllerType.ARC_WEB2)
				{
					// Hide the options and move the name panel up
					this.pnlAddress.Visible = true;
					// Outside ARC_WEB2 the address panel keeps its designer location, which equals
					// secondRowPosition.
					this.pnlName.Location = firstRowPosition;
					this.lblNameHelp2.Visible = false;

					// hide/show options
					this.pnlArcWebEnabled.Visible = false;
				}
				else
				{
					// no address images or reset button for ARC Web
					this.picDipPanel.Visible = false;
					this.picBackPanel.Visible = false;
					this.ARC2eAddressControl.Visible = false;
					this.cmdReset.Visible = false;

					// Positions for ARC Web
					this.pnlAddress.Visible = false;
					this.pnlName.Location = this.secondRowPosition;
					this.lblNameHelp2.Visible = true;
					this.pnlArcWebEnabled.Visible = true;
					this.pnlArcWebEnabled.Location = this.firstRowPosition;

					// Enabled checkbox
					this.lblArcWebLink.Visible = false;
					this.chkEnableArcWeb.Checked = menu.arcWebEnabled;
					// The checkbox text is its Tag prefix followed by the web number.
					this.chkEnableArcWeb.Text = string.Format("{0}{1}", this.chkEnableArcWeb.Tag, menu.getWebArcNumber());
				}
				
                
				// This runs after the list is filled, so the buttons match the selection made
				// above.
				this.updateButtons();

				string strAddressHelp = " and set its RS-485 device address";
				if (menu.cType == eControllerType.ARC_WEB2)
				{
					strAddressHelp = "";
				}
				// {0} is the controller type string and {1} the address clause. For ARC_WEB2 the
				// clause is empty, so the sentence ends right after the type name.
				this.Description = string.Format("Enter a memorable name for the {0}{1}.  Then, add, edit or delete menus or skip to the main preferences. (Maximum of 24 menus.)", Controller.getControllerTypeString(menu.cType), strAddressHelp);
			}
		}

		/// <summary>
		/// Rebuilds the list box from menu.menuItems in collection order. The list selection is
		/// dropped in the process.
		/// </summary>
		private void loadList()
		{
			this.menuItems.listControl.Items.Clear();
			foreach (ARC2MenuItemData data in this.menu.menuItems)
			{
				this.menuItems.listControl.Items.Add(data);
			}
		}

		#region properties that make accessing the form a little simpler

		/// <summary>
		/// Reads and writes the name text box directly. The text box limits typed input to 31
		/// characters.
		/// </summary>
		public string ARCName
		{
			get
			{
				return this.txtARCName.Text;
			}
			set
			{
				this.txtARCName.Text = value;
			}
		}

		#endregion

        
		public void addItem(ARC2MenuItemData menuItem)
		{
			// Selecting by reference works only if menuItem is the same instance held in
			// menu.menuItems. Add and Duplicate append it first; Edit reloads so changed text is
			// shown.
			if (menuItem.editMode == eARC2EditMode.Add || menuItem.editMode == eARC2EditMode.Duplicate)
			{
				// The item is appended at the end, so a new or duplicated menu always lands last.
				this.menu.menuItems.Add(menuItem);
				this.menuItems.listControl.Items.Clear();
				foreach (ARC2MenuItemData data in this.menu.menuItems)
				{
					this.menuItems.listControl.Items.Add(data);
				}
				this.menuItems.listControl.SelectedItem = menuItem;
			}
			else if (menuItem.editMode == eARC2EditMode.Edit)
			{
				this.loadList();
				this.menuItems.listControl.SelectedItem = menuItem;
			}
			// Edit modes other than Add, Duplicate and Edit change nothing here except refreshing
			// the buttons.
			this.updateButtons();
		}

		/// <summary>
		/// The item is removed from the list first. Then menu.menuItems is rebuilt from the list,
		/// so the collection also takes on any reordering done in the list box.
		/// </summary>
		public void removeSelectedItem()
		{
			ARC2MenuItemData selMenuItem = (ARC2MenuItemData) this.menuItems.listControl.SelectedItem;
			this.menuItems.listControl.Items.Remove(selMenuItem);
			
			// update data in menu
			this.menu.menuItems = new ARC2MenuItems();
			foreach (ARC2MenuItemData data in this.menuItems.listControl.Items)
			{
				this.menu.menuItems.Add(data);
			}
		}

		private void saveMenuList2Data()
		{
		}

		private void saveMenuData2List()
		{
		}

		/// <summary>
		/// Returns null when nothing is selected.
		/// </summary>
		public ARC2MenuItemData getSelItem()
		{
			return (ARC2MenuItemData) this.menuItems.listControl.SelectedItem;
		}

		private void Select485ControllerNumberPage_Load(object sender, EventArgs e)
		{
			
		}

		public int controllerNumber
		{
			get
			{
				// With no selection the address reads as 1, not 0.
				if (this.cboControllerNumber.SelectedItem == null)
				{
					return 1;
				}
				// The items were added as boxed ints in loadAddressList, so this unboxing cast
				// matches them.
				return (int)(this.cboControllerNumber.SelectedItem);
			}
			set
			{
				// FindString matches by prefix and returns the first hit. Because the items ascend
				// from 1, "5" finds index 4 before "50" is reached. A value with no match, such as
				// 0 on a non-FP device, gives -1, which clears the selection.
				int index = this.cboControllerNumber.FindString(value.ToString());
				this.cboControllerNumber.SelectedIndex = index;
			}
		}

		private void cboControllerNumber_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Invalidate forces the switch picture to repaint for the new address.
			this.picDipPanel.Invalidate();
			// Keeps the ARC2e address picture in step with the combo box. With no selection it
			// receives 1.
			this.ARC2eAddressControl.Value = this.controllerNumber;
		}

		private void picDipSwitches_Paint(object sender, PaintEventArgs e)
		{
		}

		private void picDipPanel_Paint(object sender, PaintEventArgs e)
		{
			int address = this.controllerNumber;

			Graphics g = e.Graphics;

			int X = 11, Y = 17, X_Off = 16;
			// Only bits 0 to 4 are drawn, one switch per bit, 16 px apart from x = 11. Address 19
			// (binary 10011) shows switches 0, 1 and 4 up. Address 37 looks the same as 5, because
			// bit 5 has no switch.
			for (int i = 0; i <= 4; i++)
			{
				// (address >> i) % 2 tests bit i. For address 19 and i = 2, 19 >> 2 is 4 and 4 % 2
				// is 0, so that switch is drawn down.
				if ((address >> i) % 2 == 1)
				{
					// The image is looked up in the resource manager on each paint, once for each
					// of the five switches.
					g.DrawImage((Image)this.myGraphicsManager.GetObject("DipSwUP"), X + i * X_Off, Y);
				}
				else
				{
					g.DrawImage((Image)this.myGraphicsManager.GetObject("DipSwDN"), X + i * X_Off, Y);
				}
			}
		}

		private void raiseClick(eARCMainPageButton btn)
		{
			ARCMainPageButtonClickedEventArgs args = new ARCMainPageButtonClickedEventArgs(btn);
			// With no subscribers the buttons do nothing.
			if (buttonClickedHandler != null)
			{
				// Subscribers run synchronously, so the caller sees their changes to the list as
				// soon as this returns.
				buttonClickedHandler(this, args);
			}
		}

		private void displayTooManyItems()
		{
			// The limit in this text matches the count < 24 checks in cmdAdd_Click and
			// cmdDuplicate_Click.
			string msgString = "Maximum of 24 Menu items allowed.";
			string caption = ResourceMgr.getResString(ResourceStringName.STR_VALIDATION);

			MessageBox.Show(msgString,caption,MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void cmdAdd_Click(object sender, EventArgs e)
		{
			// The check is count < 24, so the 24th menu may still be added.
			if (this.menuItems.listControl.Items.Count <24)
				raiseClick(eARCMainPageButton.Add);
			else
				displayTooManyItems();

		}

		private void cmdDuplicate_Click(object sender, EventArgs e)
		{
			// Duplicate adds a menu, so it uses the same 24-item limit as Add.
			if (this.menuItems.listControl.Items.Count <24)
				raiseClick(eARCMainPageButton.Duplicate);
			else
				displayTooManyItems();
		}

		private void cmdEdit_Click(object sender, EventArgs e)
		{
			// No count check is made here, because editing does not change how many menus there
			// are.
			raiseClick(eARCMainPageButton.Edit);
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			// The index is taken before the delete handlers run. Afterwards it is clamped to the
			// new last item, and nothing is selected once the list is empty.
			int selIndex = this.menuItems.listControl.SelectedIndex;
			ARC2MenuItemData menuItem = this.getSelItem();
			// Delete is enabled only while an item is selected (see updateButtons), so menuItem is
			// expected to be set here.
			string msgString = string.Format("Are you sure you want to delete '{0}'?", menuItem.ToString());
			string caption = ResourceMgr.getResString(ResourceStringName.STR_VALIDATION);

			DialogResult result = MessageBox.Show(msgString, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				// Removal happens in the ButtonClicked subscribers. If none is attached, or the
				// user answers No, the count is unchanged and the old index is reselected.
				this.raiseClick(eARCMainPageButton.Delete);
			}

            // Example: with three items and index 2 deleted, the count drops to 2, so selIndex is
            // clamped to 1, the new last item.
            if (selIndex >= this.menuItems.listControl.Items.Count)
                selIndex = this.menuItems.listControl.Items.Count - 1;
            
            
			// With an empty list selIndex would be -1, so the selection is left unset.
			if (this.menuItems.listControl.Items.Count>0)
                this.menuItems.listControl.SelectedIndex = selIndex;
        }

		private void updateButtons()
		{
			// Add is never disabled here; the 24-item limit is enforced only when it is clicked.
			bool editEnabled = this.menuItems.listControl.SelectedIndex >= 0;
			this.cmdDelete.Enabled = editEnabled;
			this.cmdDuplicate.Enabled = editEnabled;
			this.cmdEdit.Enabled = editEnabled;
		}

		private void menuItems_SelectionChanged(object sender, EventArgs e)
		{
			// Wired to OrderedListBox.SelectionChanged in InitializeComponent, so the buttons
			// follow every selection change.
			this.updateButtons();
		}

		private void cmdReset_Click(object sender, EventArgs e)
		{
			// This button is made visible only for ARC_FP in the arcData setter.
			string msgString = "Are you sure you want to reset the ARC-FP menus?";
			string caption = ResourceMgr.getResString(ResourceStringName.STR_VALIDATION);

			DialogResult result = MessageBox.Show(msgString, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				// recreate default menu.
				ARC2Menu defaultARC2 = SiteFile.getDefaultARCFrontPanel();
				// Cloning keeps menu from sharing the collection returned by
				// getDefaultARCFrontPanel.
				menu.menuItems = (ARC2MenuItems)defaultARC2.menuItems.Clone();
				
				// The list is reloaded from the replaced collection, and its first item is
				// selected so Edit and Delete stay usable.
				this.loadList();
				this.menuItems.listControl.SelectedIndex = 0;
			}
		}

		private void SelectARC2MainPage_VisibleChanged(object sender, EventArgs e)
		{
			// menu is read here, so arcData must be assigned before the page is shown. ARC_WEB2
			// leaves the previous help text, since its address panel is hidden.
			if (this.menu.cType == eControllerType.ARC_FP)
			{
				this.lblAddressHelp.Text = "The ARC-FP uses RS-485 address 0.  Please do not use this address for any other ARCs.";
			}
			else if (menu.cType == eControllerType.ARC2 && menu.IsARC2e)
			{
				this.lblAddressHelp.Text = "Select the RS-485 address for this ARC-2e. Use the illustration to help set the address switches on the rear panel of the ARC-2e.";
			}
			else if (menu.cType == eControllerType.ARC2)
			{
				this.lblAddressHelp.Text = "Select the RS-485 address for this ARC-2. Use the illustration to help set the DIP switches on the rear panel of the ARC-2.";
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the components container first, then lets the base page dispose its
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Creates and lays out the controls. The name panel starts at (226,10) and the address
		/// panel at (226,63), matching firstRowPosition and secondRowPosition. The ARC-WEB panel
		/// sits at (226,521) until arcData moves it. lblNameHelp2 starts hidden, and
		/// chkEnableArcWeb.Tag holds the text prefix that arcData appends the web number to.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARC2MainPage));
			this.lblNameHelp = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtARCName = new System.Windows.Forms.TextBox();
			this.cboControllerNumber = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblAddressHelp = new System.Windows.Forms.Label();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdDuplicate = new System.Windows.Forms.Button();
			this.cmdEdit = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.picBackPanel = new System.Windows.Forms.PictureBox();
			this.picDipPanel = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdReset = new System.Windows.Forms.Button();
			this.pnlAddress = new System.Windows.Forms.Panel();
			this.pnlArcWebEnabled = new System.Windows.Forms.Panel();
			this.lblArcWebLink = new System.Windows.Forms.RichTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chkEnableArcWeb = new System.Windows.Forms.CheckBox();
			this.pnlName = new System.Windows.Forms.Panel();
			this.lblNameHelp2 = new System.Windows.Forms.Label();
			this.menuItems = new OrderedListBox();
			this.ARC2eAddressControl = new ARC2eAddressControl();
			this.menuArc1 = new MenuArc();
			this.lblArcName = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picBackPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDipPanel)).BeginInit();
			this.pnlAddress.SuspendLayout();
			this.pnlArcWebEnabled.SuspendLayout();
			this.pnlName.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblNameHelp
			// 
			this.lblNameHelp.AutoSize = true;
			this.lblNameHelp.BackColor = System.Drawing.Color.Transparent;
			this.lblNameHelp.Location = new System.Drawing.Point(2, 31);
			this.lblNameHelp.Name = "lblNameHelp";
			this.lblNameHelp.Size = new System.Drawing.Size(362, 13);
			this.lblNameHelp.TabIndex = 3;
			this.lblNameHelp.Text = "Enter a name to identify this ARC-2. A maximum of 31 characters is allowed.";
			this.lblNameHelp.UseMnemonic = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 24);
			this.label2.TabIndex = 1;
			this.label2.Text = "N&ame";
			// 
			// txtARCName
			// 
			this.txtARCName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtARCName.Location = new System.Drawing.Point(133, 0);
			this.txtARCName.MaxLength = 31;
			this.txtARCName.Name = "txtARCName";
			this.txtARCName.Size = new System.Drawing.Size(415, 26);
			this.txtARCName.TabIndex = 2;
			// 
			// cboControllerNumber
			// 
			this.cboControllerNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboControllerNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboControllerNumber.FormattingEnabled = true;
			this.cboControllerNumber.Location = new System.Drawing.Point(133, 2);
			this.cboControllerNumber.Name = "cboControllerNumber";
			this.cboControllerNumber.Size = new System.Drawing.Size(98, 28);
			this.cboControllerNumber.TabIndex = 5;
			this.cboControllerNumber.SelectedIndexChanged += new System.EventHandler(this.cboControllerNumber_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 24);
			this.label1.TabIndex = 4;
			this.label1.Text = "Add&ress";
			// 
			// lblAddressHelp
			// 
			this.lblAddressHelp.BackColor = System.Drawing.Color.Transparent;
			this.lblAddressHelp.Location = new System.Drawing.Point(3, 35);
			this.lblAddressHelp.Name = "lblAddressHelp";
			this.lblAddressHelp.Size = new System.Drawing.Size(247, 43);
			this.lblAddressHelp.TabIndex = 6;
			this.lblAddressHelp.Text = "Select the RS-485 address for this ARC-2. Use the illustration to help set the DIP switches on the rear panel of the ARC-2.";
			this.lblAddressHelp.UseMnemonic = false;
			// 
			// cmdAdd
			// 
			this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAdd.Location = new System.Drawing.Point(230, 144);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(204, 23);
			this.cmdAdd.TabIndex = 7;
			this.cmdAdd.Text = "Add Ne&w Menu...";
			this.cmdAdd.UseVisualStyleBackColor = true;
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdDuplicate
			// 
			this.cmdDuplicate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdDuplicate.Location = new System.Drawing.Point(230, 204);
			this.cmdDuplicate.Name = "cmdDuplicate";
			this.cmdDuplicate.Size = new System.Drawing.Size(204, 23);
			this.cmdDuplicate.TabIndex = 8;
			this.cmdDuplicate.Text = "D&uplicate Selected Menu...";
			this.cmdDuplicate.UseVisualStyleBackColor = true;
			this.cmdDuplicate.Click += new System.EventHandler(this.cmdDuplicate_Click);
			// 
			// cmdEdit
			// 
			this.cmdEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEdit.Location = new System.Drawing.Point(230, 175);
			this.cmdEdit.Name = "cmdEdit";
			this.cmdEdit.Size = new System.Drawing.Size(204, 23);
			this.cmdEdit.TabIndex = 9;
			this.cmdEdit.Text = "&Edit Selected Menu...";
			this.cmdEdit.UseVisualStyleBackColor = true;
			this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdDelete.Location = new System.Drawing.Point(230, 235);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(204, 23);
			this.cmdDelete.TabIndex = 10;
			this.cmdDelete.Text = "&Delete Selected Menu...";
			this.cmdDelete.UseVisualStyleBackColor = true;
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// picBackPanel
			// 
			this.picBackPanel.BackColor = System.Drawing.Color.Transparent;
			this.picBackPanel.Image = ContWizGraphics.DipSWBadge;
			this.picBackPanel.Location = new System.Drawing.Point(477, 80);
			this.picBackPanel.Name = "picBackPanel";
			this.picBackPanel.Size = new System.Drawing.Size(424, 377);
			this.picBackPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBackPanel.TabIndex = 36;
			this.picBackPanel.TabStop = false;
			// 
			// picDipPanel
			// 
			this.picDipPanel.BackColor = System.Drawing.Color.Transparent;
			this.picDipPanel.Image = ContWizGraphics.DipSwBkgd;
			this.picDipPanel.Location = new System.Drawing.Point(487, 96);
			this.picDipPanel.Name = "picDipPanel";
			this.picDipPanel.Size = new System.Drawing.Size(96, 60);
			this.picDipPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picDipPanel.TabIndex = 37;
			this.picDipPanel.TabStop = false;
			this.picDipPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.picDipPanel_Paint);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(227, 263);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(247, 49);
			this.label4.TabIndex = 11;
			this.label4.Text = "Use the buttons to Add, Edit, Duplicate or Delete the menus that will appear on this ARC-2. A maximum of 24 menus is allowed.";
			// 
			// cmdReset
			// 
			this.cmdReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdReset.Location = new System.Drawing.Point(438, 458);
			this.cmdReset.Name = "cmdReset";
			this.cmdReset.Size = new System.Drawing.Size(204, 23);
			this.cmdReset.TabIndex = 38;
			this.cmdReset.Text = "Re&store Default Menus...";
			this.cmdReset.UseVisualStyleBackColor = true;
			this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
			// 
			// pnlAddress
			// 
			this.pnlAddress.BackColor = System.Drawing.Color.Transparent;
			this.pnlAddress.Controls.Add(this.lblAddressHelp);
			this.pnlAddress.Controls.Add(this.cboControllerNumber);
			this.pnlAddress.Controls.Add(this.label1);
			this.pnlAddress.Location = new System.Drawing.Point(226, 63);
			this.pnlAddress.Name = "pnlAddress";
			this.pnlAddress.Size = new System.Drawing.Size(250, 82);
			this.pnlAddress.TabIndex = 41;
			// 
			// pnlArcWebEnabled
			// 
			this.pnlArcWebEnabled.BackColor = System.Drawing.Color.Transparent;
			this.pnlArcWebEnabled.Controls.Add(this.lblArcWebLink);
			this.pnlArcWebEnabled.Controls.Add(this.label3);
			this.pnlArcWebEnabled.Controls.Add(this.chkEnableArcWeb);
			this.pnlArcWebEnabled.Location = new System.Drawing.Point(226, 521);
			this.pnlArcWebEnabled.Name = "pnlArcWebEnabled";
			this.pnlArcWebEnabled.Size = new System.Drawing.Size(593, 49);
			this.pnlArcWebEnabled.TabIndex = 42;
			// 
			// lblArcWebLink
			// 
			this.lblArcWebLink.AcceptsTab = true;
			this.lblArcWebLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.lblArcWebLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(221)))), ((int)(((byte)(233)))));
			this.lblArcWebLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblArcWebLink.DetectUrls = false;
			this.lblArcWebLink.Location = new System.Drawing.Point(174, 24);
			this.lblArcWebLink.Multiline = false;
			this.lblArcWebLink.Name = "lblArcWebLink";
			this.lblArcWebLink.ReadOnly = true;
			this.lblArcWebLink.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.lblArcWebLink.Size = new System.Drawing.Size(230, 18);
			this.lblArcWebLink.TabIndex = 145;
			this.lblArcWebLink.TabStop = false;
			this.lblArcWebLink.Text = "http://10.4.0.1/arcweb2/";
			this.lblArcWebLink.WordWrap = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(159, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Enable this ARC-WEB interface.";
			this.label3.UseMnemonic = false;
			// 
			// chkEnableArcWeb
			// 
			this.chkEnableArcWeb.AutoSize = true;
			this.chkEnableArcWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnableArcWeb.Location = new System.Drawing.Point(0, 0);
			this.chkEnableArcWeb.Name = "chkEnableArcWeb";
			this.chkEnableArcWeb.Size = new System.Drawing.Size(162, 20);
			this.chkEnableArcWeb.TabIndex = 0;
			this.chkEnableArcWeb.Tag = "Enab&le ARC-WEB #";
			this.chkEnableArcWeb.Text = "Enab&le ARC-WEB #";
			this.chkEnableArcWeb.UseVisualStyleBackColor = true;
			// 
			// pnlName
			// 
			this.pnlName.BackColor = System.Drawing.Color.Transparent;
			this.pnlName.Controls.Add(this.lblNameHelp2);
			this.pnlName.Controls.Add(this.label2);
			this.pnlName.Controls.Add(this.txtARCName);
			this.pnlName.Controls.Add(this.lblNameHelp);
			this.pnlName.Location = new System.Drawing.Point(226, 10);
			this.pnlName.Name = "pnlName";
			this.pnlName.Size = new System.Drawing.Size(591, 65);
			this.pnlName.TabIndex = 43;
			// 
			// lblNameHelp2
			// 
			this.lblNameHelp2.AutoSize = true;
			this.lblNameHelp2.BackColor = System.Drawing.Color.Transparent;
			this.lblNameHelp2.Location = new System.Drawing.Point(2, 46);
			this.lblNameHelp2.Name = "lblNameHelp2";
			this.lblNameHelp2.Size = new System.Drawing.Size(281, 13);
			this.lblNameHelp2.TabIndex = 4;
			this.lblNameHelp2.Text = "However not all 31 characters may fit in all web interfaces.";
			this.lblNameHelp2.UseMnemonic = false;
			this.lblNameHelp2.Visible = false;
			// 
			// menuItems
			// 
			this.menuItems.BackColor = System.Drawing.Color.Transparent;
			this.menuItems.Location = new System.Drawing.Point(230, 315);
			this.menuItems.Name = "menuItems";
			this.menuItems.Size = new System.Drawing.Size(412, 145);
			this.menuItems.TabIndex = 12;
			this.menuItems.SelectionChanged += new OrderedListBox.SelChangeDelegate(this.menuItems_SelectionChanged);
			// 
			// ARC2eAddressControl
			// 
			this.ARC2eAddressControl.BackColor = System.Drawing.Color.Transparent;
			this.ARC2eAddressControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ARC2eAddressControl.BackgroundImage")));
			this.ARC2eAddressControl.Location = new System.Drawing.Point(493, 59);
			this.ARC2eAddressControl.Name = "ARC2eAddressControl";
			this.ARC2eAddressControl.Size = new System.Drawing.Size(405, 400);
			this.ARC2eAddressControl.TabIndex = 40;
			this.ARC2eAddressControl.Value = 0;
			// 
			// menuArc1
			// 
			this.menuArc1.BackColor = System.Drawing.Color.Transparent;
			this.menuArc1.ControllerType = eMenuArcType.ARC2;
			this.menuArc1.Location = new System.Drawing.Point(10, 66);
			this.menuArc1.Name = "menuArc1";
			this.menuArc1.Size = new System.Drawing.Size(221, 355);
			this.menuArc1.SmallSize = false;
			this.menuArc1.TabIndex = 0;
			this.menuArc1.TabStop = false;
			// 
			// lblArcName
			// 
			this.lblArcName.AutoSize = true;
			this.lblArcName.BackColor = System.Drawing.Color.Transparent;
			this.lblArcName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblArcName.Location = new System.Drawing.Point(68, 39);
			this.lblArcName.Name = "lblArcName";
			this.lblArcName.Size = new System.Drawing.Size(70, 24);
			this.lblArcName.TabIndex = 44;
			this.lblArcName.Text = "ARC-2";
			// 
			// SelectARC2MainPage
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.lblArcName);
			this.Controls.Add(this.pnlArcWebEnabled);
			this.Controls.Add(this.menuItems);
			this.Controls.Add(this.ARC2eAddressControl);
			this.Controls.Add(this.cmdReset);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.picDipPanel);
			this.Controls.Add(this.cmdDelete);
			this.Controls.Add(this.cmdEdit);
			this.Controls.Add(this.cmdDuplicate);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.picBackPanel);
			this.Controls.Add(this.pnlAddress);
			this.Controls.Add(this.pnlName);
			this.Controls.Add(this.menuArc1);
			this.Description = "Enter a memorable name for the ARC-2 and set its RS-485 device address.  Then, add, edit or delete menus or skip to the main preferences. (Maximum of 24 menus.)";
			this.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
			this.Name = "SelectARC2MainPage";
			this.Size = new System.Drawing.Size(1253, 684);
			this.Title = "External Controller Wizard – Edit ARC-2";
			this.VisibleChanged += new System.EventHandler(this.SelectARC2MainPage_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.picBackPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDipPanel)).EndInit();
			this.pnlAddress.ResumeLayout(false);
			this.pnlAddress.PerformLayout();
			this.pnlArcWebEnabled.ResumeLayout(false);
			this.pnlArcWebEnabled.PerformLayout();
			this.pnlName.ResumeLayout(false);
			this.pnlName.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
    }
}
