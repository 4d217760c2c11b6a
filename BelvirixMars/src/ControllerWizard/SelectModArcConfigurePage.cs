/*
 * Wizard page for choosing the kind of menu to add to a remote: Volumes, Buttons, Radio Button
 * Groups, Presets or Select and Set. Each kind is a row made of an option, a description and a
 * picture, set beside a picture of the remote in a 320 px left column. SetPageType titles the
 * page, picks which of two remote pictures shows and recenters the left column. setControllerCaps
 * hides the rows the remote lacks and packs the rest upward, and ResetControls then checks the
 * first row still visible. The choice is read back through GetSelectedMenu, MenuType or
 * getNewMenuItem.
 */
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// All option rows sit at x=321 or more, just right of the left column sized by
    /// HORIZONTAL_SPACE_FOR_ARC_MODULE.
    /// </summary>
    public class SelectModArcConfigurePage : WizardPageBase
    {
        private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;
        List<RadioButton> radioButtons;
        List<Label> labels;
        List<PictureBox> picBoxes;
        /// <summary>
        /// Holds the designer location of each option, in row order. A packed row takes the Y of
        /// the slot at its position among enabled rows, not the Y of its own designer slot.
        /// </summary>
        List<Point> anchorPositions;
        /// <summary>
        /// Gap from a radio button's top to its description label, as in most designer rows (43 to
        /// 74).
        /// </summary>
        readonly int labelTopOffset = 31;

        /// <summary>
        /// Set only by SetPageType and returned by GetARCType. Before the first SetPageType call it
        /// holds the enum's default value.
        /// </summary>
        eControllerType controllerType;
        /// <summary>
        /// Replaced in SetPageType by the same number read as eMenuArcType. getNewMenuItem passes
        /// it on.
        /// </summary>
        eMenuArcType menuArcType = eMenuArcType.UsbMuteButton;

        private IContainer components;
        private Label lblRadioButtons;
        private Label lblButtons;
        private RadioButton optRadioButtons;
        private RadioButton optButtons;
        private RadioButton optVolumes;
        private Label lblVolumes;
        private Label lblArcName;
        private Label lblSelectAndSet;
        private RadioButton optSelectAndSet;
        private ModularArc modularArc;
        private Label lblPresets;
        private RadioButton optPresets;
        private MenuArc menuArc;
        private PictureBox picVolume;
        private PictureBox picButtons;
        private PictureBox picRadioButtons;
        private PictureBox picSelectAndSet;
        private PictureBox picPresets;
        private Label label1;
        private Label label2;

        public SelectModArcConfigurePage()
            : base()
        {
            // Must run first, because the lists below store the controls it creates and the
            // designer locations it sets.
            InitializeComponent();
            radioButtons = new List<RadioButton>();
            labels = new List<Label>();
            picBoxes = new List<PictureBox>();
            anchorPositions = new List<Point>();

            // These four lists are parallel and must keep the same order as the capability array
            // in setControllerCaps.
            radioButtons.Add(optVolumes);
            radioButtons.Add(optButtons);
            radioButtons.Add(optRadioButtons);
            radioButtons.Add(optPresets);
            radioButtons.Add(optSelectAndSet);

            labels.Add(lblVolumes);
            labels.Add(lblButtons);
            labels.Add(lblRadioButtons);
            labels.Add(lblPresets);
            labels.Add(lblSelectAndSet);

            picBoxes.Add(picVolume);
            picBoxes.Add(picButtons);
            picBoxes.Add(picRadioButtons);
            picBoxes.Add(picPresets);
            picBoxes.Add(picSelectAndSet);

            // Designer positions are captured before anything moves. setControllerCaps reads only
            // their Y values, so it can be called again for another remote.
            anchorPositions.Add(optVolumes.Location);
            anchorPositions.Add(optButtons.Location);
            anchorPositions.Add(optRadioButtons.Location);
            anchorPositions.Add(optPresets.Location);
            anchorPositions.Add(optSelectAndSet.Location);
        }

        public void AdjustModuleAndLabelPosition()
        {
            // Centers each item in the 320 px left column using integer division. Example:
            // modularArc width 300 gives x=10, and menuArc width 221 gives x=50. It uses the
            // current widths, so it runs after every change that may resize them.
            lblArcName.Location = new Point(HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - lblArcName.Size.Width / 2, lblArcName.Location.Y);
            modularArc.Location = new Point(HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - modularArc.Size.Width / 2, modularArc.Location.Y);
            menuArc.Location = new Point(HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - menuArc.Size.Width / 2, menuArc.Location.Y);
        }

        /// <summary>
        /// Setting Visible to match Enabled is what lets ResetControls find the first offered row.
        /// </summary>
        public void setControllerCaps(AppExtContCaps controlCaps)
        {
            // Index i here matches index i of radioButtons, labels and picBoxes, so Buttons is
            // offered only when the Mute capability is present. A row shows only if every bit of
            // its flag is set.
            AppExtContCaps[] cc = {AppExtContCaps.Volumes, 
                                   AppExtContCaps.Buttons, 
                                   AppExtContCaps.RadioButtons, 
                                   AppExtContCaps.None,
                                   AppExtContCaps.SelectAndSet};
            for (int i = 0; i < cc.Length; i++)
            {
                radioButtons[i].Enabled = ((controlCaps & cc[i]) == cc[i]);
                radioButtons[i].Visible = radioButtons[i].Enabled;
                labels[i].Visible = radioButtons[i].Enabled;
                picBoxes[i].Visible = radioButtons[i].Enabled;
            }

            // Enabled rows are packed upward into the original slots in order, so hidden rows
            // leave no gap. Example: without Volume and Mute, Radio Button Groups moves to y=43,
            // its label to 74 and its picture to 43.
            int anchorPointIterator = 0;
            for(int i = 0; i < radioButtons.Count; i++)
            {
                // This tests Enabled, not Visible, because Visible reads false while the page is
                // hidden. Packing therefore still works before the page is shown.
                if(radioButtons[i].Enabled)
                {
                    // anchorPointIterator never exceeds i, so the anchor index stays in range.
                    // Hidden rows keep their last location, and only Y changes.
                    radioButtons[i].Location = new Point(radioButtons[i].Location.X, anchorPositions[anchorPointIterator].Y);
                    // Every label ends up 31 px below its option. The Presets label moves from its
                    // designer gap of 32 to 31.
                    labels[i].Location = new Point(labels[i].Location.X, radioButtons[i].Location.Y + labelTopOffset);
                    picBoxes[i].Location = new Point(picBoxes[i].Location.X, radioButtons[i].Location.Y);
                    anchorPointIterator++;
                }
            }
        }


        /// <summary>
        /// Mark the first visible radiobutton as checked 
        /// </summary>
        public void ResetControls()
        {
            // Only the first visible option is checked, and the others clear because they share
            // this container. If none is visible, the selection is left as it was. Visible reads
            // false while the page itself is hidden.
            foreach (RadioButton rb in radioButtons)
            {
                if (rb.Visible)
                {
                    rb.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Gives back the type passed to the last SetPageType call.
        /// </summary>
        public eControllerType GetARCType()
        {
            return controllerType;
        }

        public void SetPageType(eControllerType arcType, string arcTypeName)
        {
            lblArcName.Text = arcTypeName;
            try
            {
                // Reuses arcType's number as eMenuArcType. If the cast throws, menuArcType keeps
                // its previous value.
                this.menuArcType = (eMenuArcType)arcType;
            }
            catch
            {
            }

            // Example: arcTypeName "ARC-SWK" gives the title "External Controller Wizard - Add New
            // ARC-SWK Menu".
            base.Title = string.Format("External Controller Wizard - Add New {0} Menu", arcTypeName);
            controllerType = arcType;

            // Types not listed here leave both arc pictures as they were. The red/black types keep
            // whatever ControlSize was last set, which is Small from the designer.
            switch (arcType)
            {
                // The USB types show menuArc and pass it the same number as its eMenuArcType.
                case eControllerType.UsbTouch5Line:
                case eControllerType.UsbMultiLine5Line:
                case eControllerType.UsbTouch5Line5Key:
                case eControllerType.UsbMultiLine5Line5Key:
                    menuArc.Visible = true;
                    modularArc.Visible = false;
                    this.menuArc.ControllerType = (eMenuArcType)arcType;
                    break;
                case eControllerType.ARCSWKRedBlack:
                case eControllerType.ARCSWKRedGray1:
                    menuArc.Visible = false;
                    modularArc.Visible = true;
                    modularArc.ArcType = (eARCType)arcType;
                    break;
                // Nothing shown here sets ControlSize back to Small. After one of these three
                // types, a later ARCSWKRedBlack page still shows Full size.
                case eControllerType.ARCSWKRedGray:
                case eControllerType.ARCSWK5SRedGray:
                case eControllerType.JupiterSoundwall:
                    menuArc.Visible = false;
                    modularArc.Visible = true;
                    modularArc.ControlSize = eControlSize.Full;
                    modularArc.ArcType = (eARCType)arcType;
                    break;
            }
            // lblArcName autosizes, so its new text can change its width before recentering.
            AdjustModuleAndLabelPosition();
        }

        /// <summary>
        /// Several values map to one option, so the mapping loses detail.
        /// SetSelectedMenu(MicPreset) followed by GetSelectedMenu returns Preset, and MicMute comes
        /// back as Mute.
        /// </summary>
        public void SetSelectedMenu(ModARCMenuType type)
        {
            // Checking one option unchecks the others in this container. Values that match no case
            // leave the selection unchanged.
            switch (type)
            {
                case ModARCMenuType.Volume:
                    optVolumes.Checked = true;
                    break;
                case ModARCMenuType.Mute:
                case ModARCMenuType.MicMute:
                    optButtons.Checked = true;
                    break;
                case ModARCMenuType.Select:
                    optRadioButtons.Checked = true;
                    break;
                case ModARCMenuType.SelectSet:
                    optSelectAndSet.Checked = true;
                    break;
                case ModARCMenuType.Preset:
                case ModARCMenuType.MicPreset:
                    optPresets.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The options share one container, so at most one is checked and the order of the tests
        /// does not change the result.
        /// </summary>
        public ModARCMenuType GetSelectedMenu()
        {
            // The first checked option wins. Returns Unknown when none is checked.
            if (optVolumes.Checked)
                return ModARCMenuType.Volume;
            if (optButtons.Checked)
                return ModARCMenuType.Mute;
            if (optRadioButtons.Checked)
                return ModARCMenuType.Select;
            if (optSelectAndSet.Checked)
                return ModARCMenuType.SelectSet;
            if (optPresets.Checked)
                return ModARCMenuType.Preset;
            return ModARCMenuType.Unknown;
        }

        /// <summary>
        /// Combines the option currently read through MenuType with the menuArcType stored by the
        /// last SetPageType.
        /// </summary>
        public ARC2MenuItemData getNewMenuItem(ConfigData configData)
        {
            return new ARC2MenuItemData(this.MenuType, configData, this.menuArcType);
        }

        /// <summary>
        /// Uses ARCMenuType rather than ModARCMenuType. The getter tests Volume, Mute, Select and
        /// Preset in that order, and the setter leaves the selection unchanged for any other value.
        /// </summary>
        public ARCMenuType MenuType
        {
            get
            {
                if (optVolumes.Checked)
                    return ARCMenuType.Volume;
                if (optButtons.Checked)
                    return ARCMenuType.Mute;
                if (optRadioButtons.Checked)
                    return ARCMenuType.Select;
                if (optPresets.Checked)
                    return ARCMenuType.Preset;
                return ARCMenuType.Unknown;
            }
            set
            {
                switch (value) 
                {
                    case ARCMenuType.Volume:
                        optVolumes.Checked = true;
                        break;
                    case ARCMenuType.Mute:
                        optButtons.Checked = true;
                        break;
                    case ARCMenuType.Select:
                        optRadioButtons.Checked = true;
                        break;
                    case ARCMenuType.Preset:
                        optPresets.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Write-only: the count goes to modularArc, and there is no getter on this page.
        /// </summary>
        public int ArcEx4eCount
        {
            set
            {
                // Recentered after each change so the position follows the arc's current width.
                modularArc.ArcEx4eCount = value;
                AdjustModuleAndLabelPosition();
            }
        }

        /// <summary>
        /// components is disposed only when disposing is true and it is not null. The base Dispose
        /// is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Y values set here (43, 111, 179, 254, 350) become anchorPositions. menuArc and
        /// modularArc both sit at (10, 50), and SetPageType shows one of them at a time. The
        /// pictures use PictureBoxSizeMode.AutoSize, so each box takes the size of its image.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectModArcConfigurePage));
            this.lblRadioButtons = new Label();
            this.lblButtons = new Label();
            this.optRadioButtons = new RadioButton();
            this.optButtons = new RadioButton();
            this.optVolumes = new RadioButton();
            this.lblVolumes = new Label();
            this.lblArcName = new Label();
            this.lblSelectAndSet = new Label();
            this.optSelectAndSet = new RadioButton();
            this.lblPresets = new Label();
            this.optPresets = new RadioButton();
            this.picVolume = new PictureBox();
            this.picButtons = new PictureBox();
            this.picRadioButtons = new PictureBox();
            this.picSelectAndSet = new PictureBox();
            this.picPresets = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.menuArc = new MenuArc();
            this.modularArc = new ModularArc();
            ((ISupportInitialize)(this.picVolume)).BeginInit();
            ((ISupportInitialize)(this.picButtons)).BeginInit();
            ((ISupportInitialize)(this.picRadioButtons)).BeginInit();
            ((ISupportInitialize)(this.picSelectAndSet)).BeginInit();
            ((ISupportInitialize)(this.picPresets)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRadioButtons
            // 
            this.lblRadioButtons.BackColor = Color.Transparent;
            this.lblRadioButtons.Location = new Point(339, 210);
            this.lblRadioButtons.Name = "lblRadioButtons";
            this.lblRadioButtons.Size = new Size(248, 22);
            this.lblRadioButtons.TabIndex = 7;
            this.lblRadioButtons.Text = "One button of many selected at a time.";
            // 
            // lblButtons
            // 
            this.lblButtons.BackColor = Color.Transparent;
            this.lblButtons.Location = new Point(339, 142);
            this.lblButtons.Name = "lblButtons";
            this.lblButtons.Size = new Size(313, 34);
            this.lblButtons.TabIndex = 5;
            this.lblButtons.Text = "Momentary, latched toggle with or without inverted logic. *";
            // 
            // optRadioButtons
            // 
            this.optRadioButtons.AutoSize = true;
            this.optRadioButtons.BackColor = Color.Transparent;
            this.optRadioButtons.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.optRadioButtons.Location = new Point(321, 179);
            this.optRadioButtons.Name = "optRadioButtons";
            this.optRadioButtons.Size = new Size(221, 28);
            this.optRadioButtons.TabIndex = 6;
            this.optRadioButtons.TabStop = true;
            this.optRadioButtons.Text = "&Radio Button Groups";
            this.optRadioButtons.UseVisualStyleBackColor = false;
            // 
            // optButtons
            // 
            this.optButtons.AutoSize = true;
            this.optButtons.BackColor = Color.Transparent;
            this.optButtons.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.optButtons.Location = new Point(321, 111);
            this.optButtons.Name = "optButtons";
            this.optButtons.Size = new Size(97, 28);
            this.optButtons.TabIndex = 4;
            this.optButtons.TabStop = true;
            this.optButtons.Text = "B&uttons";
            this.optButtons.UseVisualStyleBackColor = false;
            // 
            // optVolumes
            // 
            this.optVolumes.AutoSize = true;
            this.optVolumes.BackColor = Color.Transparent;
            this.optVolumes.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.optVolumes.Location = new Point(321, 43);
            this.optVolumes.Name = "optVolumes";
            this.optVolumes.Size = new Size(110, 28);
            this.optVolumes.TabIndex = 2;
            this.optVolumes.TabStop = true;
            this.optVolumes.Text = "&Volumes";
            this.optVolumes.UseVisualStyleBackColor = false;
            // 
            // lblVolumes
            // 
            this.lblVolumes.BackColor = Color.Transparent;
            this.lblVolumes.Location = new Point(339, 74);
            this.lblVolumes.Name = "lblVolumes";
            this.lblVolumes.Size = new Size(300, 34);
            this.lblVolumes.TabIndex = 3;
            this.lblVolumes.Text = "Continuous or enumerated (stepped) control of volumes.";
            // 
            // lblArcName
            // 
            this.lblArcName.AutoSize = true;
            this.lblArcName.BackColor = Color.Transparent;
            this.lblArcName.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblArcName.Location = new Point(62, 23);
            this.lblArcName.Name = "lblArcName";
            this.lblArcName.Size = new Size(104, 24);
            this.lblArcName.TabIndex = 0;
            this.lblArcName.Text = "ARC-SWK";
            // 
            // lblSelectAndSet
            // 
            this.lblSelectAndSet.BackColor = Color.Transparent;
            this.lblSelectAndSet.Location = new Point(339, 381);
            this.lblSelectAndSet.Name = "lblSelectAndSet";
            this.lblSelectAndSet.Size = new Size(313, 38);
            this.lblSelectAndSet.TabIndex = 9;
            this.lblSelectAndSet.Text = "Allows an ARC-SWK to control up to eight volumes by selecting a parameter with a button, then adjusting it with the knob.";
            // 
            // optSelectAndSet
            // 
            this.optSelectAndSet.AutoSize = true;
            this.optSelectAndSet.BackColor = Color.Transparent;
            this.optSelectAndSet.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.optSelectAndSet.Location = new Point(321, 350);
            this.optSelectAndSet.Name = "optSelectAndSet";
            this.optSelectAndSet.Size = new Size(163, 28);
            this.optSelectAndSet.TabIndex = 8;
            this.optSelectAndSet.TabStop = true;
            this.optSelectAndSet.Text = "&Select and Set";
            this.optSelectAndSet.UseVisualStyleBackColor = false;
            // 
            // lblPresets
            // 
            this.lblPresets.BackColor = Color.Transparent;
            this.lblPresets.Location = new Point(339, 286);
            this.lblPresets.Name = "lblPresets";
            this.lblPresets.Size = new Size(300, 38);
            this.lblPresets.TabIndex = 11;
            this.lblPresets.Text = "Recalls presets with options for on and off triggers and buttons functioning as latched toggles or a radio button group. *";
            // 
            // optPresets
            // 
            this.optPresets.AutoSize = true;
            this.optPresets.BackColor = Color.Transparent;
            this.optPresets.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.optPresets.Location = new Point(321, 254);
            this.optPresets.Name = "optPresets";
            this.optPresets.Size = new Size(97, 28);
            this.optPresets.TabIndex = 10;
            this.optPresets.TabStop = true;
            this.optPresets.Text = "&Presets";
            this.optPresets.UseVisualStyleBackColor = false;
            // 
            // picVolume
            // 
            this.picVolume.Image = ContWizGraphics.JupMenuVolumeSlider;
            this.picVolume.Location = new Point(655, 43);
            this.picVolume.Name = "picVolume";
            this.picVolume.Size = new Size(242, 31);
            this.picVolume.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picVolume.TabIndex = 13;
            this.picVolume.TabStop = false;
            // 
            // picButtons
            // 
            this.picButtons.Image = ContWizGraphics.JupMenuMuteButton;
            this.picButtons.Location = new Point(655, 111);
            this.picButtons.Name = "picButtons";
            this.picButtons.Size = new Size(74, 33);
            this.picButtons.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picButtons.TabIndex = 14;
            this.picButtons.TabStop = false;
            // 
            // picRadioButtons
            // 
            this.picRadioButtons.Image = ContWizGraphics.JupMenuRadioSelectButtons;
            this.picRadioButtons.Location = new Point(655, 179);
            this.picRadioButtons.Name = "picRadioButtons";
            this.picRadioButtons.Size = new Size(144, 61);
            this.picRadioButtons.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picRadioButtons.TabIndex = 15;
            this.picRadioButtons.TabStop = false;
            // 
            // picSelectAndSet
            // 
            this.picSelectAndSet.Image = ContWizGraphics.JupMenuSetAndSelect;
            this.picSelectAndSet.Location = new Point(655, 350);
            this.picSelectAndSet.Name = "picSelectAndSet";
            this.picSelectAndSet.Size = new Size(233, 112);
            this.picSelectAndSet.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSelectAndSet.TabIndex = 16;
            this.picSelectAndSet.TabStop = false;
            // 
            // picPresets
            // 
            this.picPresets.Image = ContWizGraphics.JupMenuPresets;
            this.picPresets.Location = new Point(655, 254);
            this.picPresets.Name = "picPresets";
            this.picPresets.Size = new Size(168, 67);
            this.picPresets.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picPresets.TabIndex = 17;
            this.picPresets.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DarkRed;
            this.label1.Location = new Point(321, 452);
            this.label1.Name = "label1";
            this.label1.Size = new Size(16, 20);
            this.label1.TabIndex = 18;
            this.label1.Text = "*";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(339, 452);
            this.label2.Name = "label2";
            this.label2.Size = new Size(297, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Some options described are not available on all ARC remotes.";
            // 
            // menuArc
            // 
            this.menuArc.BackColor = Color.Transparent;
            this.menuArc.ControllerType = eMenuArcType.UsbMuteButton;
            this.menuArc.Enabled = false;
            this.menuArc.Location = new Point(10, 50);
            this.menuArc.Name = "menuArc";
            this.menuArc.Size = new Size(221, 355);
            this.menuArc.SmallSize = false;
            this.menuArc.TabIndex = 12;
            this.menuArc.TabStop = false;
            // 
            // modularArc
            // 
            this.modularArc.ArcEx4eCount = 0;
            this.modularArc.ArcType = eARCType.SWK;
            this.modularArc.BackColor = Color.Transparent;
            this.modularArc.ControlSize = eControlSize.Small;
            this.modularArc.Gang1Covered = false;
            this.modularArc.Gang2Covered = false;
            this.modularArc.Gang3Covered = false;
            this.modularArc.Gang4Covered = false;
            this.modularArc.Gang5Covered = false;
            this.modularArc.Location = new Point(10, 50);
            this.modularArc.MouseEnabled = false;
            this.modularArc.Name = "modularArc";
            this.modularArc.Size = new Size(300, 353);
            this.modularArc.TabIndex = 1;
            this.modularArc.TabStop = false;
            this.modularArc.TooltipsEnabled = false;
            this.modularArc.UseLargeArcEx4eControls = false;
            // 
            // SelectModArcConfigurePage
            // 
            this.BackColor = Color.Transparent;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picPresets);
            this.Controls.Add(this.picSelectAndSet);
            this.Controls.Add(this.picRadioButtons);
            this.Controls.Add(this.picButtons);
            this.Controls.Add(this.picVolume);
            this.Controls.Add(this.menuArc);
            this.Controls.Add(this.lblPresets);
            this.Controls.Add(this.optPresets);
            this.Controls.Add(this.modularArc);
            this.Controls.Add(this.lblVolumes);
            this.Controls.Add(this.lblButtons);
            this.Controls.Add(this.optSelectAndSet);
            this.Controls.Add(this.lblArcName);
            this.Controls.Add(this.lblRadioButtons);
            this.Controls.Add(this.optRadioButtons);
            this.Controls.Add(this.optButtons);
            this.Controls.Add(this.optVolumes);
            this.Controls.Add(this.lblSelectAndSet);
            this.Name = "SelectModArcConfigurePage";
            this.Size = new Size(1183, 684);
            ((ISupportInitialize)(this.picVolume)).EndInit();
            ((ISupportInitialize)(this.picButtons)).EndInit();
            ((ISupportInitialize)(this.picRadioButtons)).EndInit();
            ((ISupportInitialize)(this.picSelectAndSet)).EndInit();
            ((ISupportInitialize)(this.picPresets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
 
    }
}
