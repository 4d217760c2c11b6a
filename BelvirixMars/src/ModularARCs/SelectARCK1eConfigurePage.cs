/*
 * A wizard page that shows an ARC-K1e module picture beside radio buttons and turns the checked
 * button into a ModARCMenuType and back. Callers choose the option with SetSelectedMenu or
 * ResetControls and read it back with GetSelectedMenu. Setting ArcEx4eCount hands the count to the
 * module control and then recentres the module and its name label in the left column. The page
 * keeps no selection state of its own; the radio buttons hold it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ModularARCs
{
  public class SelectARCK1eConfigurePage : WizardPageBase
  {
    /// <summary>
    /// Width of the column left of the options, which start at x 321.
    /// </summary>
    private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;

    // member data
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pictureBox4;
    private System.Windows.Forms.PictureBox pictureBox3;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.RadioButton optPreset;
    private System.Windows.Forms.RadioButton optSourceSelect;
    private System.Windows.Forms.RadioButton optMute;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label lblModularArcName;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton optPageStation;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.RadioButton optSelectSet;
    private System.Windows.Forms.Label lblSelectSetHelp;
    private System.Windows.Forms.PictureBox picSelectAndSet;
    /// <summary>
    /// Draws the module and stores the EX4e count that ArcEx4eCount reads and writes.
    /// InitializeComponent starts the count at 0.
    /// </summary>
    private Belvirix.Mars.ControllerWizard.ModularArc modularArc;
    /// <summary>
    /// These four room-combine controls are created with Visible false, and nothing here shows
    /// them. So optRoomCombine can become checked only through SetSelectedMenu.
    /// </summary>
    private System.Windows.Forms.Label lblRoomCombineHelp;
    private System.Windows.Forms.RadioButton optRoomCombine;
    private System.Windows.Forms.PictureBox picRoomCombineVolume;
    private System.Windows.Forms.PictureBox picRoomCombine;


    // constuctor
    public SelectARCK1eConfigurePage()
    {
      // minimum required for VS designer support
      this.InitializeComponent();

      // make sure selection radio buttons have same vertical alignment
      optSelectSet.Top = optRoomCombine.Top;
      // The room-combine controls start hidden, so select-and-set takes over their row instead of
      // leaving a gap.
      lblSelectSetHelp.Top = lblRoomCombineHelp.Top;
      // Moves the 126 px tall picture from y 415 to y 355, the top of the 55 px room-combine
      // picture.
      picSelectAndSet.Top = picRoomCombine.Top;
    }

    // adjust module and name label position when valid combination of module and EX4es is used
    public void AdjustModuleAndLabelPosition()
    {
      // Centres within the HORIZONTAL_SPACE_FOR_ARC_MODULE column using integer division. A 95 px
      // label gives 160 - 47 = 113; the 300 px panel gives 160 - 150 = 10, which matches its
      // designer position.
      lblModularArcName.Location = new Point(HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - lblModularArcName.Size.Width / 2, lblModularArcName.Location.Y);
      modularArc.Location = new Point(HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - modularArc.Size.Width / 2, modularArc.Location.Y);
    }

    // reset selection to default
    public void ResetControls()
    {
      // Mute is the default choice.
      optMute.Checked = true;
    }

    // selection
    public void SetSelectedMenu(ModARCMenuType type)
    {
      // With the default AutoCheck, checking one radio button programmatically unchecks its
      // siblings in the same container. Each case therefore leaves exactly one option checked.
      switch (type)
      {
        case ModARCMenuType.MUTE:
          optMute.Checked = true;
          break;
        case ModARCMenuType.SOURCE_SELECT:
          optSourceSelect.Checked = true;
          break;
        case ModARCMenuType.Select_Set:
          optSelectSet.Checked = true;
          break;
        case ModARCMenuType.PRESET:
          optPreset.Checked = true;
          break;
        case ModARCMenuType.PAGE_STATION:
          optPageStation.Checked = true;
          break;
        case ModARCMenuType.RoomCombine:
          optRoomCombine.Checked = true;
          break;
        // These types have no option on this page, so the current selection stays as it is.
        case ModARCMenuType.CEILING:
        case ModARCMenuType.TONE_CONTROL:
        default:
          break;
      }
    }

    // get selection
    public ModARCMenuType GetSelectedMenu()
    {
      // All options sit directly on this page, so at most one is checked. Unknown is returned only
      // when none is.
      if (optMute.Checked)
        return ModARCMenuType.MUTE;
      else if (optSourceSelect.Checked)
        return ModARCMenuType.SOURCE_SELECT;
      else if (optSelectSet.Checked)
        return ModARCMenuType.Select_Set;
      else if (optPreset.Checked)
        return ModARCMenuType.PRESET;
      else if (optPageStation.Checked)
        return ModARCMenuType.PAGE_STATION;
      else if (optRoomCombine.Checked)
        return ModARCMenuType.RoomCombine;
      else
        return ModARCMenuType.Unknown;
    }

    // select how many EX4es are connected
    public int ArcEx4eCount
    {
      get
      {
        // The page has no field of its own for the count. It reads the value straight from the
        // module control.
        return modularArc.ArcEx4eCount;
      }

      set
      {
        // No range check is done here. Whatever value arrives goes straight to the module control.
        modularArc.ArcEx4eCount = value;
        // The centring reads the controls' current widths, so it must run after the count is
        // assigned.
        AdjustModuleAndLabelPosition();
      }
    }

    // default dispose
    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit Dispose call. The finalizer path,
      // where disposing is false, skips them.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // The base call also disposes the child controls added in InitializeComponent.
      base.Dispose(disposing);
    }

    // windows forms designer generated code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARCK1eConfigurePage));
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.optPreset = new System.Windows.Forms.RadioButton();
      this.optSourceSelect = new System.Windows.Forms.RadioButton();
      this.optMute = new System.Windows.Forms.RadioButton();
      this.label2 = new System.Windows.Forms.Label();
      this.lblModularArcName = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.optPageStation = new System.Windows.Forms.RadioButton();
      this.optSelectSet = new System.Windows.Forms.RadioButton();
      this.lblSelectSetHelp = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.pictureBox4 = new System.Windows.Forms.PictureBox();
      this.picSelectAndSet = new System.Windows.Forms.PictureBox();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.lblRoomCombineHelp = new System.Windows.Forms.Label();
      this.optRoomCombine = new System.Windows.Forms.RadioButton();
      this.picRoomCombineVolume = new System.Windows.Forms.PictureBox();
      this.picRoomCombine = new System.Windows.Forms.PictureBox();
      this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSelectAndSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picRoomCombineVolume)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picRoomCombine)).BeginInit();
      this.SuspendLayout();
      // 
      // label4
      // 
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(339, 218);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(248, 59);
      this.label4.TabIndex = 7;
      this.label4.Text = "This option recalls up to sixteen presets and controls up to two volumes. The but" +
    "tons can be configured to operate in a momentary, radio or toggle fashion.";
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(339, 150);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(322, 44);
      this.label3.TabIndex = 5;
      this.label3.Text = "This option controls the source selection and volumes within a zone. The buttons" +
    " function as radio buttons (only one of many on).";
      // 
      // optPreset
      // 
      this.optPreset.AutoSize = true;
      this.optPreset.BackColor = System.Drawing.Color.Transparent;
      this.optPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.optPreset.Location = new System.Drawing.Point(321, 187);
      this.optPreset.Name = "optPreset";
      this.optPreset.Size = new System.Drawing.Size(183, 28);
      this.optPreset.TabIndex = 6;
      this.optPreset.TabStop = true;
      this.optPreset.Text = "Volume + &Preset";
      this.optPreset.UseVisualStyleBackColor = false;
      // 
      // optSourceSelect
      // 
      this.optSourceSelect.AutoSize = true;
      this.optSourceSelect.BackColor = System.Drawing.Color.Transparent;
      this.optSourceSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.optSourceSelect.Location = new System.Drawing.Point(321, 119);
      this.optSourceSelect.Name = "optSourceSelect";
      this.optSourceSelect.Size = new System.Drawing.Size(255, 28);
      this.optSourceSelect.TabIndex = 4;
      this.optSourceSelect.TabStop = true;
      this.optSourceSelect.Text = "Volume + &Source Select";
      this.optSourceSelect.UseVisualStyleBackColor = false;
      // 
      // optMute
      // 
      this.optMute.AutoSize = true;
      this.optMute.BackColor = System.Drawing.Color.Transparent;
      this.optMute.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.optMute.Location = new System.Drawing.Point(321, 42);
      this.optMute.Name = "optMute";
      this.optMute.Size = new System.Drawing.Size(170, 28);
      this.optMute.TabIndex = 2;
      this.optMute.TabStop = true;
      this.optMute.Text = "Volume + &Mute";
      this.optMute.UseVisualStyleBackColor = false;
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(339, 73);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(300, 42);
      this.label2.TabIndex = 3;
      this.label2.Text = "This option controls up to sixteen mutes and up to two volumes. The buttons funct" +
    "ion as latched toggles (on/off) \r\n unless configured otherwise.";
      // 
      // lblModularArcName
      // 
      this.lblModularArcName.AutoSize = true;
      this.lblModularArcName.BackColor = System.Drawing.Color.Transparent;
      this.lblModularArcName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblModularArcName.Location = new System.Drawing.Point(46, 21);
      this.lblModularArcName.Name = "lblModularArcName";
      this.lblModularArcName.Size = new System.Drawing.Size(95, 24);
      this.lblModularArcName.TabIndex = 0;
      this.lblModularArcName.Text = "ARC-K1e";
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(339, 305);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(234, 52);
      this.label1.TabIndex = 9;
      this.label1.Text = "This option configures the ARC-K1e as a page station allowing the selection of up" +
    " to sixteen paging groups plus control of up to two volumes.";
      // 
      // optPageStation
      // 
      this.optPageStation.AutoSize = true;
      this.optPageStation.BackColor = System.Drawing.Color.Transparent;
      this.optPageStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.optPageStation.Location = new System.Drawing.Point(321, 274);
      this.optPageStation.Name = "optPageStation";
      this.optPageStation.Size = new System.Drawing.Size(241, 28);
      this.optPageStation.TabIndex = 8;
      this.optPageStation.TabStop = true;
      this.optPageStation.Text = "Volume + Page S&tation";
      this.optPageStation.UseVisualStyleBackColor = false;
      // 
      // optSelectSet
      // 
      this.optSelectSet.AutoSize = true;
      this.optSelectSet.BackColor = System.Drawing.Color.Transparent;
      this.optSelectSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.optSelectSet.Location = new System.Drawing.Point(321, 454);
      this.optSelectSet.Name = "optSelectSet";
      this.optSelectSet.Size = new System.Drawing.Size(218, 28);
      this.optSelectSet.TabIndex = 12;
      this.optSelectSet.TabStop = true;
      this.optSelectSet.Text = "S&elect + Set Volume";
      this.optSelectSet.UseVisualStyleBackColor = false;
      // 
      // lblSelectSetHelp
      // 
      this.lblSelectSetHelp.BackColor = System.Drawing.Color.Transparent;
      this.lblSelectSetHelp.Location = new System.Drawing.Point(339, 485);
      this.lblSelectSetHelp.Name = "lblSelectSetHelp";
      this.lblSelectSetHelp.Size = new System.Drawing.Size(384, 42);
      this.lblSelectSetHelp.TabIndex = 13;
      this.lblSelectSetHelp.Text = "This option allows you to select and control up to thirty-two volume levels with " +
    "the knob, one at a time.";
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox1.Image = Belvirix.Mars.ControllerWizard.ContWizGraphics.PageStationPlusGraphic;
      this.pictureBox1.Location = new System.Drawing.Point(637, 274);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(236, 57);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 124;
      this.pictureBox1.TabStop = false;
      // 
      // pictureBox4
      // 
      this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox4.Image = Belvirix.Mars.ControllerWizard.ContWizGraphics.PresetPlusGraphic;
      this.pictureBox4.Location = new System.Drawing.Point(667, 187);
      this.pictureBox4.Name = "pictureBox4";
      this.pictureBox4.Size = new System.Drawing.Size(206, 57);
      this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox4.TabIndex = 25;
      this.pictureBox4.TabStop = false;
      // 
      // picSelectAndSet
      // 
      this.picSelectAndSet.BackColor = System.Drawing.Color.Transparent;
      this.picSelectAndSet.Image = Belvirix.Mars.ControllerWizard.ContWizGraphics.SelectPlusSetVolumeGraphic;
      this.picSelectAndSet.Location = new System.Drawing.Point(748, 415);
      this.picSelectAndSet.Name = "picSelectAndSet";
      this.picSelectAndSet.Size = new System.Drawing.Size(125, 126);
      this.picSelectAndSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picSelectAndSet.TabIndex = 24;
      this.picSelectAndSet.TabStop = false;
      // 
      // pictureBox3
      // 
      this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox3.Image = Belvirix.Mars.ControllerWizard.ContWizGraphics.SourcePlusGraphic;
      this.pictureBox3.Location = new System.Drawing.Point(667, 111);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(206, 57);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox3.TabIndex = 24;
      this.pictureBox3.TabStop = false;
      // 
      // pictureBox2
      // 
      this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
      this.pictureBox2.Image = Belvirix.Mars.ControllerWizard.ContWizGraphics.MutePlusGraphic;
      this.pictureBox2.Location = new System.Drawing.Point(688, 35);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(185, 61);
      this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox2.TabIndex = 23;
      this.pictureBox2.TabStop = false;
      // 
      // lblRoomCombineHelp
      // 
      this.lblRoomCombineHelp.BackColor = System.Drawing.Color.Transparent;
      this.lblRoomCombineHelp.Location = new System.Drawing.Point(339, 387);
      this.lblRoomCombineHelp.Name = "lblRoomCombineHelp";
      this.lblRoomCombineHelp.Size = new System.Drawing.Size(234, 52);
      this.lblRoomCombineHelp.TabIndex = 11;
      this.lblRoomCombineHelp.Text = "This option configures the ARC-SWK to select\r\nfrom up to four room combine button" +
    "s plus control of up to two volumes.";
      this.lblRoomCombineHelp.Visible = false;
      // 
      // optRoomCombine
      // 
      this.optRoomCombine.AutoSize = true;
      this.optRoomCombine.BackColor = System.Drawing.Color.Transparent;
      this.optRoomCombine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.optRoomCombine.Location = new System.Drawing.Point(321, 360);
      this.optRoomCombine.Name = "optRoomCombine";
      this.optRoomCombine.Size = new System.Drawing.Size(269, 28);
      this.optRoomCombine.TabIndex = 10;
      this.optRoomCombine.TabStop = true;
      this.optRoomCombine.Text = "&Room Combine + Volume";
      this.optRoomCombine.UseVisualStyleBackColor = false;
      this.optRoomCombine.Visible = false;
      // 
      // picRoomCombineVolume
      // 
      this.picRoomCombineVolume.BackColor = System.Drawing.Color.Transparent;
      this.picRoomCombineVolume.Image = Belvirix.Mars.ControllerWizard.ContWizGraphics.PageStationPlusGraphic;
      this.picRoomCombineVolume.Location = new System.Drawing.Point(637, 352);
      this.picRoomCombineVolume.Name = "picRoomCombineVolume";
      this.picRoomCombineVolume.Size = new System.Drawing.Size(236, 57);
      this.picRoomCombineVolume.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picRoomCombineVolume.TabIndex = 162;
      this.picRoomCombineVolume.TabStop = false;
      this.picRoomCombineVolume.Visible = false;
      // 
      // picRoomCombine
      // 
      this.picRoomCombine.BackColor = System.Drawing.Color.Transparent;
      this.picRoomCombine.Image = Belvirix.Mars.ControllerWizard.ContWizGraphics.RoomCombineGraphic1_4;
      this.picRoomCombine.Location = new System.Drawing.Point(613, 355);
      this.picRoomCombine.Name = "picRoomCombine";
      this.picRoomCombine.Size = new System.Drawing.Size(165, 55);
      this.picRoomCombine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picRoomCombine.TabIndex = 163;
      this.picRoomCombine.TabStop = false;
      this.picRoomCombine.Visible = false;
      // 
      // modularArc
      // 
      this.modularArc.ArcEx4eCount = 0;
      this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.K1;
      this.modularArc.BackColor = System.Drawing.Color.Transparent;
      this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.NORMAL;
      this.modularArc.Gang1Covered = false;
      this.modularArc.Gang2Covered = false;
      this.modularArc.Gang3Covered = false;
      this.modularArc.Gang4Covered = false;
      this.modularArc.Gang5Covered = false;
      this.modularArc.Location = new System.Drawing.Point(10, 50);
      this.modularArc.MouseEnabled = false;
      this.modularArc.Name = "modularArc";
      this.modularArc.Size = new System.Drawing.Size(300, 353);
      this.modularArc.TabIndex = 1;
      this.modularArc.TabStop = false;
      this.modularArc.TooltipsEnabled = false;
      this.modularArc.UseLargeArcEx4eControls = false;
      // 
      // SelectARCK1eConfigurePage
      // 
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.picRoomCombine);
      this.Controls.Add(this.picRoomCombineVolume);
      this.Controls.Add(this.lblRoomCombineHelp);
      this.Controls.Add(this.optRoomCombine);
      this.Controls.Add(this.picSelectAndSet);
      this.Controls.Add(this.modularArc);
      this.Controls.Add(this.lblSelectSetHelp);
      this.Controls.Add(this.optSelectSet);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.optPageStation);
      this.Controls.Add(this.lblModularArcName);
      this.Controls.Add(this.pictureBox4);
      this.Controls.Add(this.pictureBox3);
      this.Controls.Add(this.pictureBox2);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.optPreset);
      this.Controls.Add(this.optSourceSelect);
      this.Controls.Add(this.optMute);
      this.Controls.Add(this.label1);
      this.Name = "SelectARCK1eConfigurePage";
      this.Size = new System.Drawing.Size(1160, 684);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSelectAndSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picRoomCombineVolume)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picRoomCombine)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
