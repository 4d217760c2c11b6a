using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibrary;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;
using System.Xml.Serialization;

namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectControllerExPage
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Lobby Menu",
            "ARC-2",
            "1"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Patio Volume",
            "ARC-K1e",
            "15"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "CD Volume",
            "Pot (RC-3)",
            "2"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Page Station",
            "ARC-XLR",
            "27"}, -1);
            this.lstControllers = new System.Windows.Forms.ListBox();
            this.lblControl = new System.Windows.Forms.Label();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdDuplicate = new System.Windows.Forms.Button();
            this.cmdDownload = new System.Windows.Forms.Button();
            this.lvwControllersAdded = new System.Windows.Forms.ListView();
            this.nameHeader = new System.Windows.Forms.ColumnHeader();
            this.typeHeader = new System.Windows.Forms.ColumnHeader();
            this.controlNumberHeader = new System.Windows.Forms.ColumnHeader();
            this.optAdd = new System.Windows.Forms.RadioButton();
            this.lblAddHelp = new System.Windows.Forms.Label();
            this.lblEditHelp = new System.Windows.Forms.Label();
            this.optEdit = new System.Windows.Forms.RadioButton();
            this.lstControllersAdded = new System.Windows.Forms.ListBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.lblNextHelp = new System.Windows.Forms.Label();
            this.lblARCEx4e = new System.Windows.Forms.Label();
            this.cbArcEx4e = new System.Windows.Forms.ComboBox();
            this.ex4eOneDipSwitch3 = new Ex4eOneDipSwitch();
            this.ex4eOneDipSwitch2 = new Ex4eOneDipSwitch();
            this.ex4eOneDipSwitch1 = new Ex4eOneDipSwitch();
            this.ex4eOneDipSwitch0 = new Ex4eOneDipSwitch();
            this.analogController = new AnalogController();
            this.menuArc = new MenuArc();
            this.modularArc = new ModularArc();
            this.SuspendLayout();
            // 
            // lstControllers
            // 
            this.lstControllers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstControllers.ItemHeight = 16;
            this.lstControllers.Location = new System.Drawing.Point(34, 61);
            this.lstControllers.Name = "lstControllers";
            this.lstControllers.Size = new System.Drawing.Size(313, 164);
            this.lstControllers.TabIndex = 6;
            this.lstControllers.Click += new System.EventHandler(this.lstControllers_Click);
            this.lstControllers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstControllers_MouseClick);
            this.lstControllers.SelectedIndexChanged += new System.EventHandler(this.lstControllers_SelectedIndexChanged);
            // 
            // lblControl
            // 
            this.lblControl.AutoEllipsis = true;
            this.lblControl.BackColor = System.Drawing.Color.Transparent;
            this.lblControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControl.Location = new System.Drawing.Point(402, 52);
            this.lblControl.Name = "lblControl";
            this.lblControl.Size = new System.Drawing.Size(359, 20);
            this.lblControl.TabIndex = 11;
            this.lblControl.Text = "aaa";
            this.lblControl.UseMnemonic = false;
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.AutoSize = true;
            this.cmdRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cmdRefresh.Enabled = false;
            this.cmdRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRefresh.Location = new System.Drawing.Point(79, 727);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(120, 30);
            this.cmdRefresh.TabIndex = 14;
            this.cmdRefresh.Text = "&Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = false;
            this.cmdRefresh.Visible = false;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdDuplicate
            // 
            this.cmdDuplicate.AutoSize = true;
            this.cmdDuplicate.BackColor = System.Drawing.Color.Transparent;
            this.cmdDuplicate.Enabled = false;
            this.cmdDuplicate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDuplicate.Location = new System.Drawing.Point(34, 286);
            this.cmdDuplicate.Name = "cmdDuplicate";
            this.cmdDuplicate.Size = new System.Drawing.Size(87, 30);
            this.cmdDuplicate.TabIndex = 15;
            this.cmdDuplicate.Text = "&Duplicate";
            this.cmdDuplicate.UseVisualStyleBackColor = false;
            this.cmdDuplicate.Click += new System.EventHandler(this.cmdDuplicate_Click);
            // 
            // cmdDownload
            // 
            this.cmdDownload.AutoSize = true;
            this.cmdDownload.BackColor = System.Drawing.Color.Transparent;
            this.cmdDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDownload.Location = new System.Drawing.Point(227, 286);
            this.cmdDownload.Name = "cmdDownload";
            this.cmdDownload.Size = new System.Drawing.Size(120, 30);
            this.cmdDownload.TabIndex = 16;
            this.cmdDownload.Text = "D&ownload All";
            this.cmdDownload.UseVisualStyleBackColor = false;
            this.cmdDownload.Click += new System.EventHandler(this.cmdDownload_Click);
            // 
            // lvwControllersAdded
            // 
            this.lvwControllersAdded.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameHeader,
            this.typeHeader,
            this.controlNumberHeader});
            this.lvwControllersAdded.FullRowSelect = true;
            this.lvwControllersAdded.GridLines = true;
            this.lvwControllersAdded.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwControllersAdded.HideSelection = false;
            this.lvwControllersAdded.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.lvwControllersAdded.LabelWrap = false;
            this.lvwControllersAdded.Location = new System.Drawing.Point(34, 322);
            this.lvwControllersAdded.MultiSelect = false;
            this.lvwControllersAdded.Name = "lvwControllersAdded";
            this.lvwControllersAdded.Size = new System.Drawing.Size(313, 154);
            this.lvwControllersAdded.TabIndex = 17;
            this.lvwControllersAdded.UseCompatibleStateImageBehavior = false;
            this.lvwControllersAdded.View = System.Windows.Forms.View.Details;
            this.lvwControllersAdded.SelectedIndexChanged += new System.EventHandler(this.lvwControllersAdded_SelectedIndexChanged);
            this.lvwControllersAdded.Click += new System.EventHandler(this.lvwControllersAdded_Click);
            this.lvwControllersAdded.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvwControllersAdded_MouseClick);
            // 
            // nameHeader
            // 
            this.nameHeader.Text = "Name";
            this.nameHeader.Width = 187;
            // 
            // typeHeader
            // 
            this.typeHeader.Text = "Type";
            this.typeHeader.Width = 65;
            // 
            // controlNumberHeader
            // 
            this.controlNumberHeader.Text = "Address";
            this.controlNumberHeader.Width = 55;
            // 
            // optAdd
            // 
            this.optAdd.AutoSize = true;
            this.optAdd.BackColor = System.Drawing.Color.Transparent;
            this.optAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAdd.Location = new System.Drawing.Point(13, 12);
            this.optAdd.Name = "optAdd";
            this.optAdd.Size = new System.Drawing.Size(252, 24);
            this.optAdd.TabIndex = 18;
            this.optAdd.TabStop = true;
            this.optAdd.Text = "&Add New External Controller";
            this.optAdd.UseVisualStyleBackColor = false;
            this.optAdd.CheckedChanged += new System.EventHandler(this.optAdd_CheckedChanged);
            // 
            // lblAddHelp
            // 
            this.lblAddHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblAddHelp.Location = new System.Drawing.Point(31, 39);
            this.lblAddHelp.Name = "lblAddHelp";
            this.lblAddHelp.Size = new System.Drawing.Size(353, 18);
            this.lblAddHelp.TabIndex = 19;
            this.lblAddHelp.Text = "Select the External Control Device to be added from the list below.";
            // 
            // lblEditHelp
            // 
            this.lblEditHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblEditHelp.Location = new System.Drawing.Point(31, 261);
            this.lblEditHelp.Name = "lblEditHelp";
            this.lblEditHelp.Size = new System.Drawing.Size(353, 22);
            this.lblEditHelp.TabIndex = 21;
            this.lblEditHelp.Text = "Select an existing External Control Device to edit from the list below.";
            // 
            // optEdit
            // 
            this.optEdit.AutoSize = true;
            this.optEdit.BackColor = System.Drawing.Color.Transparent;
            this.optEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optEdit.Location = new System.Drawing.Point(13, 234);
            this.optEdit.Name = "optEdit";
            this.optEdit.Size = new System.Drawing.Size(281, 24);
            this.optEdit.TabIndex = 20;
            this.optEdit.TabStop = true;
            this.optEdit.Text = "&Edit Existing External Controller";
            this.optEdit.UseVisualStyleBackColor = false;
            this.optEdit.CheckedChanged += new System.EventHandler(this.optEdit_CheckedChanged);
            // 
            // lstControllersAdded
            // 
            this.lstControllersAdded.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstControllersAdded.ItemHeight = 16;
            this.lstControllersAdded.Location = new System.Drawing.Point(34, 562);
            this.lstControllersAdded.Name = "lstControllersAdded";
            this.lstControllersAdded.Size = new System.Drawing.Size(214, 132);
            this.lstControllersAdded.TabIndex = 22;
            this.lstControllersAdded.SelectedIndexChanged += new System.EventHandler(this.lstControllersAdded_SelectedIndexChanged);
            // 
            // cmdDelete
            // 
            this.cmdDelete.AutoSize = true;
            this.cmdDelete.BackColor = System.Drawing.Color.Transparent;
            this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(128, 286);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(93, 30);
            this.cmdDelete.TabIndex = 23;
            this.cmdDelete.Text = "De&lete";
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // lblNextHelp
            // 
            this.lblNextHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblNextHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextHelp.Location = new System.Drawing.Point(741, 442);
            this.lblNextHelp.Name = "lblNextHelp";
            this.lblNextHelp.Size = new System.Drawing.Size(144, 44);
            this.lblNextHelp.TabIndex = 24;
            this.lblNextHelp.Text = "No available input for the selected External Controller.";
            this.lblNextHelp.Visible = false;
            // 
            // lblARCEx4e
            // 
            this.lblARCEx4e.AutoEllipsis = true;
            this.lblARCEx4e.BackColor = System.Drawing.Color.Transparent;
            this.lblARCEx4e.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblARCEx4e.Location = new System.Drawing.Point(685, 52);
            this.lblARCEx4e.Name = "lblARCEx4e";
            this.lblARCEx4e.Size = new System.Drawing.Size(118, 20);
            this.lblARCEx4e.TabIndex = 25;
            this.lblARCEx4e.Text = "+ARC-EX4e?";
            this.lblARCEx4e.UseMnemonic = false;
            // 
            // cbArcEx4e
            // 
            this.cbArcEx4e.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArcEx4e.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbArcEx4e.FormattingEnabled = true;
            this.cbArcEx4e.Location = new System.Drawing.Point(810, 50);
            this.cbArcEx4e.Name = "cbArcEx4e";
            this.cbArcEx4e.Size = new System.Drawing.Size(42, 28);
            this.cbArcEx4e.TabIndex = 26;
            this.cbArcEx4e.SelectedIndexChanged += new System.EventHandler(this.cbArcEx4e_SelectedIndexChanged);
            // 
            // ex4eOneDipSwitch3
            // 
            this.ex4eOneDipSwitch3.BackColor = System.Drawing.Color.Transparent;
            this.ex4eOneDipSwitch3.Location = new System.Drawing.Point(820, 75);
            this.ex4eOneDipSwitch3.Name = "ex4eOneDipSwitch3";
            this.ex4eOneDipSwitch3.Size = new System.Drawing.Size(74, 175);
            this.ex4eOneDipSwitch3.TabIndex = 30;
            this.ex4eOneDipSwitch3.Value = 3;
            this.ex4eOneDipSwitch3.Visible = false;
            // 
            // ex4eOneDipSwitch2
            // 
            this.ex4eOneDipSwitch2.BackColor = System.Drawing.Color.Transparent;
            this.ex4eOneDipSwitch2.Location = new System.Drawing.Point(726, 75);
            this.ex4eOneDipSwitch2.Name = "ex4eOneDipSwitch2";
            this.ex4eOneDipSwitch2.Size = new System.Drawing.Size(74, 175);
            this.ex4eOneDipSwitch2.TabIndex = 29;
            this.ex4eOneDipSwitch2.Value = 2;
            this.ex4eOneDipSwitch2.Visible = false;
            // 
            // ex4eOneDipSwitch1
            // 
            this.ex4eOneDipSwitch1.BackColor = System.Drawing.Color.Transparent;
            this.ex4eOneDipSwitch1.Location = new System.Drawing.Point(632, 75);
            this.ex4eOneDipSwitch1.Name = "ex4eOneDipSwitch1";
            this.ex4eOneDipSwitch1.Size = new System.Drawing.Size(74, 175);
            this.ex4eOneDipSwitch1.TabIndex = 28;
            this.ex4eOneDipSwitch1.Value = 1;
            this.ex4eOneDipSwitch1.Visible = false;
            // 
            // ex4eOneDipSwitch0
            // 
            this.ex4eOneDipSwitch0.BackColor = System.Drawing.Color.Transparent;
            this.ex4eOneDipSwitch0.Location = new System.Drawing.Point(538, 75);
            this.ex4eOneDipSwitch0.Name = "ex4eOneDipSwitch0";
            this.ex4eOneDipSwitch0.Size = new System.Drawing.Size(74, 175);
            this.ex4eOneDipSwitch0.TabIndex = 27;
            this.ex4eOneDipSwitch0.Value = 0;
            this.ex4eOneDipSwitch0.Visible = false;
            // 
            // analogController
            // 
            this.analogController.BackColor = System.Drawing.Color.Transparent;
            this.analogController.ControllerType = eAnalogControllerType.pot;
            this.analogController.Location = new System.Drawing.Point(369, 535);
            this.analogController.Name = "analogController";
            this.analogController.Size = new System.Drawing.Size(228, 361);
            this.analogController.TabIndex = 10;
            this.analogController.TabStop = false;
            // 
            // menuArc
            // 
            this.menuArc.BackColor = System.Drawing.Color.Transparent;
            this.menuArc.ControllerType = Belvirix.Mars.CommonLib.eMenuArcType.arc2;
            this.menuArc.Location = new System.Drawing.Point(646, 517);
            this.menuArc.Name = "menuArc";
            this.menuArc.Size = new System.Drawing.Size(221, 355);
            this.menuArc.SmallSize = false;
            this.menuArc.TabIndex = 9;
            // 
            // modularArc
            // 
            this.modularArc.ArcEx4eCount = 0;
            this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.MOD_ARC_K2;
            this.modularArc.BackColor = System.Drawing.Color.Transparent;
            this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.Single;
            this.modularArc.Gang1Covered = false;
            this.modularArc.Gang2Covered = false;
            this.modularArc.Gang3Covered = false;
            this.modularArc.Gang4Covered = false;
            this.modularArc.Gang5Covered = false;
            this.modularArc.Location = new System.Drawing.Point(406, 75);
            this.modularArc.MouseEnabled = false;
            this.modularArc.Name = "modularArc";
            this.modularArc.Size = new System.Drawing.Size(382, 364);
            this.modularArc.TabIndex = 8;
            this.modularArc.TooltipsEnabled = false;
            this.modularArc.UseLargeArcEx4eControls = false;
            // 
            // SelectControllerExPage
            // 
            this.Controls.Add(this.ex4eOneDipSwitch3);
            this.Controls.Add(this.ex4eOneDipSwitch2);
            this.Controls.Add(this.ex4eOneDipSwitch1);
            this.Controls.Add(this.ex4eOneDipSwitch0);
            this.Controls.Add(this.cbArcEx4e);
            this.Controls.Add(this.lblARCEx4e);
            this.Controls.Add(this.lvwControllersAdded);
            this.Controls.Add(this.lblNextHelp);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.lstControllersAdded);
            this.Controls.Add(this.lblEditHelp);
            this.Controls.Add(this.optEdit);
            this.Controls.Add(this.lblAddHelp);
            this.Controls.Add(this.optAdd);
            this.Controls.Add(this.cmdDownload);
            this.Controls.Add(this.cmdDuplicate);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.lblControl);
            this.Controls.Add(this.analogController);
            this.Controls.Add(this.menuArc);
            this.Controls.Add(this.modularArc);
            this.Controls.Add(this.lstControllers);
            this.Description = "Select an External Controller from the left to define a new unattached controller." +
    "  Or select a saved controller from below to edit.";
            this.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectControllerExPage";
            this.Size = new System.Drawing.Size(1157, 475);
            this.Title = "External Controller Wizard - Main";
            this.Changed += new System.EventHandler(this.SelectControllerExPage_Changed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private IContainer components;
        private AnalogController analogController;
        private MenuArc menuArc;
        private ModularArc modularArc;
        private ListBox lstControllers;
        private Label lblControl;
        private Button cmdRefresh;
        private Button cmdDuplicate;
        private Button cmdDownload;
        private ListView lvwControllersAdded;
        private ColumnHeader controlNumberHeader;
        private ColumnHeader typeHeader;
        private ColumnHeader nameHeader;
        private RadioButton optAdd;
        private Label lblAddHelp;
        private Label lblEditHelp;
        private RadioButton optEdit;
        private ListBox lstControllersAdded;
        private Button cmdDelete;
        private Label lblNextHelp;
        private Label lblARCEx4e;
        private ComboBox cbArcEx4e;
        private Ex4eOneDipSwitch ex4eOneDipSwitch0;
        private Ex4eOneDipSwitch ex4eOneDipSwitch1;
        private Ex4eOneDipSwitch ex4eOneDipSwitch2;
        private Ex4eOneDipSwitch ex4eOneDipSwitch3;
    }
}
