/*
 * Runs a wizard page that assigns presets to the four buttons of one gang of a modular ARC
 * control, drawing the control beside eight preset lists: four on-presets and, in the same order,
 * four off-presets. Mic and MicPlus types also get an on and an off preset for the mic button. The
 * ArcType setter configures the drawing and takes the switch insert from the active gang.
 * ModularArcActiveGangIndex then moves between gangs, covering the others, relabelling the buttons
 * and deciding which check boxes apply. The MenuData and MenuData2 setters load preset objects
 * into the lists and push them to the inserts, and their getters rebuild the same objects from the
 * controls. ArcType has to be assigned before setPresetData and before either setter, and each
 * setter before its getter; delayRefesh stops the change handlers from writing back while the code
 * itself fills the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;


namespace Belvirix.Mars.ModularARCs
{
    /// <summary>
    /// Summary description for SelectSW4PresetPage.
    /// </summary>
    public class SelectSW4PresetPage : UtilityLibrary.Wizards.WizardPageBase
    {
        /// <summary>
        /// Width in pixels of the column holding the module drawing and its title; its half, 160,
        /// is the centre line that AdjustModuleAndLabelPosition uses.
        /// </summary>
        private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;

        /// <summary>
        /// Switch preset data being edited. It is assigned through MenuData and then written
        /// directly by Preset_Change and chkEnableOffPresets_CheckedChanged, so it stays in step
        /// with the lists between reads.
        /// </summary>
        private Belvirix.Mars.CommonLib.ARCSW4Preset m_MenuData;
        /// <summary>
        /// Mic button preset data, assigned through MenuData2 and refreshed from the mic lists on
        /// every MenuData2 read.
        /// </summary>
        private Belvirix.Mars.CommonLib.ARCMicPreset m_MenuData2;
        /// <summary>
        /// The eight preset lists in slot order: positions 0-3 are the on presets and 4-7 the off
        /// presets, and the position is also the slot index passed to SetPreset. It is filled in
        /// the constructor after InitializeComponent.
        /// </summary>
        private Belvirix.Mars.CommonLib.PresetComboBox[] itemCombos = new Belvirix.Mars.CommonLib.PresetComboBox[8];

        /// <summary>
        /// Switch control of the active gang. It receives the button parameters and the highlight
        /// for the list that has focus, and stays null until createInsert first runs on a gang that
        /// has switches.
        /// </summary>
        private Belvirix.Mars.ControllerWizard.ARCSW4 sw4Insert;
        /// <summary>
        /// Control of the second gang, set only for ARC_Mic and ARC_MicPlus and null for every
        /// other type.
        /// </summary>
        private Belvirix.Mars.ControllerWizard.ARC_Mic micInsert;

        private eARCType m_ArcType;
        /// <summary>
        /// True while the page itself is changing lists or check boxes, so the change and focus
        /// handlers return early instead of writing into the preset data or the inserts.
        /// </summary>
        private bool delayRefesh;

        /// <summary>
        /// One-based gang number, 1 to 5. createInsert subtracts one before asking modularArc for
        /// the gang control.
        /// </summary>
        private int modularArcActiveGangIndex = 1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblModularArc;
        private Belvirix.Mars.ControllerWizard.ModularArc modularArc;
        private Belvirix.Mars.CommonLib.PresetComboBox preset1;
        private System.Windows.Forms.Label lblButton4;
        private System.Windows.Forms.Label lblButton3;
        private System.Windows.Forms.Label lblButton2;
        private System.Windows.Forms.Label lblButton1;
        private Belvirix.Mars.CommonLib.PresetComboBox preset2;
        private Belvirix.Mars.CommonLib.PresetComboBox preset3;
        private Belvirix.Mars.CommonLib.PresetComboBox preset4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkEnableOffPresets;
        private System.Windows.Forms.GroupBox OnGroup;
        private System.Windows.Forms.Label lblOnPresetColumn;
        private System.Windows.Forms.GroupBox OffGroup;
        private Belvirix.Mars.CommonLib.PresetComboBox preset5;
        private Belvirix.Mars.CommonLib.PresetComboBox preset6;
        private System.Windows.Forms.Label label8;
        private Belvirix.Mars.CommonLib.PresetComboBox preset7;
        private System.Windows.Forms.Label label10;
        private Belvirix.Mars.CommonLib.PresetComboBox preset8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblOffPresetColumn;
        private Belvirix.Mars.CommonLib.PresetComboBox cboMicPresetOn;
        private System.Windows.Forms.Label lblPresetOnHelp;
        private Belvirix.Mars.CommonLib.PresetComboBox cboMicPresetOff;
        private System.Windows.Forms.Label lblPresetOffHelp;
        private System.Windows.Forms.Label lblMicButton;
        private System.Windows.Forms.CheckBox chkRadioButtonMode;
        private System.Windows.Forms.Label lblRadioButtonModeHelp;
        private System.Windows.Forms.Label lblEnableOffPresetsHelp;


        /// <summary>
        /// Builds the controls, collects the eight lists into itemCombos and applies the default
        /// check box rules. ArcType, the preset lists and the menu data still have to be assigned
        /// afterwards.
        /// </summary>
        public SelectSW4PresetPage()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Insert template control
            itemCombos[0] = preset1;
            itemCombos[1] = preset2;
            itemCombos[2] = preset3;
            itemCombos[3] = preset4;
            itemCombos[4] = preset5;
            itemCombos[5] = preset6;
            itemCombos[6] = preset7;
            itemCombos[7] = preset8;

            // Both boxes start unchecked, so this takes the default branch: Radio Button Mode
            // enabled, the column title set to "Presets", and the off group left disabled.
            setEnablement();
        }


        //***************************************************************************

        /// <summary>
        /// Attempts to setup the insert for the ARC-SW4e Template.
        /// </summary>
        private void createInsert()
        {
            // The first gang of an ARC-SW5-PTT,Hdpc has no switch insert.
            if( modularArc.ArcType == eARCType.Arc_SW5_PTT_Hdpc && modularArcActiveGangIndex == 1 )
            {
                // The first gang of this type holds no switch insert, so sw4Insert keeps whatever
                // it was last set to (null if never set).
                return;
            }

            // Setup the SW4 preset and display it.
            sw4Insert = (ControllerWizard.ARCSW4)modularArc.getGangControl(modularArcActiveGangIndex - 1);
            // The insert is always put in Radio mode, whatever chkRadioButtonMode shows; the check
            // box value is only carried into m_MenuData when MenuData is read.
            sw4Insert.SwitchMode = Mars.ControllerWizard.eSwitchMode.Radio;
        }

        /// <summary>
        /// Also called from the ArcType setter after any resize, so the centring uses the new
        /// widths.
        /// </summary>
        public void AdjustModuleAndLabelPosition()
        {
            // 160 is half of HORIZONTAL_SPACE_FOR_ARC_MODULE (320), so both controls are centred
            // in a 320-pixel column. For example, a 300-wide module gets x = 160 - 150 = 10, and a
            // 180-wide one gets x = 70.
            lblModularArc.Location = new Point(160 - (lblModularArc.Size.Width / 2), lblModularArc.Location.Y);
            // Only X changes; each control keeps its own Y.
            modularArc.Location    = new Point(160 - (modularArc.Size.Width / 2   ), modularArc.Location.Y   );
        }


        //***************************************************************************
        /// <summary>
        ///     Puts the Page back into its exit (normal) state
        /// </summary>
        public void ResetModularArcActiveGangIndex()
        {
            // Sets the field directly instead of the property, so createInsert and the check box
            // enablement are not re-run. Only the covering and the button labels are reset.
            modularArcActiveGangIndex = 1;
            CoverArcEx4eComponents();
        }

        //***************************************************************************
        /// <summary>
        /// Enables or disables the preset check boxes and their help labels.
        /// </summary>
        private void SetPresetCheckBoxexAndLabelsEnableValue(bool bEnable)
        {
            chkRadioButtonMode.Enabled = bEnable;
            lblRadioButtonModeHelp.Enabled = bEnable;
            chkEnableOffPresets.Enabled = bEnable;
            lblEnableOffPresetsHelp.Enabled = bEnable;
        }

        //***************************************************************************
        /// <summary>
        /// Determine whether the preset check boxes should be enabled based on arc type.  
        /// ARC-SW4e Gang 1 and ARC-SW5-PTT,Hdpc Gang 2 can have preset check boxes enabled.
        /// </summary>
        private void DetermineWhetherPresetCheckBoxesShouldBeEnabled()
        {
            // Only these gangs carry the switch buttons, so only they get the radio and off-preset
            // options. Other gangs disable both boxes but keep their Checked values.
            if( (ArcType == eARCType.Arc_SW5_PTT_Hdpc   && (modularArcActiveGangIndex == 2)) ||
                (ArcType == eARCType.ARC_SW4e           &&  modularArcActiveGangIndex == 1 ))
            {
                SetPresetCheckBoxexAndLabelsEnableValue(true);
                // Enabling both boxes above breaks their mutual exclusion, so setEnablement
                // re-applies it. Without this a checked Radio Button Mode would leave Enable Off
                // Presets enabled.
                setEnablement();
                return;
            }
            SetPresetCheckBoxexAndLabelsEnableValue(false);
        }

        //***************************************************************************
        /// <summary>
        /// Whenever the mouse mvoes across different ganged components, the top
        /// ganged components are covered so as not to block the bottom ganged 
        /// component that the user wants to access
        /// </summary>
        private void CoverArcEx4eComponents()
        {
            // Exactly one gang stays uncovered for indexes 1 to 5. Any other index leaves the
            // covering unchanged, but the labels are still updated.
            switch (ModularArcActiveGangIndex)
            {
                case 1:
                    modularArc.Gang1Covered = false;
                    modularArc.Gang2Covered = true;
                    modularArc.Gang3Covered = true;
                    modularArc.Gang4Covered = true;
                    modularArc.Gang5Covered = true;
                    break;
                case 2:
                    modularArc.Gang1Covered = true;
                    modularArc.Gang2Covered = false;
                    modularArc.Gang3Covered = true;
                        modularArc.Gang4Covered = true;
                        modularArc.Gang5Covered = true;
                    break;
                case 3:
                    modularArc.Gang1Covered = true;
                    modularArc.Gang2Covered = true;
                    modularArc.Gang3Covered = false;
                        modularArc.Gang4Covered = true;
                        modularArc.Gang5Covered = true;
                    break;
                case 4:
                    modularArc.Gang1Covered = true;
                    modularArc.Gang2Covered = true;
                    modularArc.Gang3Covered = true;
                        modularArc.Gang4Covered = false;
                        modularArc.Gang5Covered = true;
                    break;
                case 5:
                    modularArc.Gang1Covered = true;
                    modularArc.Gang2Covered = true;
                    modularArc.Gang3Covered = true;
                    modularArc.Gang4Covered = true;
                        modularArc.Gang5Covered = false;
                    break;
            }

            // Runs for every index, including ones outside 1 to 5, where UpdateButtonLabels
            // matches no case and the texts stay as they were.
            UpdateButtonLabels();
        }

        /// <summary>
        /// Sets the texts of the four button labels to the numbers of the buttons on the active
        /// gang, based on modularArc.ArcType.
        /// </summary>
        private void UpdateButtonLabels()
        {
            // There are four labels per gang. For ARC_SW4e, gang n shows buttons 4(n-1)+1 to 4n
            // (gang 3 gives 9-12). Arc_SW5_PTT_Hdpc has no switches on gang 1, so its numbering
            // starts one gang later (gang 3 gives 5-8). The '&' marks the mnemonic character.
            switch (modularArcActiveGangIndex)
            {
                // Gang 1 of Arc_SW5_PTT_Hdpc has no switches, so for that type the labels keep
                // whatever text they had before.
                case 1:
                    if (modularArc.ArcType == eARCType.ARC_SW4e)
                    {
                        lblButton1.Text = "Button &1:";
                        lblButton2.Text = "Button &2:";
                        lblButton3.Text = "Button &3:";
                        lblButton4.Text = "Button &4:";
                    }
                    break;
                case 2:
                    if (modularArc.ArcType == eARCType.ARC_SW4e)
                    {
                        lblButton1.Text = "Button &5:";
                        lblButton2.Text = "Button &6:";
                        lblButton3.Text = "Button &7:";
                        lblButton4.Text = "Button &8:";
                    }
                    else if (modularArc.ArcType == eARCType.Arc_SW5_PTT_Hdpc)
                    {
                        lblButton1.Text = "Button &1:";
                        lblButton2.Text = "Button &2:";
                        lblButton3.Text = "Button &3:";
                        lblButton4.Text = "Button &4:";
                    }
                    break;
                case 3:
                    if (modularArc.ArcType == eARCType.ARC_SW4e)
                    {
                        lblButton1.Text = "Button &9:";
                        lblButton2.Text = "Button &10:";
                        lblButton3.Text = "Button &11:";
                        lblButton4.Text = "Button &12:";
                    }
                    else if (modularArc.ArcType == eARCType.Arc_SW5_PTT_Hdpc)
                    {
                        lblButton1.Text = "Button &5:";
                        lblButton2.Text = "Button &6:";
                        lblButton3.Text = "Button &7:";
                        lblButton4.Text = "Button &8:";
                    }
                    break;
                case 4:
                    if (modularArc.ArcType == eARCType.ARC_SW4e)
                    {
                        lblButton1.Text = "Button &13:";
                        lblButton2.Text = "Button &14:";
                        lblButton3.Text = "Button &15:";
                        lblButton4.Text = "Button &16:";
                    }
                    else if (modularArc.ArcType == eARCType.Arc_SW5_PTT_Hdpc)
                    {
                        lblButton1.Text = "Button &9:";
                        lblButton2.Text = "Button &10:";
                        lblButton3.Text = "Button &11:";
                        lblButton4.Text = "Button &12:";
                    }
                    break;
                case 5:
               
                    // Gang 5 uses the shifted numbering for every type, which matches
                    // Arc_SW5_PTT_Hdpc (4 x (5-2) + 1 = 13).
                    lblButton1.Text = "Button &13:";
                    lblButton2.Text = "Button &14:";
                    lblButton3.Text = "Button &15:";
                    lblButton4.Text = "Button &16:";                  
                    break;

            }
        }

        //***************************************************************************
        [Browsable(false)]
        public eARCType ArcType
        {
            get { return m_ArcType; }
            // Reconfigures the drawing for the new type, re-centres it and, for Mic types, shows
            // the mic lists and takes the mic insert. Assigning a type uses the current
            // ArcEx4eCount and active gang.
            set
            {
                // If the description is not null, replace five with four.
                if (Description != null)
                {
                    // Undoes a "four" to "five" change made by an earlier Mic or MicPlus
                    // assignment, so that switching types back and forth leaves the description
                    // consistent. The Mic branch below re-applies the change.
                    Description = Description.Replace("five", "four");
                }

                // Set the ARC Type in the modular ARC control.
                // Special case the Modular ARC-SW4e, as we will need to set various
                // parameters in the components of the control.
                m_ArcType = value;
                // Only ARC_SW4e and Arc_SW5_PTT_Hdpc pass ArcEx4eCount to the drawing; the other
                // types are drawn at a fixed size.
                if (m_ArcType == eARCType.ARC_SW4e)
                {
                    modularArc.ArcType = m_ArcType;

                    // Set the value for the number of ganged controls that should be displayed.
                    modularArc.ArcEx4eCount = ArcEx4eCount;

                    // Set the string for the ARC Type label.
                    lblModularArc.Text = Belvirix.Mars.CommonLib.Controller.getModularARCToString(m_ArcType);
                }
                else if (m_ArcType == eARCType.SWK
                    || m_ArcType == eARCType.ARC_Mic
                    || m_ArcType == eARCType.ARC_MicPlus)
                {
                    // Standard size with two gangs, gang 1 shown and gang 2 covered. SWK keeps
                    // gang 2 covered, while the Mic branch below uncovers it.
                    modularArc.ControlSize = eControlSize.Standard;
                    modularArc.Gang1Covered = false;
                    modularArc.Gang2Covered = true;
                    modularArc.ArcType = m_ArcType;

                    // tricky, tricky!!
                    modularArc.Size = new Size(180, 177);
                    // Giving the title the module's width means the centring puts both on the same
                    // centre line: 160 - 180 / 2 = 70 for each.
                    lblModularArc.Width = modularArc.Width;


                    // Set the string for the ARC Type label.
                    lblModularArc.Text = Belvirix.Mars.CommonLib.Controller.getModularARCToString(m_ArcType);
                }
                else if (m_ArcType == eARCType.Arc_SW5_PTT_Hdpc)
                {
                    modularArc.ArcType = m_ArcType;

                    // Set the value for the number of ganged controls that should be displayed.
                    modularArc.ArcEx4eCount = ArcEx4eCount;

                    // Set the string for the ARC Type label.
                    lblModularArc.Text = Belvirix.Mars.CommonLib.Controller.getModularARCToString(m_ArcType);
                }
                
                // Uses the current modularArcActiveGangIndex, so a new type is shown on whichever
                // gang was last active.
                createInsert();

                // Runs after the size changes above, so a 180-wide module is placed at x = 70.
                AdjustModuleAndLabelPosition();

                if ((m_ArcType == eARCType.ARC_Mic) || (m_ArcType == eARCType.ARC_MicPlus))
                {
                    // Only increase the size of the on/off group boxes once even if the user switch different arc
                    if (!controlsMoved)
                    {
                        // The flag is never cleared, so the 60-pixel growth happens at most once.
                        // Switching to a non-Mic type afterwards does not shrink the groups.
                        controlsMoved = true;
                        // The mic lists sit at y 279 inside each group, below the designer height
                        // of 274. Growing to 334 makes room for the list and for its help label,
                        // which ends at 314 + 19 = 333.
                        OnGroup.Height += 60;
                        OffGroup.Height += 60;
                    }

                    // Only when we have Mic or Mic+ Arc Type
                    if (Description != null)
                    {
                        Description = Description.Replace("four", "five");
                    }
    
                    // Shows the mic row. The mic help labels stay hidden.
                    lblMicButton.Visible = true;
                    cboMicPresetOn.Visible = true;
                    cboMicPresetOff.Visible = true;

                    // Uncovers the mic gang, which the Mic branch above covered.
                    modularArc.Gang2Covered = false;

                    // create the mic insert button
                    micInsert = (ControllerWizard.ARC_Mic)modularArc.getGangControl(1);
                }   
            }
        }

        /// <summary>
        /// Set the first time a Mic type is assigned and never cleared.
        /// </summary>
        private bool controlsMoved = false;

        //***************************************************************************
        internal void setPresetData(Presets presets)
        {         
            // Suppresses Preset_Change and MicPresetChange while the lists are refilled, so that
            // reloading does not write into m_MenuData or m_MenuData2.
            delayRefesh = true;
            // All eight switch lists are reloaded, whatever the ARC type.
            for (int i = 0; i < itemCombos.Length; i++)
            {
                // Each list gets the same preset collection, filtered to the local preset set.
                itemCombos[i].loadFilteredPresets(presets, PresetListScopeMask.All, PresetListSetMask.LocalPresetSet);
            }

            // The mic lists are filled only for Mic and MicPlus, so ArcType has to be assigned
            // before this call for them to be populated.
            if (m_ArcType == eARCType.ARC_Mic || m_ArcType == eARCType.ARC_MicPlus)
            {
                // Filled only here, so these two lists stay empty for the other types.
                cboMicPresetOn.loadFilteredPresets(presets, PresetListScopeMask.All, PresetListSetMask.LocalPresetSet);
                cboMicPresetOff.loadFilteredPresets(presets, PresetListScopeMask.All, PresetListSetMask.LocalPresetSet);
            }
            // Any selection change made while reloading has now passed without touching the preset
            // data or the inserts.
            delayRefesh = false;
        }

        //***************************************************************************
        public int ModularArcActiveGangIndex
        {
            get
            {
                return modularArcActiveGangIndex;
            }
            // Accepts any value; only 1 to 5 match a gang in the covering and label code.
            set
            {
                // Order matters: covering also refreshes the labels, the insert is then taken from
                // the new gang, and the check box enablement is decided last.
                modularArcActiveGangIndex = value;
                CoverArcEx4eComponents();
                createInsert();

                DetermineWhetherPresetCheckBoxesShouldBeEnabled();
            }
        }


        //***************************************************************************
        public int ArcEx4eCount
        {
            get
            {
                return arcEx4eCount;
            }
            // Plain storage. ArcType copies the value into modularArc, so a change only takes
            // effect the next time ArcType is assigned.
            set
            {
                arcEx4eCount = value;

            }
        }

        private int arcEx4eCount = 0;
        //***************************************************************************
        private const int K1E_FIRST_EX4E_INDEX = 2;
        /// <summary>
        /// Evaluates to 2 - 1 = 1.
        /// </summary>
        private const int SW4E_FIRST_EX4E_INDEX = K1E_FIRST_EX4E_INDEX - 1;

        //***************************************************************************
        [Browsable(false)]
        public ARCSW4Preset MenuData
        {
            get
            {
                // Rebuilds m_MenuData from the controls on every read. This means MenuData must
                // have been assigned first, or the read throws NullReferenceException.
                m_MenuData.EnableOffPresets = this.chkEnableOffPresets.Checked;
                m_MenuData.EnableRadioButtonMode = this.chkRadioButtonMode.Checked;

                // Each pass handles one physical button and its on and off slots.
                for (int i = 0; i < 4; i++)
                {
                    // itemCombos 0-3 are the on presets and 4-7 are the off presets for the same
                    // four buttons. For example, index 1 pairs with index 5.
                    int index1 = i;
                    int index2 = i + 4;
                    // A selection that is not a Preset, or no selection at all, becomes null
                    // through the as-cast and is stored as null.
                    Preset p = this.itemCombos[index1].SelectedItem as Preset;
                    m_MenuData.SetPreset(p, index1);
                    p = this.itemCombos[index2].SelectedItem as Preset;
                    // The off slot keeps its selection only while off presets are enabled;
                    // otherwise null is written, so a disabled off column never reaches the data.
                    if (m_MenuData.EnableOffPresets)
                        m_MenuData.SetPreset(p, index2);
                    else
                        m_MenuData.SetPreset(null, index2);
                }
                // Returns the same instance the caller assigned, now updated from the controls.
                return m_MenuData;
            }
            set
            {
                m_MenuData = value;
                // LoadControls runs before the insert is updated, so the insert receives the
                // restored data. clearButtons then drops any highlight left from the previous
                // gang.
                LoadControls();

                // sw4Insert has to be non-null here. ArcType sets it through createInsert, except
                // on gang 1 of Arc_SW5_PTT_Hdpc.
                sw4Insert.setButtonParams(m_MenuData);
                sw4Insert.clearButtons();
            }
        }

        //***************************************************************************
        [Browsable(false)]
        public ARCMicPreset MenuData2
        {
            // Like MenuData, this rebuilds the stored object from the controls and throws if
            // MenuData2 was never assigned.
            get
            {
                // The mic uses the same off-preset box as the switches, so both are enabled or
                // disabled together.
                m_MenuData2.EnableOffPresets = this.chkEnableOffPresets.Checked;

                Preset p0 = this.cboMicPresetOn.getSelectedPreset();
                m_MenuData2.OnPreset = p0;
                // Shares chkEnableOffPresets with the switch presets. When it is unchecked,
                // OffPreset is always null.
                if (m_MenuData2.EnableOffPresets)
                {
                    Preset p1 = this.cboMicPresetOff.getSelectedPreset();
                    m_MenuData2.OffPreset = p1;
                }
                else
                    m_MenuData2.OffPreset = null;
               
                return m_MenuData2;
            }
            set
            {
                m_MenuData2 = value;
                // Without this, MicPresetChange would fire after the on list was selected and read
                // MenuData2. That getter would overwrite OffPreset with the off list's old
                // selection before the next line restores it.
                delayRefesh = true;
                this.cboMicPresetOn.selectPreset(m_MenuData2.OnPreset);
                this.cboMicPresetOff.selectPreset(m_MenuData2.OffPreset);
                delayRefesh = false;
                // Clears the mic highlight before loading new parameters.
                micInsert.ButtonState = false;
                // micInsert is only set when ArcType is ARC_Mic or ARC_MicPlus, so one of those
                // types has to be assigned before this setter.
                micInsert.setButtonParam(m_MenuData2);
            }
        }

        //***************************************************************************
        private void setEnablement()
        {
            // Off presets and radio button mode are mutually exclusive. Checking one disables the
            // other, and checking Enable Off Presets also unchecks Radio Button Mode.
            OffGroup.Enabled = this.chkEnableOffPresets.Checked;
            lblOffPresetColumn.Enabled = this.chkEnableOffPresets.Checked;
            // If Enable Off Presets is chckd,  Radio Button Mode is dis-abled indicating that
            // user can only ue Latching Mode
            if (chkEnableOffPresets.Checked == true)
            {

                this.lblOnPresetColumn.Text = "On Presets";
                lblRadioButtonModeHelp.Text = "Radio Button Mode is not compatible with Off Presets.";
                // Disabled first, so the user cannot check radio mode while off presets are on.
                chkRadioButtonMode.Enabled = false;
                // Unchecking here raises chkRadioButtonMode_CheckedChanged and re-enters this
                // method. The second pass finds the same state and changes nothing further.
                chkRadioButtonMode.Checked = false;
            }
            // default. Radio Button Mode is enabled whether or not firmware version is adequate
            else
            {
                lblRadioButtonModeHelp.Text = "Button LEDs light up when their preset is the last recalled preset.  Please make sure your ARC firmware is upgraded to v1.26 or later.";
                this.chkRadioButtonMode.Enabled = true;
                this.lblOnPresetColumn.Text = "Presets";
            }

            // The off-preset help is shown only while radio mode is checked, to explain why its
            // box is disabled.
            this.lblEnableOffPresetsHelp.Visible = chkRadioButtonMode.Checked;
            // The other direction of the exclusion: radio mode checked disables Enable Off
            // Presets.
            this.chkEnableOffPresets.Enabled = !chkRadioButtonMode.Checked;
        }
 
     
        //***************************************************************************
        private void LoadControls()
        {
            // Suppresses Preset_Change while the stored selections are restored, so restoring does
            // not write the same values back into m_MenuData.
            delayRefesh = true;

            // Slot order matches itemCombos: on presets first, then off presets.
            Presets presets = m_MenuData.PresetItems;

            // Expects at most eight presets, one per combo. A larger count would run past
            // itemCombos and throw IndexOutOfRangeException.
            for (int i = 0; i < presets.Count; i++)
                itemCombos[i].selectPreset(presets[i]);

            // Off presets are restored before radio mode. If the data has both set, setEnablement
            // unchecks radio mode, so off presets wins.
            chkEnableOffPresets.Checked = m_MenuData.EnableOffPresets;
            // setEnablement still runs for each box through the CheckedChanged handlers, so the
            // enablement follows the loaded values.
            chkRadioButtonMode.Checked = m_MenuData.EnableRadioButtonMode;

            delayRefesh = false;
        }

        //***************************************************************************
        private void chkEnableOffPresets_CheckedChanged(object sender, EventArgs e)
        {
            // Enablement follows the box even while loading, but the data and the insert are
            // updated only for user changes.
            setEnablement();
            if (!delayRefesh)
            {
                this.m_MenuData.EnableOffPresets = chkEnableOffPresets.Checked;
                // Pushes the change to the drawing so its buttons reflect the new off-preset
                // setting straight away.
                sw4Insert.setButtonParams(m_MenuData);
            }
        }

        //***************************************************************************
        private void chkRadioButtonMode_CheckedChanged(object sender, EventArgs e)
        {
            // Radio mode changes are not written to m_MenuData here; the MenuData getter picks
            // them up on its next read.
            setEnablement();
        }


        //***************************************************************************
        private void Preset_Change(object sender, EventArgs e)
        {
            if (delayRefesh)
                return;

            // The cast holds because this handler is attached only to the eight switch lists.
            Belvirix.Mars.CommonLib.PresetComboBox cbo = (Belvirix.Mars.CommonLib.PresetComboBox)sender;
            Preset p = cbo.SelectedItem as Preset;
            
            // The array position doubles as the preset slot: 0-3 are on slots and 4-7 are off
            // slots. Off slots written here are nulled by the MenuData getter if off presets are
            // disabled.
            m_MenuData.SetPreset(p, getComboBoxIndex(cbo));
            // Sends the whole data set again so the drawing shows the new preset on the matching
            // button.
            sw4Insert.setButtonParams(m_MenuData);
        }

        //***************************************************************************
        private void MicPresetChange(object sender, EventArgs e)
        {
            if (delayRefesh)
                return;

            // Reading MenuData2 first refreshes the on preset, the off preset and the off-preset
            // flag from the controls, so the insert gets current values.
            micInsert.setButtonParam(MenuData2);
        }

        //***************************************************************************
        // Get the index into the combo box array from the combo box object index
        private int getComboBoxIndex(Belvirix.Mars.CommonLib.PresetComboBox cbo)
        {
            for (int i = 0; i < itemCombos.Length; i++)
            {
                // Equals on a control compares references, so this finds the exact list that
                // raised the event.
                if (itemCombos[i].Equals(cbo))
                    return i;
            }
            // -1 means the list is not one of the eight.
            return -1;
        }

        //***************************************************************************
        private void Preset_Focus(object sender, EventArgs e)
        {
            if (delayRefesh)
                return;

            // micInsert is only set for Mic and MicPlus types, so it is null for the others.
            if (this.micInsert != null)
            {
                // Clears the mic highlight so only the switch button tied to the focused list
                // stands out.
                this.micInsert.ButtonState = false;
            }

            for (int i = 0; i < itemCombos.Length; i++)
            {
                if (sender == itemCombos[i])
                {
                    // Maps both the on and the off combo to the same physical button 1 to 4. For
                    // example, index 6 (preset7) lights button 3.
                    int j = (i % 4) + 1;
                    // setButtonState is called with the one-based button number, 1 to 4.
                    sw4Insert.setButtonState(j, true);
                }
            }
        }
        //***************************************************************************
        private void micList_Focus(object sender, EventArgs e)
        {
            if (delayRefesh)
                return;

            // The mic lists are only made visible for Mic and MicPlus, where micInsert has been
            // set. This handler moves the highlight from the switch buttons to the mic button.
            sw4Insert.clearButtons();
            // Highlights the mic button on the drawing while either mic list has focus.
            this.micInsert.ButtonState = true;
        }

        //***************************************************************************
        private void label2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Writes whether Alt is held to the console. The designer attaches this handler to
            // lblButton1.
            System.Console.WriteLine("label2_PreviewKeyDown={0}", e.Alt.ToString());
        }

        //***************************************************************************
        protected override void Dispose( bool disposing )
        {
            // Contained components are disposed only on an explicit Dispose call, not during
            // finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs so the base page releases its own resources.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSW4PresetPage));
            this.lblModularArc = new System.Windows.Forms.Label();
            this.lblButton4 = new System.Windows.Forms.Label();
            this.lblButton3 = new System.Windows.Forms.Label();
            this.lblButton2 = new System.Windows.Forms.Label();
            this.lblButton1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkEnableOffPresets = new System.Windows.Forms.CheckBox();
            this.OnGroup = new System.Windows.Forms.GroupBox();
            this.cboMicPresetOn = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPresetOnHelp = new System.Windows.Forms.Label();
            this.preset1 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.preset2 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.preset3 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.preset4 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblOnPresetColumn = new System.Windows.Forms.Label();
            this.OffGroup = new System.Windows.Forms.GroupBox();
            this.cboMicPresetOff = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPresetOffHelp = new System.Windows.Forms.Label();
            this.preset5 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.preset6 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.preset7 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.preset8 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblOffPresetColumn = new System.Windows.Forms.Label();
            this.lblMicButton = new System.Windows.Forms.Label();
            this.chkRadioButtonMode = new System.Windows.Forms.CheckBox();
            this.lblRadioButtonModeHelp = new System.Windows.Forms.Label();
            this.lblEnableOffPresetsHelp = new System.Windows.Forms.Label();
            this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
            this.OnGroup.SuspendLayout();
            this.OffGroup.SuspendLayout();
            this.SuspendLayout();

            // 
            // lblModularArc
            // 
            this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
            this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblModularArc.Location = new System.Drawing.Point(10, 23);
            this.lblModularArc.Name = "lblModularArc";
            this.lblModularArc.Size = new System.Drawing.Size(218, 24);
            this.lblModularArc.TabIndex = 0;
            this.lblModularArc.Text = "ARC-SW4e";
            this.lblModularArc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblButton4
            // 
            this.lblButton4.AutoSize = true;
            this.lblButton4.BackColor = System.Drawing.Color.Transparent;
            this.lblButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblButton4.Location = new System.Drawing.Point(335, 258);
            this.lblButton4.Name = "lblButton4";
            this.lblButton4.Size = new System.Drawing.Size(92, 24);
            this.lblButton4.TabIndex = 7;
            this.lblButton4.Tag = "MainControls";
            this.lblButton4.Text = "Button 4:";
            // 
            // lblButton3
            // 
            this.lblButton3.AutoSize = true;
            this.lblButton3.BackColor = System.Drawing.Color.Transparent;
            this.lblButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblButton3.Location = new System.Drawing.Point(335, 191);
            this.lblButton3.Name = "lblButton3";
            this.lblButton3.Size = new System.Drawing.Size(92, 24);
            this.lblButton3.TabIndex = 6;
            this.lblButton3.Tag = "MainControls";
            this.lblButton3.Text = "Button 3:";
            // 
            // lblButton2
            // 
            this.lblButton2.AutoSize = true;
            this.lblButton2.BackColor = System.Drawing.Color.Transparent;
            this.lblButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblButton2.Location = new System.Drawing.Point(335, 124);
            this.lblButton2.Name = "lblButton2";
            this.lblButton2.Size = new System.Drawing.Size(92, 24);
            this.lblButton2.TabIndex = 5;
            this.lblButton2.Tag = "MainControls";
            this.lblButton2.Text = "Button 2:";
            // 
            // lblButton1
            // 
            this.lblButton1.AutoSize = true;
            this.lblButton1.BackColor = System.Drawing.Color.Transparent;
            this.lblButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblButton1.Location = new System.Drawing.Point(335, 57);
            this.lblButton1.Name = "lblButton1";
            this.lblButton1.Size = new System.Drawing.Size(92, 24);
            this.lblButton1.TabIndex = 4;
            this.lblButton1.Tag = "MainControls";
            this.lblButton1.Text = "Button 1:";
            this.lblButton1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.label2_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 19);
            this.label3.TabIndex = 1;
            this.label3.Text = "Select the preset to be recalled.";
            this.label3.UseMnemonic = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 19);
            this.label1.TabIndex = 7;
            this.label1.Text = "Select the preset to be recalled.";
            this.label1.UseMnemonic = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 19);
            this.label4.TabIndex = 5;
            this.label4.Text = "Select the preset to be recalled.";
            this.label4.UseMnemonic = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(6, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(189, 19);
            this.label5.TabIndex = 3;
            this.label5.Text = "Select the preset to be recalled.";
            this.label5.UseMnemonic = false;
            // 
            // chkEnableOffPresets
            // 
            this.chkEnableOffPresets.AutoSize = true;
            this.chkEnableOffPresets.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableOffPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkEnableOffPresets.Location = new Point(679, 390);
            this.chkEnableOffPresets.Name = "chkEnableOffPresets";
            this.chkEnableOffPresets.Size = new System.Drawing.Size(202, 28);
            this.chkEnableOffPresets.TabIndex = 9;
            this.chkEnableOffPresets.Tag = "";
            this.chkEnableOffPresets.Text = "&Enable Off Presets";
            this.chkEnableOffPresets.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkEnableOffPresets.UseVisualStyleBackColor = false;
            this.chkEnableOffPresets.CheckedChanged += new System.EventHandler(this.chkEnableOffPresets_CheckedChanged);
            // 
            // OnGroup
            // 
            this.OnGroup.BackColor = System.Drawing.Color.Transparent;
            this.OnGroup.Controls.Add(this.cboMicPresetOn);
            this.OnGroup.Controls.Add(this.lblPresetOnHelp);
            this.OnGroup.Controls.Add(this.preset1);
            this.OnGroup.Controls.Add(this.preset2);
            this.OnGroup.Controls.Add(this.label5);
            this.OnGroup.Controls.Add(this.preset3);
            this.OnGroup.Controls.Add(this.label4);
            this.OnGroup.Controls.Add(this.preset4);
            this.OnGroup.Controls.Add(this.label1);
            this.OnGroup.Controls.Add(this.label3);
            this.OnGroup.Location = new System.Drawing.Point(433, 43);
            this.OnGroup.Name = "OnGroup";
            this.OnGroup.Size = new System.Drawing.Size(181, 274);
            this.OnGroup.TabIndex = 0;
            this.OnGroup.TabStop = false;
            this.OnGroup.Tag = "MainControls";
            // 
            // cboMicPresetOn
            // 
            this.cboMicPresetOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMicPresetOn.FirstItemText = "<Disabled>";
            this.cboMicPresetOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboMicPresetOn.FormattingEnabled = true;
            this.cboMicPresetOn.Location = new System.Drawing.Point(8, 279);
            this.cboMicPresetOn.Name = "cboMicPresetOn";
            this.cboMicPresetOn.Size = new System.Drawing.Size(216, 28);
            this.cboMicPresetOn.TabIndex = 8;
            this.cboMicPresetOn.Visible = false;
            this.cboMicPresetOn.SelectedIndexChanged += new System.EventHandler(MicPresetChange);
            this.cboMicPresetOn.Enter += new System.EventHandler(this.micList_Focus);
            // 
            // lblPresetOnHelp
            // 
            this.lblPresetOnHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblPresetOnHelp.Location = new System.Drawing.Point(8, 314);
            this.lblPresetOnHelp.Name = "lblPresetOnHelp";
            this.lblPresetOnHelp.Size = new System.Drawing.Size(189, 19);
            this.lblPresetOnHelp.TabIndex = 9;
            this.lblPresetOnHelp.Text = "Select the preset to be recalled.";
            this.lblPresetOnHelp.UseMnemonic = false;
            this.lblPresetOnHelp.Visible = false;
            // 
            // preset1
            // 
            this.preset1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preset1.FirstItemText = "<Disabled>";
            this.preset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.preset1.FormattingEnabled = true;
            this.preset1.Location = new System.Drawing.Point(6, 11);
            this.preset1.Name = "preset1";
            this.preset1.Size = new System.Drawing.Size(168, 28);
            this.preset1.TabIndex = 0;
            this.preset1.SelectedIndexChanged += new System.EventHandler(this.Preset_Change);
            this.preset1.Enter += new System.EventHandler(this.Preset_Focus);
            // 
            // preset2
            // 
            this.preset2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preset2.FirstItemText = "<Disabled>";
            this.preset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.preset2.FormattingEnabled = true;
            this.preset2.Location = new System.Drawing.Point(6, 78);
            this.preset2.Name = "preset2";
            this.preset2.Size = new System.Drawing.Size(168, 28);
            this.preset2.TabIndex = 2;
            this.preset2.Enter += new System.EventHandler(this.Preset_Focus);
            this.preset2.SelectedValueChanged += new System.EventHandler(this.Preset_Change);
            // 
            // preset3
            // 
            this.preset3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preset3.FirstItemText = "<Disabled>";
            this.preset3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.preset3.FormattingEnabled = true;
            this.preset3.Location = new System.Drawing.Point(6, 145);
            this.preset3.Name = "preset3";
            this.preset3.Size = new System.Drawing.Size(168, 28);
            this.preset3.TabIndex = 4;
            this.preset3.Enter += new System.EventHandler(this.Preset_Focus);
            this.preset3.SelectedValueChanged += new System.EventHandler(this.Preset_Change);
            // 
            // preset4
            // 
            this.preset4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preset4.FirstItemText = "<Disabled>";
            this.preset4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.preset4.FormattingEnabled = true;
            this.preset4.Location = new System.Drawing.Point(6, 212);
            this.preset4.Name = "preset4";
            this.preset4.Size = new System.Drawing.Size(168, 28);
            this.preset4.TabIndex = 6;
            this.preset4.Enter += new System.EventHandler(this.Preset_Focus);
            this.preset4.SelectedValueChanged += new System.EventHandler(this.Preset_Change);
            // 
            // lblOnPresetColumn
            // 
            this.lblOnPresetColumn.BackColor = System.Drawing.Color.Transparent;
            this.lblOnPresetColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOnPresetColumn.Location = new System.Drawing.Point(433, 21);
            this.lblOnPresetColumn.Name = "lblOnPresetColumn";
            this.lblOnPresetColumn.Size = new System.Drawing.Size(181, 24);
            this.lblOnPresetColumn.TabIndex = 2;
            this.lblOnPresetColumn.Tag = "MainControls";
            this.lblOnPresetColumn.Text = "Presets";
            this.lblOnPresetColumn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OffGroup
            // 
            this.OffGroup.BackColor = System.Drawing.Color.Transparent;
            this.OffGroup.Controls.Add(this.cboMicPresetOff);
            this.OffGroup.Controls.Add(this.lblPresetOffHelp);
            this.OffGroup.Controls.Add(this.preset5);
            this.OffGroup.Controls.Add(this.preset6);
            this.OffGroup.Controls.Add(this.label8);
            this.OffGroup.Controls.Add(this.preset7);
            this.OffGroup.Controls.Add(this.label10);
            this.OffGroup.Controls.Add(this.preset8);
            this.OffGroup.Controls.Add(this.label11);
            this.OffGroup.Controls.Add(this.label13);
            this.OffGroup.Enabled = false;
            this.OffGroup.Location = new System.Drawing.Point(681, 43);
            this.OffGroup.Name = "OffGroup";
            this.OffGroup.Size = new System.Drawing.Size(181, 274);
            this.OffGroup.TabIndex = 6;
            this.OffGroup.TabStop = false;
            this.OffGroup.Tag = "MainControls";
            // 
            // cboMicPresetOff
            // 
            this.cboMicPresetOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMicPresetOff.FirstItemText = "<Disabled>";
            this.cboMicPresetOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cboMicPresetOff.FormattingEnabled = true;
            this.cboMicPresetOff.Location = new System.Drawing.Point(8, 279);
            this.cboMicPresetOff.Name = "cboMicPresetOff";
            this.cboMicPresetOff.Size = new System.Drawing.Size(216, 28);
            this.cboMicPresetOff.TabIndex = 9;
            this.cboMicPresetOff.Visible = false;
            this.cboMicPresetOff.SelectedIndexChanged += new System.EventHandler(MicPresetChange);
            this.cboMicPresetOff.Enter += new System.EventHandler(this.micList_Focus);
            // 
            // lblPresetOffHelp
            // 
            this.lblPresetOffHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblPresetOffHelp.Location = new System.Drawing.Point(8, 314);
            this.lblPresetOffHelp.Name = "lblPresetOffHelp";
            this.lblPresetOffHelp.Size = new System.Drawing.Size(189, 19);
            this.lblPresetOffHelp.TabIndex = 0;
            this.lblPresetOffHelp.Text = "Select the preset to be recalled.";
            this.lblPresetOffHelp.UseMnemonic = false;
            this.lblPresetOffHelp.Visible = false;
            // 
            // preset5
            // 
            this.preset5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preset5.FirstItemText = "<Disabled>";
            this.preset5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.preset5.FormattingEnabled = true;
            this.preset5.Location = new System.Drawing.Point(6, 11);
            this.preset5.Name = "preset5";
            this.preset5.Size = new System.Drawing.Size(168, 28);
            this.preset5.TabIndex = 0;
            this.preset5.Enter += new System.EventHandler(this.Preset_Focus);
            this.preset5.SelectedValueChanged += new System.EventHandler(this.Preset_Change);
            // 
            // preset6
            // 
            this.preset6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preset6.FirstItemText = "<Disabled>";
            this.preset6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.preset6.FormattingEnabled = true;
            this.preset6.Location = new System.Drawing.Point(6, 78);
            this.preset6.Name = "preset6";
            this.preset6.Size = new System.Drawing.Size(168, 28);
            this.preset6.TabIndex = 2;
            this.preset6.Enter += new System.EventHandler(this.Preset_Focus);
            this.preset6.SelectedValueChanged += new System.EventHandler(this.Preset_Change);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(6, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(189, 19);
            this.label8.TabIndex = 3;
            this.label8.Text = "Select the preset to be recalled.";
            this.label8.UseMnemonic = false;
            // 
            // preset7
            // 
            this.preset7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preset7.FirstItemText = "<Disabled>";
            this.preset7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.preset7.FormattingEnabled = true;
            this.preset7.Location = new System.Drawing.Point(6, 145);
            this.preset7.Name = "preset7";
            this.preset7.Size = new System.Drawing.Size(168, 28);
            this.preset7.TabIndex = 4;
            this.preset7.Enter += new System.EventHandler(this.Preset_Focus);
            this.preset7.SelectedValueChanged += new System.EventHandler(this.Preset_Change);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(6, 181);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(189, 19);
            this.label10.TabIndex = 5;
            this.label10.Text = "Select the preset to be recalled.";
            this.label10.UseMnemonic = false;
            // 
            // preset8
            // 
            this.preset8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preset8.FirstItemText = "<Disabled>";
            this.preset8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.preset8.FormattingEnabled = true;
            this.preset8.Location = new System.Drawing.Point(6, 212);
            this.preset8.Name = "preset8";
            this.preset8.Size = new System.Drawing.Size(168, 28);
            this.preset8.TabIndex = 6;
            this.preset8.Enter += new System.EventHandler(this.Preset_Focus);
            this.preset8.SelectedValueChanged += new System.EventHandler(this.Preset_Change);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(6, 247);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(189, 19);
            this.label11.TabIndex = 7;
            this.label11.Text = "Select the preset to be recalled.";
            this.label11.UseMnemonic = false;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(6, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(189, 19);
            this.label13.TabIndex = 1;
            this.label13.Text = "Select the preset to be recalled.";
            this.label13.UseMnemonic = false;
            // 
            // lblOffPresetColumn
            // 
            this.lblOffPresetColumn.BackColor = System.Drawing.Color.Transparent;
            this.lblOffPresetColumn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOffPresetColumn.Location = new System.Drawing.Point(686, 21);
            this.lblOffPresetColumn.Name = "lblOffPresetColumn";
            this.lblOffPresetColumn.Size = new System.Drawing.Size(176, 24);
            this.lblOffPresetColumn.TabIndex = 3;
            this.lblOffPresetColumn.Tag = "MainControls";
            this.lblOffPresetColumn.Text = "Off Presets";
            this.lblOffPresetColumn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMicButton
            // 
            this.lblMicButton.AutoSize = true;
            this.lblMicButton.BackColor = System.Drawing.Color.Transparent;
            this.lblMicButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMicButton.Location = new System.Drawing.Point(314, 326);
            this.lblMicButton.Name = "lblMicButton";
            this.lblMicButton.Size = new System.Drawing.Size(117, 24);
            this.lblMicButton.TabIndex = 8;
            this.lblMicButton.Tag = "MainControls";
            this.lblMicButton.Text = "&MIC Button:";
            this.lblMicButton.Visible = false;
            // 
            // chkRadioButtonMode
            // 
            this.chkRadioButtonMode.AutoSize = true;
            this.chkRadioButtonMode.BackColor = System.Drawing.Color.Transparent;
            this.chkRadioButtonMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkRadioButtonMode.Location = new System.Drawing.Point(433, 390);
            this.chkRadioButtonMode.Name = "chkRadioButtonMode";
            this.chkRadioButtonMode.Size = new System.Drawing.Size(207, 28);
            this.chkRadioButtonMode.TabIndex = 10;
            this.chkRadioButtonMode.Tag = "";
            this.chkRadioButtonMode.Text = "&Radio Button Mode";
            this.chkRadioButtonMode.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkRadioButtonMode.UseVisualStyleBackColor = false;
            this.chkRadioButtonMode.CheckedChanged += new System.EventHandler(this.chkRadioButtonMode_CheckedChanged);
            // 
            // lblRadioButtonModeHelp
            // 
            this.lblRadioButtonModeHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblRadioButtonModeHelp.Location = new Point(430, 429);
            this.lblRadioButtonModeHelp.Name = "lblRadioButtonModeHelp";
            this.lblRadioButtonModeHelp.Size = new System.Drawing.Size(210, 54);
            this.lblRadioButtonModeHelp.TabIndex = 11;
            this.lblRadioButtonModeHelp.Text = "Button LEDs light up when their preset is the last recalled preset.  Please make sure your ARC firmware is upgraded to v1.25.";
            this.lblRadioButtonModeHelp.UseMnemonic = false;
            // 
            // lblEnableOffPresetsHelp
            // 
            this.lblEnableOffPresetsHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblEnableOffPresetsHelp.Location = new Point(676, 429);
            this.lblEnableOffPresetsHelp.Name = "lblEnableOffPresetsHelp";
            this.lblEnableOffPresetsHelp.Size = new System.Drawing.Size(202,42);
            this.lblEnableOffPresetsHelp.TabIndex = 12;
            this.lblEnableOffPresetsHelp.Text = "Off Presets are not compatible with Radio Button Mode.";
            this.lblEnableOffPresetsHelp.UseMnemonic = false;
            this.lblEnableOffPresetsHelp.Visible = false;
            // 
            // modularArc
            // 
            this.modularArc.ArcEx4eCount = 0;
            this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.ARC_SW4e;
            this.modularArc.AutoSize = true;
            this.modularArc.BackColor = System.Drawing.Color.Transparent;
            this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.Skinny;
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
            this.modularArc.TooltipsEnabled = true;
            this.modularArc.UseLargeArcEx4eControls = false;
            // 
            // SelectSW4PresetPage
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblEnableOffPresetsHelp);
            this.Controls.Add(this.lblRadioButtonModeHelp);
            this.Controls.Add(this.chkRadioButtonMode);
            this.Controls.Add(this.lblMicButton);
            this.Controls.Add(this.lblOffPresetColumn);
            this.Controls.Add(this.OffGroup);
            this.Controls.Add(this.lblOnPresetColumn);
            this.Controls.Add(this.OnGroup);
            this.Controls.Add(this.chkEnableOffPresets);
            this.Controls.Add(this.lblButton4);
            this.Controls.Add(this.lblButton3);
            this.Controls.Add(this.lblButton2);
            this.Controls.Add(this.lblButton1);
            this.Controls.Add(this.lblModularArc);
            this.Controls.Add(this.modularArc);
            this.Name = "SelectSW4PresetPage";
            this.Size = new System.Drawing.Size(1160, 684);
            this.OnGroup.ResumeLayout(false);
            this.OffGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
