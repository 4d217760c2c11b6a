/*
 * Shows a wizard page where the user picks which zone parameter each of two knobs, A and B,
 * controls on a K1-style ARC module. The page keeps its own cloned ARCK1Configuration, and a
 * single ModularARCVolumeControl edits one knob at a time. Switching the radio button first writes
 * the control's Volume into the previously selected knob's slot, then loads the new knob's data
 * into the control. Setting ArcType picks which gang of the ModularArc holds the K1 insert and
 * sets the module's size. MenuData must be set before knob clicks or parameter changes, because
 * those paths use m_MenuData and k1Insert.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.ModularARCs
{
  using Belvirix.Mars.CommonLib;
  using Belvirix.Mars.ControllerWizard;
  using UtilityLibrary.Wizards;

  /// <summary>
  /// This page allows the user to select the volume control for each knob.
  /// </summary>
  public class SelectK1VolumesPage : WizardPageBase
  {
    #region Member Variables

    /// <summary>
    /// Width of the column that holds the module. The label and module are each centred in it as
    /// 160 minus half their width, so a 180-wide module sits at x = 70.
    /// </summary>
    private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;
    private ARCK1Configuration  m_MenuData = null;
    private eARCType            m_ArcType  = eARCType.ARCK1;
    /// <summary>
    /// Names the knob whose data is currently loaded in volumeControl. knob_Click relies on it
    /// still naming the previous knob after the radio buttons have already changed.
    /// </summary>
    private KnobType            selectedKnob = KnobType.KnobA;
    /// <summary>
    /// The K1 gang of modularArc, taken from the module by createInsert whenever ArcType is set.
    /// </summary>
    private ARCK1               k1Insert  = null;
    private int                 arcEx4eCount;
    #endregion

    #region Constructor
    /// <summary>
    /// Standard constructor.
    /// </summary>
    public SelectK1VolumesPage()
    {
      InitializeComponent();
      // Goes through the property rather than the field, so the module, label and insert are set
      // up. The designer starts the module as ARCSM.
      ArcType = eARCType.ARCK1;
      arcEx4eCount = 0;
    }
    #endregion
    #region Internal Methods

    public void setZoneData(Zones zoneData)
    {
      // The zones are offered to the volume control as continuous controls.
      volumeControl.setZoneData(zoneData, eZoneControlType.continuous);
    }

    private void createInsert()
    {
      if (m_ArcType == eARCType.ARCK1)
      {
        // A plain K1 has its knobs in gang 0. The as cast gives null if that gang is not an ARCK1.
        k1Insert = modularArc.getGangControl(0) as ARCK1;
      }
      else if (m_ArcType == eARCType.ARCSM)
      {
        // On ARCSM, gang 1 holds the knobs and gang 0 holds the switch module, whose tooltips are
        // turned off.
        k1Insert = modularArc.getGangControl(1) as ARCK1;
        ARCSW4 arcSw = modularArc.getGangControl(0) as ARCSW4;
        arcSw.TooltipsEnabled = false;
      }
    }
    /// <summary>
    /// Gets or sets the type of ARC shown on the page.  Setting it updates the
    /// displayed module, its label and the knob insert.
    /// </summary>
    [Browsable( false )]
    public eARCType ArcType
    {
      get { return m_ArcType; }
      set
      {
        m_ArcType = value;

        if (m_ArcType == eARCType.ARCK1)
        {
          modularArc.Gang1Covered = false;
          modularArc.ArcType      = m_ArcType;
          lblModularArc.Width     = modularArc.Width;
          lblModularArc.Text      = "ARC-K1e";
        }
        else if( m_ArcType == eARCType.ARCSM ) 
        {
          // ARCSM covers gang 1 and uncovers gang 2. K1 only uncovers gang 1.
          modularArc.Gang1Covered = true;
          modularArc.Gang2Covered = false;
          modularArc.ArcType      = m_ArcType;
          lblModularArc.Width     = modularArc.Width;
          lblModularArc.Text      = "ARC-SWK";

        }
        
        // Size is applied before the insert is fetched, so the gang controls match the new type.
        SetArcSize();
        createInsert();
        
      }
    }
    public void AdjustModuleAndLabelPosition()
    {
      lblModularArc.Location = new Point( HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - (lblModularArc.Size.Width / 2), lblModularArc.Location.Y );
      modularArc.Location    = new Point( HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - (modularArc.Size.Width / 2),    modularArc.Location.Y );
      
    }

    /// <summary>
    /// Menu data for both knobs.
    /// </summary>
    [Browsable( false )]
    public ARCK1Configuration MenuData
    {
      get 
      {
        // Saves the knob currently shown in the control first, so unsaved edits are included in
        // the returned data.
        UpdateMenuData( GetSelectedKnob() );
        return m_MenuData;
      }
      set
      {
        // Works on the copy returned by Clone, so the page's edits are kept apart from the object
        // that was passed in.
        m_MenuData = (ARCK1Configuration)value.Clone();

        // Every load resets the page to knob A and fills the control with knob A's data.
        knobA.Checked          = true;
        selectedKnob           = KnobType.KnobA;
        LoadVolumeControl( KnobType.KnobA );
        updateKnobRadioButtons();
        k1Insert.setTooltipData( m_MenuData.KnobA, m_MenuData.KnobB );
      }
    }
    public int ArcEx4eCount
    {
      get { return arcEx4eCount; }
      // Resizes the module for the new count, then covers the extra gangs, then re-centres the
      // module, since its width may have changed.
      set { arcEx4eCount = value;
        SetArcSize(); 
        CoverArcEx4eComponents();
        AdjustModuleAndLabelPosition();
      }
    }
    private void CoverArcEx4eComponents()
    {
      // A count from 1 to 4 covers gangs 2 through count + 1; for example, 2 covers gangs 2 and 3.
      // Any other value covers nothing, and no case uncovers a gang.
      switch ( ArcEx4eCount )
      {
          case 1: modularArc.Gang2Covered = true;
          break;
        case 2: modularArc.Gang2Covered = true;
          modularArc.Gang3Covered = true;
          break;
        case 3: modularArc.Gang2Covered = true;
          modularArc.Gang3Covered = true;
          modularArc.Gang4Covered = true;
          break;
        case 4: modularArc.Gang2Covered = true;
          modularArc.Gang3Covered = true;
          modularArc.Gang4Covered = true;
          modularArc.Gang5Covered = true;
          break;

      }
    }

    private void SetArcSize()
    {
      if( m_ArcType == eARCType.ARCK1 )
      {
        modularArc.ArcEx4eCount = arcEx4eCount;
      }
      else if( m_ArcType == eARCType.ARCSM )
      {
        // ARCSM ignores the extension count and uses a fixed 180 by 177 size.
        modularArc.ControlSize  = eControlSize.Standard;
        modularArc.Size         = new Size(180, 177);
      }
    }

    /// <summary>
    /// Updates the text for the knob radio buttons with the parameter in the volume control.
    /// </summary>
    private void updateKnobRadioButtons()
    {
      // Update the text of the knob radio buttons.
      string paramText = "";

      // For the checked knob, the text comes from the live control, because m_MenuData may not
      // hold its latest choice yet. The other knob's text comes from its stored label. An empty
      // result shows as "<Disabled>".
      if( knobA.Checked )
      {
        if (volumeControl.getControlParamText() != null)
            paramText = volumeControl.getControlParamText();
      }
      else
      {
        if( m_MenuData.KnobA.ControlParameter.Label != null )
          paramText = m_MenuData.KnobA.ControlParameter.Label;
      }

      if (paramText == "")
        paramText = "<Disabled>";

      knobA.Text = "Knob &A - " + paramText;

      paramText = "";

      if( knobB.Checked )
      {
        if (volumeControl.getControlParamText() != null)
            paramText = volumeControl.getControlParamText();
      }
      else
      {
        if( m_MenuData.KnobB.ControlParameter.Label != null )
          paramText = m_MenuData.KnobB.ControlParameter.Label;
      }

      if (paramText == "")
        paramText = "<Disabled>";

      knobB.Text = "&Knob B - " + paramText;

      // After relabelling, the visible knob's choice is saved and the insert's tooltips are
      // refreshed with both knobs.
      UpdateMenuData(GetSelectedKnob());
      k1Insert.setTooltipData(m_MenuData.KnobA, m_MenuData.KnobB);
    }

    /// <summary>
    /// Returns an enum value of the selected knob.
    /// </summary>
    /// <returns></returns>
    private KnobType GetSelectedKnob()
    {
      if( knobA.Checked ) return KnobType.KnobA;

      return KnobType.KnobB;
    }

    /// <summary>
    /// Updates the menu data according to the given knob.
    /// </summary>
    /// <param name="knob"></param>
    private void UpdateMenuData( KnobType knob )
    {
      switch( knob )
      {                                
        case KnobType.KnobA:
          m_MenuData.KnobA = volumeControl.Volume;                    
          break;
        case KnobType.KnobB:
          m_MenuData.KnobB = volumeControl.Volume;                  
          break;        
      }
    }

    /// <summary>
    /// Loads the volume control with the current menu data for the supplied knob.
    /// </summary>
    /// <param name="knob"></param>
    private void LoadVolumeControl( KnobType knob )
    {
      switch( knob )
      {
        case KnobType.KnobA:
          volumeControl.Volume = m_MenuData.KnobA;
          break;
        case KnobType.KnobB:
          volumeControl.Volume = m_MenuData.KnobB;
          break;
      }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Fires when the user clicks a knob radio button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void knob_Click(object sender, System.EventArgs e)
    {
      // Order matters here: save into the old knob before reading the new selection, otherwise the
      // shown data would overwrite the newly chosen knob.
      UpdateMenuData( selectedKnob );
      selectedKnob = GetSelectedKnob();
      LoadVolumeControl( selectedKnob );
      if (k1Insert != null)
      {
        if (selectedKnob == KnobType.KnobA)
          k1Insert.setCurrentKnob(K1Knob.KnobA);
        else
          k1Insert.setCurrentKnob(K1Knob.KnobB);
      }
      k1Insert.setTooltipData(m_MenuData.KnobA, m_MenuData.KnobB);
    }

    /// <summary>
    /// Fires when the volume control parameter is changed.
    /// </summary>
    /// <param name="zone">The new parameter.</param>
    private void volumeControl_ParameterChanged(Zone zone)
    {
      // Any parameter change relabels both radio buttons and saves the visible knob into the menu
      // data.
      updateKnobRadioButtons();
    }

    #endregion

    #region Component Designer generated code
    private System.ComponentModel.IContainer components;
    private ModularArc modularArc;
    private System.Windows.Forms.GroupBox dividingLine;
    private System.Windows.Forms.Label lblModularArc;
    private System.Windows.Forms.RadioButton knobB;
    private System.Windows.Forms.RadioButton knobA;
    private ModularARCVolumeControl volumeControl;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Only when disposing explicitly are the designer components released. Base cleanup runs in
      // both cases.
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ARCVolume arcVolume = new ARCVolume();
      Zone zone           = new Zone();

      this.modularArc = new ModularArc();
      this.dividingLine = new System.Windows.Forms.GroupBox();
      this.lblModularArc = new System.Windows.Forms.Label();
      this.knobB = new System.Windows.Forms.RadioButton();
      this.knobA = new System.Windows.Forms.RadioButton();
      this.volumeControl = new Belvirix.Mars.ModularARCs.ModularARCVolumeControl();
      this.SuspendLayout();
      // 
      // modularArc
      // 
      this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.ARCSM;
      this.modularArc.BackColor = System.Drawing.Color.Transparent;
      this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.Standard;
      this.modularArc.Gang1Covered = false;
      this.modularArc.Gang2Covered = false;
      this.modularArc.Location = new System.Drawing.Point(10, 50);
      this.modularArc.MouseEnabled = false;
      this.modularArc.Name = "modularArc";
      this.modularArc.Size = new System.Drawing.Size(300, 353);
      this.modularArc.TabIndex = 173;
      this.modularArc.TabStop = false;
      this.modularArc.TooltipsEnabled = true;
      // 
      // dividingLine
      // 
      this.dividingLine.BackColor = System.Drawing.Color.Transparent;
      this.dividingLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.dividingLine.Location = new System.Drawing.Point(321, 120);
      this.dividingLine.Name = "dividingLine";
      this.dividingLine.Size = new System.Drawing.Size(560, 2);
      this.dividingLine.TabIndex = 172;
      this.dividingLine.TabStop = false;
      // 
      // lblModularArc
      // 
      this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
      this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblModularArc.Location = new System.Drawing.Point(10, 23);
      this.lblModularArc.Name = "lblModularArc";
      this.lblModularArc.Size = new System.Drawing.Size(180, 24);
      this.lblModularArc.TabIndex = 171;
      this.lblModularArc.Text = "ARC-SWK";
      this.lblModularArc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // knobB
      // 
      this.knobB.AutoSize = true;
      this.knobB.BackColor = System.Drawing.Color.Transparent;
      this.knobB.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.knobB.Location = new System.Drawing.Point(321, 82);
      this.knobB.Name = "knobB";
      this.knobB.Size = new System.Drawing.Size(96, 28);
      this.knobB.TabIndex = 169;
      this.knobB.Text = "&Knob B";
      this.knobB.UseVisualStyleBackColor = false;
      this.knobB.Click += new System.EventHandler(this.knob_Click);
      // 
      // knobA
      // 
      this.knobA.AutoSize = true;
      this.knobA.BackColor = System.Drawing.Color.Transparent;
      this.knobA.Checked = true;
      this.knobA.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.knobA.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
      this.knobA.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.knobA.Location = new System.Drawing.Point(321, 42);
      this.knobA.Name = "knobA";
      this.knobA.Size = new System.Drawing.Size(97, 28);
      this.knobA.TabIndex = 168;
      this.knobA.TabStop = true;
      this.knobA.Text = "Knob &A";
      this.knobA.UseVisualStyleBackColor = true;
      this.knobA.Click += new System.EventHandler(this.knob_Click);
      // 
      // volumeControl
      // 
      this.volumeControl.BackColor = System.Drawing.Color.Transparent;
      this.volumeControl.Location = new System.Drawing.Point(327, 144);
      this.volumeControl.Name = "volumeControl";
      this.volumeControl.ParameterLabel = "&Parameter";
      this.volumeControl.ShowResolution = true;
      this.volumeControl.Size = new System.Drawing.Size(573, 322);
      this.volumeControl.TabIndex = 170;
      arcVolume.ControlParameter = zone;
      arcVolume.MenuName = "Volume";
      arcVolume.MenuType = Belvirix.Mars.CommonLib.ModARCMenuType.Volume;
      this.volumeControl.Volume = arcVolume;
      this.volumeControl.ParameterChanged += new Belvirix.Mars.ModularARCs.ModularARCVolumeControl.ParameterChangedHandler(this.volumeControl_ParameterChanged);
      // 
      // SelectK1VolumesPage
      // 
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.modularArc);
      this.Controls.Add(this.dividingLine);
      this.Controls.Add(this.lblModularArc);
      this.Controls.Add(this.knobB);
      this.Controls.Add(this.knobA);
      this.Controls.Add(this.volumeControl);
      this.Name = "SelectK1VolumesPage";
      this.Size = new System.Drawing.Size(1209, 1025);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
