/*
 * Implements a wizard page on which the user picks the kind of menu to add to an ARC controller,
 * one radio button per menu type with help text and images beside each. SetPageType stores the
 * controller model and shows or hides the noise generator choice. MenuType converts between the
 * checked radio button and an ARCMenuType. getNewMenuItem joins that type, the caller's ConfigData
 * and the stored model into a new ARC2MenuItemData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>
	/// Summary description for SelectARC2MenuTypePage.
	/// </summary>
    public class SelectARC2MenuTypePage : WizardPageBase
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Drawn as ARC2 by InitializeComponent, and SetPageType changes neither this control nor
		/// the "ARC-2" text of lblArcName.
		/// </summary>
		private MenuArc menuArc1;
		private PictureBox pictureBox2;
		private Label lblMuteHelp;
		private RadioButton optMute;
		private PictureBox picPreset;
		private Label lblPresetHelp;
		private RadioButton optPreset;
		private PictureBox picSelect;
		private Label lblSelectHelp;
		private RadioButton optSelect;
		private PictureBox picOpenCollector;
		private PictureBox pictureBox1;
		private Label lblVolumeHelp;
		private RadioButton optVolume;
		private RadioButton optNoiseGenerator;
		private Label lblNoiseGenHelp;
		private PictureBox picNoiseGen;
		private Label lblOC2;
		private Label lblOC1;
		private RadioButton optRoomCombine;
		private Label lblRoomCombineHelp;
		private PictureBox picRoomCombine;
        private Label lblArcName;

        /// <summary>
        /// Read by GetPageType and getNewMenuItem, and changed only by SetPageType; it stays ARC2
        /// until SetPageType is called.
        /// </summary>
        private eMenuArcType menuArcType = eMenuArcType.ARC2;

		public SelectARC2MenuTypePage()
		{
			InitializeComponent();
		}

        public eMenuArcType GetPageType()
        {   
            return menuArcType;
        }

        /// <summary>
        /// The designer leaves the noise generator controls visible and enabled, so they stay shown
        /// unless this is called with an ARC2, ARC_FP or ARC_WEB type.
        /// </summary>
        public void SetPageType(eMenuArcType type)
        {
            // The type is stored before the switch runs, so an unsupported type stays stored even
            // after the exception below.
            menuArcType = type;

            switch (type)
            {
                case eMenuArcType.ARC2:
                case eMenuArcType.ARC_FP:
                case eMenuArcType.ARC_WEB:
                    // These models have no noise generator, so its option, help text and badge are
                    // hidden and the option disabled.
                    optNoiseGenerator.Visible = false;
                    lblNoiseGenHelp.Visible = false;
                    picNoiseGen.Visible = false;
                    optNoiseGenerator.Enabled = false;
                    break;

                // Restores everything the other branch hides, so one page can be switched between
                // models in either order.
                case eMenuArcType.ARC2e:
                    optNoiseGenerator.Enabled = true;
                    optNoiseGenerator.Visible = true;
                    lblNoiseGenHelp.Visible = true;
                    picNoiseGen.Visible = true;
                    break;

                default:
                    // Only ARC2, ARC2FR, EC32 and AEC2 are supported here.
                    throw new Exception("Invalid ARC type");
            }
        }

        /// <summary>
        /// The menu type comes from the checked radio button. For example, with ARC_WEB stored and
        /// Mute checked, the result is built with (Mute, configData, ARC2).
        /// </summary>
        public ARC2MenuItemData getNewMenuItem(ConfigData configData)
        {
            ARCMenuType menuType = MenuType;

            eMenuArcType arcType = menuArcType;
            // EC32 menus are created as ARC2 items, but the page keeps EC32 in menuArcType, so
            // GetPageType still returns EC32.
            if (menuArcType == eMenuArcType.ARC_WEB)
                arcType = eMenuArcType.ARC2;

            return new ARC2MenuItemData(menuType, 
                configData,
                arcType);
        }

		/// <summary>
		/// The radio buttons share one parent, so checking one clears the rest; the order of the
		/// tests matters only if more than one were checked.
		/// </summary>
		public ARCMenuType MenuType
		{
			get
			{
				if ( optVolume.Checked )
					return ARCMenuType.Volume;
				if ( optMute.Checked )
					return ARCMenuType.Mute;
				if ( optSelect.Checked )
					return ARCMenuType.Select;
				if ( optPreset.Checked )
					return ARCMenuType.Preset;
				if ( optRoomCombine.Checked )
					return ARCMenuType.RoomCombine;

                // Reached when none of the five other options is checked, including when nothing
                // is checked at all, so an unselected page yields NoiseGeneratorControl.
                return ARCMenuType.NoiseGenerator;
			}

			// The room combine button starts hidden and nothing here shows it. Setting RoomCombine
			// still checks it, and the getter then returns RoomCombine.
			set
			{
				// A value not listed below leaves the current selection unchanged.
				if ( value == ARCMenuType.Volume )
					optVolume.Checked = true;
				else if ( value == ARCMenuType.Mute )
					optMute.Checked = true;
				else if ( value == ARCMenuType.Select )
					optSelect.Checked = true;
				else if ( value == ARCMenuType.Preset )
					optPreset.Checked = true;
				else if ( value == ARCMenuType.NoiseGenerator )
					optNoiseGenerator.Checked = true;
				else if ( value == ARCMenuType.RoomCombine )
					optRoomCombine.Checked = true;
			}
		}

        /// <summary>
        /// Attached to the page's MouseDoubleClick event in InitializeComponent; it only writes to
        /// the console.
        /// </summary>
        private void SelectARC2MenuTypePage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only direct children of the page are checked; focus inside a nested control is not
            // reported.
            foreach (Control c in this.Controls)
            {
                if (c.Focused)
                {
                    Console.WriteLine("Focused Control='{0}'", c.Name);
                }
            }
        }

		/// <summary>
		/// The null check is needed because InitializeComponent never assigns components.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Batches control setup between BeginInit and EndInit and between SuspendLayout and
		/// ResumeLayout. The open collector label and image start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARC2MenuTypePage));
			this.picPreset = new PictureBox();
			this.lblPresetHelp = new Label();
			this.optPreset = new RadioButton();
			this.pictureBox2 = new PictureBox();
			this.lblMuteHelp = new Label();
			this.optMute = new RadioButton();
			this.picSelect = new PictureBox();
			this.lblSelectHelp = new Label();
			this.optSelect = new RadioButton();
			this.picOpenCollector = new PictureBox();
			this.pictureBox1 = new PictureBox();
			this.lblVolumeHelp = new Label();
			this.optVolume = new RadioButton();
			this.optNoiseGenerator = new RadioButton();
			this.lblNoiseGenHelp = new Label();
			this.picNoiseGen = new PictureBox();
			this.lblOC2 = new Label();
			this.lblOC1 = new Label();
			this.optRoomCombine = new RadioButton();
			this.lblRoomCombineHelp = new Label();
			this.picRoomCombine = new PictureBox();
			this.menuArc1 = new MenuArc();
			this.lblArcName = new Label();
			((ISupportInitialize)(this.picPreset)).BeginInit();
			((ISupportInitialize)(this.pictureBox2)).BeginInit();
			((ISupportInitialize)(this.picSelect)).BeginInit();
			((ISupportInitialize)(this.picOpenCollector)).BeginInit();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			((ISupportInitialize)(this.picNoiseGen)).BeginInit();
			((ISupportInitialize)(this.picRoomCombine)).BeginInit();
			this.SuspendLayout();
			// 
			// picPreset
			// 
			this.picPreset.BackColor = Color.Transparent;
			this.picPreset.Image = ContWizGraphics.AddNewMenu;
			this.picPreset.Location = new Point(372, 187);
			this.picPreset.Name = "picPreset";
			this.picPreset.Size = new Size(197, 90);
			this.picPreset.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picPreset.TabIndex = 27;
			this.picPreset.TabStop = false;
			// 
			// lblPresetHelp
			// 
			this.lblPresetHelp.BackColor = Color.Transparent;
			this.lblPresetHelp.Location = new Point(262, 218);
			this.lblPresetHelp.Name = "lblPresetHelp";
			this.lblPresetHelp.Size = new Size(116, 48);
			this.lblPresetHelp.TabIndex = 8;
			this.lblPresetHelp.Text = "This menu is used to select and recall presets.";
			// 
			// optPreset
			// 
			this.optPreset.AutoSize = true;
			this.optPreset.BackColor = Color.Transparent;
			this.optPreset.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.optPreset.Location = new Point(244, 187);
			this.optPreset.Name = "optPreset";
			this.optPreset.Size = new Size(87, 28);
			this.optPreset.TabIndex = 7;
			this.optPreset.TabStop = true;
			this.optPreset.Text = "&Preset";
			this.optPreset.UseVisualStyleBackColor = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = Color.Transparent;
			this.pictureBox2.Image = ContWizGraphics.AddNewMute;
			this.pictureBox2.Location = new Point(372, 134);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(46, 26);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 25;
			this.pictureBox2.TabStop = false;
			// 
			// lblMuteHelp
			// 
			this.lblMuteHelp.AutoSize = true;
			this.lblMuteHelp.BackColor = Color.Transparent;
			this.lblMuteHelp.Location = new Point(262, 162);
			this.lblMuteHelp.Name = "lblMuteHelp";
			this.lblMuteHelp.Size = new Size(440, 13);
			this.lblMuteHelp.TabIndex = 6;
			this.lblMuteHelp.Text = "This menu controls a mute and functions as a latched toggle. Ex: mute / un-mute or on / off.\r\n";
			// 
			// optMute
			// 
			this.optMute.AutoSize = true;
			this.optMute.BackColor = Color.Transparent;
			this.optMute.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.optMute.Location = new Point(244, 131);
			this.optMute.Name = "optMute";
			this.optMute.Size = new Size(74, 28);
			this.optMute.TabIndex = 3;
			this.optMute.TabStop = true;
			this.optMute.Text = "&Mute";
			this.optMute.UseVisualStyleBackColor = false;
			// 
			// picSelect
			// 
			this.picSelect.BackColor = Color.Transparent;
			this.picSelect.Image = ContWizGraphics.AddNewRadios;
			this.picSelect.Location = new Point(372, 284);
			this.picSelect.Name = "picSelect";
			this.picSelect.Size = new Size(72, 23);
			this.picSelect.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picSelect.TabIndex = 26;
			this.picSelect.TabStop = false;
			// 
			// lblSelectHelp
			// 
			this.lblSelectHelp.AutoSize = true;
			this.lblSelectHelp.BackColor = Color.Transparent;
			this.lblSelectHelp.Location = new Point(262, 315);
			this.lblSelectHelp.Name = "lblSelectHelp";
			this.lblSelectHelp.Size = new Size(474, 13);
			this.lblSelectHelp.TabIndex = 10;
			this.lblSelectHelp.Text = "This menu controls a source selection and functions as a radio button (only one selection at a time).";
			// 
			// optSelect
			// 
			this.optSelect.AutoSize = true;
			this.optSelect.BackColor = Color.Transparent;
			this.optSelect.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.optSelect.Location = new Point(244, 284);
			this.optSelect.Name = "optSelect";
			this.optSelect.Size = new Size(86, 28);
			this.optSelect.TabIndex = 9;
			this.optSelect.TabStop = true;
			this.optSelect.Text = "&Select";
			this.optSelect.UseVisualStyleBackColor = false;
			// 
			// picOpenCollector
			// 
			this.picOpenCollector.BackColor = Color.Transparent;
			this.picOpenCollector.Image = ContWizGraphics.OpenCollector;
			this.picOpenCollector.Location = new Point(749, 129);
			this.picOpenCollector.Name = "picOpenCollector";
			this.picOpenCollector.Size = new Size(135, 36);
			this.picOpenCollector.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picOpenCollector.TabIndex = 14;
			this.picOpenCollector.TabStop = false;
			this.picOpenCollector.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Image = ContWizGraphics.AddNewVol;
			this.pictureBox1.Location = new Point(372, 75);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(240, 29);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 27;
			this.pictureBox1.TabStop = false;
			// 
			// lblVolumeHelp
			// 
			this.lblVolumeHelp.AutoSize = true;
			this.lblVolumeHelp.BackColor = Color.Transparent;
			this.lblVolumeHelp.Location = new Point(262, 106);
			this.lblVolumeHelp.Name = "lblVolumeHelp";
			this.lblVolumeHelp.Size = new Size(375, 13);
			this.lblVolumeHelp.TabIndex = 2;
			this.lblVolumeHelp.Text = "This menu controls a volume and can be continuous or enumerated (stepped).";
			// 
			// optVolume
			// 
			this.optVolume.AutoSize = true;
			this.optVolume.BackColor = Color.Transparent;
			this.optVolume.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.optVolume.Location = new Point(244, 75);
			this.optVolume.Name = "optVolume";
			this.optVolume.Size = new Size(100, 28);
			this.optVolume.TabIndex = 1;
			this.optVolume.TabStop = true;
			this.optVolume.Text = "&Volume";
			this.optVolume.UseVisualStyleBackColor = false;
			// 
			// optNoiseGenerator
			// 
			this.optNoiseGenerator.AutoSize = true;
			this.optNoiseGenerator.BackColor = Color.Transparent;
			this.optNoiseGenerator.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.optNoiseGenerator.Location = new Point(244, 352);
			this.optNoiseGenerator.Name = "optNoiseGenerator";
			this.optNoiseGenerator.Size = new Size(254, 28);
			this.optNoiseGenerator.TabIndex = 11;
			this.optNoiseGenerator.TabStop = true;
			this.optNoiseGenerator.Text = "Noise &Generator Control";
			this.optNoiseGenerator.UseVisualStyleBackColor = false;
			// 
			// lblNoiseGenHelp
			// 
			this.lblNoiseGenHelp.AutoSize = true;
			this.lblNoiseGenHelp.BackColor = Color.Transparent;
			this.lblNoiseGenHelp.Location = new Point(262, 383);
			this.lblNoiseGenHelp.Name = "lblNoiseGenHelp";
			this.lblNoiseGenHelp.Size = new Size(218, 13);
			this.lblNoiseGenHelp.TabIndex = 12;
			this.lblNoiseGenHelp.Text = "This menu is used to turn test noise on or off.";
			// 
			// picNoiseGen
			// 
			this.picNoiseGen.BackColor = Color.Transparent;
			this.picNoiseGen.Image = ContWizGraphics.NoiseGeneratorBadge;
			this.picNoiseGen.Location = new Point(504, 354);
			this.picNoiseGen.Name = "picNoiseGen";
			this.picNoiseGen.Size = new Size(140, 30);
			this.picNoiseGen.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picNoiseGen.TabIndex = 30;
			this.picNoiseGen.TabStop = false;
			// 
			// lblOC2
			// 
			this.lblOC2.BackColor = Color.Transparent;
			this.lblOC2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblOC2.Location = new Point(455, 133);
			this.lblOC2.Name = "lblOC2";
			this.lblOC2.Size = new Size(294, 27);
			this.lblOC2.TabIndex = 5;
			this.lblOC2.Text = "Open Collector Output Control";
			this.lblOC2.Visible = false;
			// 
			// lblOC1
			// 
			this.lblOC1.AutoSize = true;
			this.lblOC1.BackColor = Color.Transparent;
			this.lblOC1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblOC1.Location = new Point(424, 133);
			this.lblOC1.Name = "lblOC1";
			this.lblOC1.Size = new Size(29, 24);
			this.lblOC1.TabIndex = 4;
			this.lblOC1.Text = "or";
			this.lblOC1.Visible = false;
			// 
			// optRoomCombine
			// 
			this.optRoomCombine.AutoSize = true;
			this.optRoomCombine.BackColor = Color.Transparent;
			this.optRoomCombine.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.optRoomCombine.Location = new Point(244, 413);
			this.optRoomCombine.Name = "optRoomCombine";
			this.optRoomCombine.Size = new Size(173, 28);
			this.optRoomCombine.TabIndex = 13;
			this.optRoomCombine.TabStop = true;
			this.optRoomCombine.Text = "&Room Combine";
			this.optRoomCombine.UseVisualStyleBackColor = false;
			this.optRoomCombine.Visible = false;
			// 
			// lblRoomCombineHelp
			// 
			this.lblRoomCombineHelp.AutoSize = true;
			this.lblRoomCombineHelp.BackColor = Color.Transparent;
			this.lblRoomCombineHelp.Location = new Point(262, 445);
			this.lblRoomCombineHelp.Name = "lblRoomCombineHelp";
			this.lblRoomCombineHelp.Size = new Size(444, 13);
			this.lblRoomCombineHelp.TabIndex = 14;
			this.lblRoomCombineHelp.Text = "This menu is used to toggle room combinations configured in the Room Configuration Wizard.";
			this.lblRoomCombineHelp.Visible = false;
			// 
			// picRoomCombine
			// 
			this.picRoomCombine.BackColor = Color.Transparent;
			this.picRoomCombine.Image = ContWizGraphics.RmCombIcon;
			this.picRoomCombine.Location = new Point(504, 413);
			this.picRoomCombine.Name = "picRoomCombine";
			this.picRoomCombine.Size = new Size(24, 24);
			this.picRoomCombine.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picRoomCombine.TabIndex = 177;
			this.picRoomCombine.TabStop = false;
			this.picRoomCombine.Visible = false;
			// 
			// menuArc1
			// 
			this.menuArc1.BackColor = Color.Transparent;
			this.menuArc1.ControllerType = eMenuArcType.ARC2;
			this.menuArc1.Location = new Point(10, 66);
			this.menuArc1.Name = "menuArc1";
			this.menuArc1.Size = new Size(221, 355);
			this.menuArc1.SmallSize = false;
			this.menuArc1.TabIndex = 0;
			this.menuArc1.TabStop = false;
			// 
			// lblArcName
			// 
			this.lblArcName.AutoSize = true;
			this.lblArcName.BackColor = Color.Transparent;
			this.lblArcName.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblArcName.Location = new Point(68, 39);
			this.lblArcName.Name = "lblArcName";
			this.lblArcName.Size = new Size(70, 24);
			this.lblArcName.TabIndex = 178;
			this.lblArcName.Text = "ARC-2";
			// 
			// SelectARC2MenuTypePage
			// 
			this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.lblArcName);
			this.Controls.Add(this.optRoomCombine);
			this.Controls.Add(this.lblRoomCombineHelp);
			this.Controls.Add(this.picRoomCombine);
			this.Controls.Add(this.lblMuteHelp);
			this.Controls.Add(this.lblOC2);
			this.Controls.Add(this.lblOC1);
			this.Controls.Add(this.optNoiseGenerator);
			this.Controls.Add(this.lblNoiseGenHelp);
			this.Controls.Add(this.picNoiseGen);
			this.Controls.Add(this.picPreset);
			this.Controls.Add(this.lblPresetHelp);
			this.Controls.Add(this.optPreset);
			this.Controls.Add(this.picSelect);
			this.Controls.Add(this.picOpenCollector);
			this.Controls.Add(this.lblSelectHelp);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.optSelect);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblVolumeHelp);
			this.Controls.Add(this.optMute);
			this.Controls.Add(this.optVolume);
			this.Controls.Add(this.menuArc1);
			this.Description = "Choose a menu type.";
			this.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
			this.Name = "SelectARC2MenuTypePage";
			this.Size = new Size(1299, 1051);
			this.Title = "External Controller Wizard – Add New ARC-2 Menu";
			this.MouseDoubleClick += new MouseEventHandler(this.SelectARC2MenuTypePage_MouseDoubleClick);
			((ISupportInitialize)(this.picPreset)).EndInit();
			((ISupportInitialize)(this.pictureBox2)).EndInit();
			((ISupportInitialize)(this.picSelect)).EndInit();
			((ISupportInitialize)(this.picOpenCollector)).EndInit();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			((ISupportInitialize)(this.picNoiseGen)).EndInit();
			((ISupportInitialize)(this.picRoomCombine)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
