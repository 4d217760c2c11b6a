/*
 * Shows a wizard page with a preview of a modular panel and radio options for its button mode. The
 * constructor builds every control first, and the other methods assume those controls exist.
 * setARCType keeps the preview, the title and the page station help text in step with one panel
 * type. The Checked states of the options are the page's only record of the mode. SetSelectedMenu
 * and GetSelectedMenu convert between those states and a ModARCMenuType.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;

namespace Belvirix.Mars.ModularARCs
{
    /// <summary>
    /// Wizard page where the installer picks the button mode of a microphone panel. The chosen mode
    /// is read back with GetSelectedMenu and restored with SetSelectedMenu.
    /// </summary>
    public class SelectARCMicConfigurePage : WizardPageBase
    {
        #region Local Variables ---------------------------------------------------------------
        /// <summary>
        /// Dispose releases this container only when it has been set.
        /// </summary>
        private IContainer components = null;

        //! Local modular arc preview
        ModularArc modularArc;

        #endregion


        #region Controls ----------------------------------------------------------------------
        private Label lblModularArc;
        private Label label2;
        private Label label3;
        private PictureBox pictureBox1;
        /// <summary>
        /// No event handler is attached to these options in this class, so the selection is only
        /// read when GetSelectedMenu is called.
        /// </summary>
        private RadioButton optPageStation;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label label4;
        private RadioButton optPreset;
        private RadioButton optSourceSelect;
        private RadioButton optMute;
        private Label lblPageStationHelp;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        /// <summary>
        /// These room combine picture and label controls are also created hidden and disabled, and
        /// nothing in this class shows them.
        /// </summary>
        private PictureBox picRoomCombinePTT;
        private Label lblRoomCombineHelp;
        private RadioButton optRoomCombine;
        private PictureBox picRoomCombinePlus;
        private PictureBox picRoomCombine;
        #endregion

        #region Constructor -------------------------------------------------------------------

        //! public SelectARCMicConfigurePage class constructor
        public SelectARCMicConfigurePage()
        {
            // This creates modularArc and every label, so calling setARCType or the menu methods
            // before it ran would dereference null fields.
            InitializeComponent();
        }

        #endregion

        #region Miscellaneous Functions -------------------------------------------------------

        //! public method to set the device type
        public void setARCType(eARCType arcType)
        {
            //! set the modular ARC type
            modularArc.ArcType = arcType;
            // The title label takes its name from the ARC type, so it follows the preview after
            // each call.
            lblModularArc.Text = Controller.getModularARCToString(arcType);

            //! Set the help text
            lblPageStationHelp.Text = "This option configures the " + Controller.getModularARCToString(arcType) + " to select ";
            // The joined text has no explicit line break, unlike the designer default. Word wrap
            // within the 234 pixel wide label decides where the lines split.
            lblPageStationHelp.Text += "from up to four paging zones plus push to talk.";
        }

        //! public method to reset all the controls
        public void ResetControls()
        {
            // Mute is the default mode for a fresh page.
            this.optMute.Checked = true;
        }

        //! public method to select a menu type
        public void SetSelectedMenu(ModARCMenuType type)
        {
            // Values with no case here, such as Unknown, leave the current selection unchanged. All
            // options share this page as parent, so checking one clears the others.
            switch (type)
            {
                // Each case checks the option that GetSelectedMenu maps back to the same value.
                // Setting then getting any of these five values returns it unchanged.
                case ModARCMenuType.Mute:
                    this.optMute.Checked = true;
                    break;

                case ModARCMenuType.Select:
                    this.optSourceSelect.Checked = true;
                    break;

                case ModARCMenuType.Preset:
                    this.optPreset.Checked = true;
                    break;

                case ModARCMenuType.PageStation:
                    this.optPageStation.Checked = true;
                    break;

                // Checking this hidden option clears the visible ones, so the page then shows no
                // visible selection.
                case ModARCMenuType.RoomCombine:
                    this.optRoomCombine.Checked = true;
                    break;
            }
        }

        //! public method to get the selected menu type
        public ModARCMenuType GetSelectedMenu()
        {
            // The checks run in a fixed order and the first checked option wins. Sibling
            // unchecking normally leaves at most one option set.
            if (this.optMute.Checked)
                return ModARCMenuType.Mute;
            if (this.optSourceSelect.Checked)
                return ModARCMenuType.Select;
            if (this.optPreset.Checked)
                return ModARCMenuType.Preset;
            if (this.optPageStation.Checked)
                return ModARCMenuType.PageStation;

            // The room combine option is created hidden and disabled, so the user cannot pick it
            // here. It can be checked only through SetSelectedMenu. Unknown is returned only when no
            // option is checked at all.
            if (this.optRoomCombine.Checked)
                return ModARCMenuType.RoomCombine;

            else
                return ModARCMenuType.Unknown;
        }

        #endregion
        #region Clean up ----------------------------------------------------------------------

        //! Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer,
            // where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must still run in both cases so the page's own handle and child
            // controls are released.
            base.Dispose(disposing);
        }

        #endregion

        #region Form controls and components --------------------------------------------------

        /// <summary>
        /// Controls added earlier sit higher in the z-order, so the hidden room combine images
        /// would draw over the others if shown. PictureBoxes set to AutoSize take their size from
        /// the image, which replaces the Size given here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARCMicConfigurePage));
            this.lblModularArc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.optPageStation = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.optPreset = new System.Windows.Forms.RadioButton();
            this.optSourceSelect = new System.Windows.Forms.RadioButton();
            this.optMute = new System.Windows.Forms.RadioButton();
            this.lblPageStationHelp = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.picRoomCombinePTT = new System.Windows.Forms.PictureBox();
            this.lblRoomCombineHelp = new System.Windows.Forms.Label();
            this.optRoomCombine = new System.Windows.Forms.RadioButton();
            this.picRoomCombinePlus = new System.Windows.Forms.PictureBox();
            this.picRoomCombine = new System.Windows.Forms.PictureBox();
            this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRoomCombinePTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRoomCombinePlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRoomCombine)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModularArc
            // 
            this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
            this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModularArc.Location = new System.Drawing.Point(10, 39);
            this.lblModularArc.Name = "lblModularArc";
            this.lblModularArc.Size = new System.Drawing.Size(180, 24);
            this.lblModularArc.TabIndex = 1;
            this.lblModularArc.Text = "ARC-MIC";
            this.lblModularArc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(237, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 38);
            this.label2.TabIndex = 3;
            this.label2.Text = "Up to four mutes plus push to talk. The mute\r\nbuttons function as latched toggles" +
                " (on/off).";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(237, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(313, 53);
            this.label3.TabIndex = 5;
            this.label3.Text = "This option controls the source selection in a\r\nzone plus push to talk. The sour" +
                "ce selection\r\nbuttons function as radio buttons (only one of\r\nmany on).";
            // 
            // optPageStation
            // 
            this.optPageStation.AutoSize = true;
            this.optPageStation.BackColor = System.Drawing.Color.Transparent;
            this.optPageStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPageStation.Location = new System.Drawing.Point(219, 297);
            this.optPageStation.Name = "optPageStation";
            this.optPageStation.Size = new System.Drawing.Size(292, 28);
            this.optPageStation.TabIndex = 8;
            this.optPageStation.TabStop = true;
            this.optPageStation.Text = "Page S&tation + Push To Talk";
            this.optPageStation.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(237, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(248, 48);
            this.label4.TabIndex = 7;
            this.label4.Text = "This option recalls up to four presets plus push\r\nto talk. The preset buttons fun" +
                "ction in a\r\nmomentary fashion.\r\n";
            // 
            // optPreset
            // 
            this.optPreset.AutoSize = true;
            this.optPreset.BackColor = System.Drawing.Color.Transparent;
            this.optPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPreset.Location = new System.Drawing.Point(219, 218);
            this.optPreset.Name = "optPreset";
            this.optPreset.Size = new System.Drawing.Size(234, 28);
            this.optPreset.TabIndex = 6;
            this.optPreset.TabStop = true;
            this.optPreset.Text = "&Preset + Push To Talk";
            this.optPreset.UseVisualStyleBackColor = false;
            // 
            // optSourceSelect
            // 
            this.optSourceSelect.AutoSize = true;
            this.optSourceSelect.BackColor = System.Drawing.Color.Transparent;
            this.optSourceSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSourceSelect.Location = new System.Drawing.Point(219, 132);
            this.optSourceSelect.Name = "optSourceSelect";
            this.optSourceSelect.Size = new System.Drawing.Size(306, 28);
            this.optSourceSelect.TabIndex = 4;
            this.optSourceSelect.TabStop = true;
            this.optSourceSelect.Text = "&Source Select + Push To Talk";
            this.optSourceSelect.UseVisualStyleBackColor = false;
            // 
            // optMute
            // 
            this.optMute.AutoSize = true;
            this.optMute.BackColor = System.Drawing.Color.Transparent;
            this.optMute.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMute.Location = new System.Drawing.Point(219, 56);
            this.optMute.Name = "optMute";
            this.optMute.Size = new System.Drawing.Size(221, 28);
            this.optMute.TabIndex = 2;
            this.optMute.TabStop = true;
            this.optMute.Text = "&Mute + Push To Talk";
            this.optMute.UseVisualStyleBackColor = false;
            // 
            // lblPageStationHelp
            // 
            this.lblPageStationHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblPageStationHelp.Location = new System.Drawing.Point(237, 324);
            this.lblPageStationHelp.Name = "lblPageStationHelp";
            this.lblPageStationHelp.Size = new System.Drawing.Size(234, 52);
            this.lblPageStationHelp.TabIndex = 9;
            this.lblPageStationHelp.Text = "This option configures the ARC-MIC to select\r\nfrom up to four paging zones plus " +
                "push to talk.\r\n";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PushToTalk;
            this.pictureBox5.Location = new System.Drawing.Point(759, 77);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(127, 24);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 153;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PageStationPlusGraphic;
            this.pictureBox1.Location = new System.Drawing.Point(572, 296);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(181, 57);
            this.pictureBox1.TabIndex = 152;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PresetPlusGraphic;
            this.pictureBox4.Location = new System.Drawing.Point(602, 215);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(151, 57);
            this.pictureBox4.TabIndex = 151;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.SourcePlusGraphic;
            this.pictureBox3.Location = new System.Drawing.Point(602, 134);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(151, 57);
            this.pictureBox3.TabIndex = 150;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.MutePlusGraphic;
            this.pictureBox2.Location = new System.Drawing.Point(623, 59);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(130, 61);
            this.pictureBox2.TabIndex = 149;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PushToTalk;
            this.pictureBox6.Location = new System.Drawing.Point(759, 312);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(127, 24);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 154;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PushToTalk;
            this.pictureBox7.Location = new System.Drawing.Point(759, 231);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(127, 24);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 155;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PushToTalk;
            this.pictureBox8.Location = new System.Drawing.Point(759, 150);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(127, 24);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 156;
            this.pictureBox8.TabStop = false;
            // 
            // picRoomCombinePTT
            // 
            this.picRoomCombinePTT.BackColor = System.Drawing.Color.Transparent;
            this.picRoomCombinePTT.Enabled = false;
            this.picRoomCombinePTT.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PushToTalk;
            this.picRoomCombinePTT.Location = new System.Drawing.Point(759, 394);
            this.picRoomCombinePTT.Name = "picRoomCombinePTT";
            this.picRoomCombinePTT.Size = new System.Drawing.Size(127, 24);
            this.picRoomCombinePTT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRoomCombinePTT.TabIndex = 160;
            this.picRoomCombinePTT.TabStop = false;
            this.picRoomCombinePTT.Visible = false;
            // 
            // lblRoomCombineHelp
            // 
            this.lblRoomCombineHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomCombineHelp.Enabled = false;
            this.lblRoomCombineHelp.Location = new System.Drawing.Point(237, 406);
            this.lblRoomCombineHelp.Name = "lblRoomCombineHelp";
            this.lblRoomCombineHelp.Size = new System.Drawing.Size(234, 52);
            this.lblRoomCombineHelp.TabIndex = 158;
            this.lblRoomCombineHelp.Text = "This option configures the ARC-MIC to select\r\nfrom up to four room combine button" +
                "s plus push to talk.";
            this.lblRoomCombineHelp.Visible = false;
            // 
            // optRoomCombine
            // 
            this.optRoomCombine.AutoSize = true;
            this.optRoomCombine.BackColor = System.Drawing.Color.Transparent;
            this.optRoomCombine.Enabled = false;
            this.optRoomCombine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRoomCombine.Location = new System.Drawing.Point(219, 379);
            this.optRoomCombine.Name = "optRoomCombine";
            this.optRoomCombine.Size = new System.Drawing.Size(320, 28);
            this.optRoomCombine.TabIndex = 157;
            this.optRoomCombine.TabStop = true;
            this.optRoomCombine.Text = "&Room Combine + Push To Talk";
            this.optRoomCombine.UseVisualStyleBackColor = false;
            this.optRoomCombine.Visible = false;
            // 
            // picRoomCombinePlus
            // 
            this.picRoomCombinePlus.BackColor = System.Drawing.Color.Transparent;
            this.picRoomCombinePlus.Enabled = false;
            this.picRoomCombinePlus.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PageStationPlusGraphic;
            this.picRoomCombinePlus.Location = new System.Drawing.Point(570, 377);
            this.picRoomCombinePlus.Name = "picRoomCombinePlus";
            this.picRoomCombinePlus.Size = new System.Drawing.Size(183, 57);
            this.picRoomCombinePlus.TabIndex = 161;
            this.picRoomCombinePlus.TabStop = false;
            this.picRoomCombinePlus.Visible = false;
            // 
            // picRoomCombine
            // 
            this.picRoomCombine.BackColor = System.Drawing.Color.Transparent;
            this.picRoomCombine.Enabled = false;
            this.picRoomCombine.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.RoomCombineGraphic1_4;
            this.picRoomCombine.Location = new System.Drawing.Point(550, 379);
            this.picRoomCombine.Name = "picRoomCombine";
            this.picRoomCombine.Size = new System.Drawing.Size(165, 55);
            this.picRoomCombine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRoomCombine.TabIndex = 164;
            this.picRoomCombine.TabStop = false;
            this.picRoomCombine.Visible = false;
            // 
            // modularArc
            // 
            this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.MIC;
            this.modularArc.BackColor = System.Drawing.Color.Transparent;
            this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.Medium;
            this.modularArc.Gang1Covered = false;
            this.modularArc.Gang2Covered = false;
            this.modularArc.Location = new System.Drawing.Point(10, 66);
            this.modularArc.MouseEnabled = false;
            this.modularArc.Name = "modularArc";
            this.modularArc.Size = new System.Drawing.Size(187, 183);
            this.modularArc.TabIndex = 0;
            this.modularArc.TabStop = false;
            this.modularArc.TooltipsEnabled = false;
            // 
            // SelectARCMicConfigurePage
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.picRoomCombine);
            this.Controls.Add(this.picRoomCombinePlus);
            this.Controls.Add(this.picRoomCombinePTT);
            this.Controls.Add(this.lblRoomCombineHelp);
            this.Controls.Add(this.optRoomCombine);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblPageStationHelp);
            this.Controls.Add(this.modularArc);
            this.Controls.Add(this.lblModularArc);
            this.Controls.Add(this.optSourceSelect);
            this.Controls.Add(this.optPreset);
            this.Controls.Add(this.optPageStation);
            this.Controls.Add(this.optMute);
            this.Name = "SelectARCMicConfigurePage";
            this.Size = new System.Drawing.Size(1305, 1025);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRoomCombinePTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRoomCombinePlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRoomCombine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
