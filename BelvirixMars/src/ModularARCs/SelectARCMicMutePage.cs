/*
 * Wizard page that assigns switch zones to the four buttons of the active ARC module gang, with a
 * momentary and an invert flag per button, and for XLR and MIC types one extra mic button. The
 * ArcType setter lays out the module picture, moves the controls and shows the mic row where
 * needed, then createInsert binds sw4Insert and micInsert to gang controls and fills the control
 * arrays. setZoneData fills the combos; the MenuData and MenuData2 setters load the controls and
 * push the assignment to the module picture, while the combo handlers rebuild that data from the
 * controls and push it again. The shared delayRefresh flag keeps programmatic loads from reaching
 * those handlers, and createInsert must have run before setZoneData or the MenuData setter, since
 * both read what it binds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ModularARCs
{
    public partial class SelectARCMicMutePage : WizardPageBase
    {
        /// <summary>
        /// Four-button assignment shown on the page; the MenuData getter rewrites its parameters,
        /// inverts and momentaries from the controls before returning it.
        /// </summary>
        ARCSW4Mute m_MenuData;
        /// <summary>
        /// Mic button assignment; the MenuData2 getter refreshes its three fields from the mic row
        /// before returning it.
        /// </summary>
        ARCMicMute m_MenuData2;

        /// <summary>
        /// Width in pixels of the left column holding the module picture;
        /// AdjustModuleAndLabelPosition centres within it, e.g. a 180-wide module gets x = 160 - 90
        /// = 70.
        /// </summary>
        private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;
        /// <summary>
        /// Index 0 to 3 in these three arrays stands for rows 1 to 4 of the active gang;
        /// createInsert fills them with the designer controls.
        /// </summary>
        private ZonesComboBox[] zoneCombos;
        private CheckBox[] momentaryCheckBoxes;
        private CheckBox[] invertCheckBoxes;
        private int paramCount = 4;
        /// <summary>
        /// True while controls are set from code, so param_change and
        /// cboMicButton_SelectedIndexChanged return without pushing half-loaded data.
        /// </summary>
        private bool delayRefresh;
        private ARCSW4 sw4Insert = null;
        private ARC_Mic micInsert;
        /// <summary>
        /// Keeps the 40-pixel upward shift in the ArcType setter to a single time, even if ArcType
        /// is set to XLR or MIC again.
        /// </summary>
        private bool controlsMoved = false;

        private eARCType m_ArcType = eARCType.ARC4;

        /// <summary>
        /// One-based; createInsert subtracts 1 before asking modularArc for the gang control.
        /// </summary>
        private int modularArcActiveGangIndex = 1;
        private int arcEx4eCount = 0;

        public SelectARCMicMutePage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the setter uses designer controls and ends by
            // calling createInsert, which binds sw4Insert.
            ArcType = eARCType.ARC4;
        }
        private void createInsert()
        {
            // For ARC4e the first gang is not bound as a four-button switch; sw4Insert and the
            // arrays keep whatever an earlier call set.
            if (modularArc.ArcType == eARCType.ARC4e && modularArcActiveGangIndex == 1)
                return;

            sw4Insert = (ARCSW4)modularArc.getGangControl(modularArcActiveGangIndex - 1);
            sw4Insert.SwitchMode = eSwitchMode.Radio;

            // For XLR and MIC the mic control is the second gang, the one the ArcType setter
            // uncovers.
            if (m_ArcType == eARCType.XLR || m_ArcType == eARCType.MIC)
                micInsert = (ARC_Mic)modularArc.getGangControl(1);

            // The arrays are allocated once; later calls refill the same slots with the same
            // controls.
            if (this.zoneCombos == null)
            {
                this.zoneCombos = new ZonesComboBox[paramCount];
                this.momentaryCheckBoxes = new CheckBox[paramCount];
                this.invertCheckBoxes = new CheckBox[paramCount];
            }
            this.zoneCombos[0] = this.parameter1;
            this.zoneCombos[1] = this.parameter2;
            this.zoneCombos[2] = this.parameter3;
            this.zoneCombos[3] = this.parameter4;

            this.momentaryCheckBoxes[0] = this.chkMomentary1;
            this.momentaryCheckBoxes[1] = this.chkMomentary2;
            this.momentaryCheckBoxes[2] = this.chkMomentary3;
            this.momentaryCheckBoxes[3] = this.chkMomentary4;

            this.invertCheckBoxes[0] = this.chkInvert1;
            this.invertCheckBoxes[1] = this.chkInvert2;
            this.invertCheckBoxes[2] = this.chkInvert3;
            this.invertCheckBoxes[3] = this.chkInvert4;
        }

        [Browsable(false)]
        public eARCType ArcType
        {
            get { return m_ArcType; }
            set 
            {
                m_ArcType = value;

                // Modify the wizard description replacing "five" with "four"
                if (this.Description != null)
                    this.Description = this.Description.Replace("five", "four");

                // Each branch sets modularArc.ArcType before createInsert reads the gang controls
                // from it.
                if (m_ArcType == eARCType.ARC4)
                {
                    modularArc.ArcType = m_ArcType;
                    // ArcEx4eCount is only read here and in the ARC4e branch, so a new count shows
                    // after the next ArcType assignment.
                    modularArc.ArcEx4eCount = ArcEx4eCount;
                    lblModularArc.Text = Controller.getModularARCToString(m_ArcType);
                }
                else if (m_ArcType == eARCType.SWK)
                {
                    modularArc.ControlSize = eControlSize.Large;
                    modularArc.Gang1Covered = false;
                    modularArc.Gang2Covered = true;
                    modularArc.ArcType = m_ArcType;
                    // SWK, XLR and MIC shrink the module picture; the title label takes the same
                    // width so both centre alike.
                    modularArc.Size = new Size(180, 177);
                    
                    lblModularArc.Width = modularArc.Width;
                    lblModularArc.Text = Controller.getModularARCToString(m_ArcType);
                }
                else if (m_ArcType == eARCType.XLR || m_ArcType == eARCType.MIC)
                {
                    modularArc.ControlSize = eControlSize.Large;
                    modularArc.Gang1Covered = false;
                    modularArc.Gang2Covered = true;
                    modularArc.ArcType = m_ArcType;
                    modularArc.Size = new Size(180, 177);

                    lblModularArc.Width = modularArc.Width;
                    lblModularArc.Text = Controller.getModularARCToString(m_ArcType);

                    // Reverses the five-to-four replacement made above, so XLR and MIC end with
                    // "five" and every other type with "four", whatever the text held before.
                    if (this.Description != null)
                        this.Description = this.Description.Replace("four", "five");

                    // Uncover gang and move controls up
                    modularArc.Gang2Covered = false;
                    if (!controlsMoved)
                    {
                        controlsMoved = true;
                        // Moves each control tagged MainControls up 40 pixels; the title label and
                        // module picture carry no tag and stay put, and the hidden mic row moves
                        // too, e.g. cboMicButton from 419 to 379.
                        foreach (Control ctl in Controls)
                        {
                            string tag = (string)ctl.Tag;
                            if (tag == "MainControls")
                                ctl.Top -= 40;
                        }

                        lblMicButton.Visible = true;
                        lblMicButtonHelp.Visible = true;
                        cboMicButton.Visible = true;
                        chkMicInvert.Visible = true;
                        chkMicMomentary.Visible = true;
                    }
                        
                }
                else if (m_ArcType == eARCType.ARC4e)
                {
                    modularArc.ArcType = m_ArcType;
                    modularArc.ArcEx4eCount = ArcEx4eCount;
                    lblModularArc.Text = Controller.getModularARCToString(m_ArcType);
                }

                createInsert();

                // Runs last because the branches above may change the widths it centres on.
                AdjustModuleAndLabelPosition();
            }
        }
        public void AdjustModuleAndLabelPosition()
        {
            lblModularArc.Location = new Point(HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - lblModularArc.Size.Width / 2, lblModularArc.Location.Y);
            modularArc.Location = new Point(HORIZONTAL_SPACE_FOR_ARC_MODULE / 2 - modularArc.Size.Width / 2, modularArc.Location.Y);
        }
        public void setZoneData(Zones zoneData)
        {
            // Reloading items may change selections, so the flag keeps those changes away from the
            // insert handlers; the first entry reads "<Disabled>" instead of "<Select>" afterwards
            // and only Switch zones are listed.
            delayRefresh = true;
            for (int i = 0; i < this.zoneCombos.Length; i++)
            {
                zoneCombos[i].FirstItemText = "<Disabled>";
                zoneCombos[i].setZoneData(zoneData);
                zoneCombos[i].loadFilteredItems(eZoneControlType.Switch);
            }
            this.cboMicButton.FirstItemText = "<Disabled>";
            this.cboMicButton.setZoneData(zoneData);
            this.cboMicButton.loadFilteredItems(eZoneControlType.Switch);

            delayRefresh = false;
        }
        private void UpdateButtonLabels()
        {
            // ARC4 gang n shows buttons 4n-3 to 4n, e.g. gang 3 gives 9 to 12; ARC4e skips its
            // first gang, so gang 3 gives 5 to 8. Case 5 sets 13 to 16 for any type, and other
            // types in cases 1 to 4 keep their labels; for two-digit numbers the mnemonic after
            // the ampersand is the first digit.
            switch (modularArcActiveGangIndex)
            {
                case 1:
                    if (modularArc.ArcType == eARCType.ARC4)
                    {
                        lblButton1.Text = "Button &1:";
                        lblButton2.Text = "Button &2:";
                        lblButton3.Text = "Button &3:";
                        lblButton4.Text = "Button &4:";
                    }
                    break;
                case 2:
                    if (modularArc.ArcType == eARCType.ARC4)
                    {
                        lblButton1.Text = "Button &5:";
                        lblButton2.Text = "Button &6:";
                        lblButton3.Text = "Button &7:";
                        lblButton4.Text = "Button &8:";
                    }
                    else if (modularArc.ArcType == eARCType.ARC4e)
                    {
                        lblButton1.Text = "Button &1:";
                        lblButton2.Text = "Button &2:";
                        lblButton3.Text = "Button &3:";
                        lblButton4.Text = "Button &4:";
                    }
                    break;
                case 3:
                    if (modularArc.ArcType == eARCType.ARC4)
                    {
                        lblButton1.Text = "Button &9:";
                        lblButton2.Text = "Button &10:";
                        lblButton3.Text = "Button &11:";
                        lblButton4.Text = "Button &12:";
                    }
                    else if (modularArc.ArcType == eARCType.ARC4e)
                    {
                        lblButton1.Text = "Button &5:";
                        lblButton2.Text = "Button &6:";
                        lblButton3.Text = "Button &7:";
                        lblButton4.Text = "Button &8:";
                    }
                    break;
                case 4:
                    if (modularArc.ArcType == eARCType.ARC4)
                    {
                        lblButton1.Text = "Button &13:";
                        lblButton2.Text = "Button &14:";
                        lblButton3.Text = "Button &15:";
                        lblButton4.Text = "Button &16:";
                    }
                    else if (modularArc.ArcType == eARCType.ARC4e)
                    {
                        lblButton1.Text = "Button &9:";
                        lblButton2.Text = "Button &10:";
                        lblButton3.Text = "Button &11:";
                        lblButton4.Text = "Button &12:";
                    }
                    break;
                case 5:
                        lblButton1.Text = "Button &13:";
                        lblButton2.Text = "Button &14:";
                        lblButton3.Text = "Button &15:";
                        lblButton4.Text = "Button &16:";
                    break;
            }
        }
        private void CoverArcEx4eComponents()
        {
            // Leaves only the active gang uncovered; an index outside 1 to 5 changes no covering
            // but still relabels.
            switch (this.ModularArcActiveGangIndex)
            {
                case 1:
                    this.modularArc.Gang1Covered = false;
                    this.modularArc.Gang2Covered = true;
                    this.modularArc.Gang3Covered = true;
                    this.modularArc.Gang4Covered = true;
                    this.modularArc.Gang5Covered = true;
                    break;
                case 2:
                    this.modularArc.Gang1Covered = true;
                    this.modularArc.Gang2Covered = false;
                    this.modularArc.Gang3Covered = true;
                    this.modularArc.Gang4Covered = true;
                    this.modularArc.Gang5Covered = true;
                    break;
                case 3:
                    this.modularArc.Gang1Covered = true;
                    this.modularArc.Gang2Covered = true;
                    this.modularArc.Gang3Covered = false;
                    this.modularArc.Gang4Covered = true;
                    this.modularArc.Gang5Covered = true;
                    break;
                case 4:
                    this.modularArc.Gang1Covered = true;
                    this.modularArc.Gang2Covered = true;
                    this.modularArc.Gang3Covered = true;
                    this.modularArc.Gang4Covered = false;
                    this.modularArc.Gang5Covered = true;
                    break;
                case 5:
                    this.modularArc.Gang1Covered = true;
                    this.modularArc.Gang2Covered = true;
                    this.modularArc.Gang3Covered = true;
                    this.modularArc.Gang4Covered = true;
                    this.modularArc.Gang5Covered = false;
                    break;
            }

            UpdateButtonLabels();

        }
        public void ResetModularArcActiveGangIndex()
        {
            // Sets the field directly, so unlike the ModularArcActiveGangIndex setter it does not
            // rebind sw4Insert.
            modularArcActiveGangIndex = 1;
            CoverArcEx4eComponents();
        }
        public int ModularArcActiveGangIndex
        {
            get { return modularArcActiveGangIndex; }
            set
            {
                modularArcActiveGangIndex = value;

                // Covering and labels change first, then createInsert binds sw4Insert to the gang
                // control at the new index.
                CoverArcEx4eComponents();

                createInsert();                
            }
        }
        public int ArcEx4eCount
        {
            get { return arcEx4eCount; }
            set { arcEx4eCount = value; }
        }
        [Browsable(false)]
        public ARCSW4Mute MenuData
        {
            get
            {
                // Reads exactly four combos into parameter slots 0 to 3; the flag loops then
                // follow the data's own array lengths.
                for (int i = 0; i < 4; i++)
                {
                    m_MenuData.SetParameters(this.zoneCombos[i].getSelectedZone(), i);
                }

                for (int i = 0; i < m_MenuData.Inverts.Length; i++)
                {
                    this.m_MenuData.Inverts[i] = this.invertCheckBoxes[i].Checked;
                }
                for (int i = 0; i < m_MenuData.Momentaries.Length; i++)
                {
                    this.m_MenuData.Momentaries[i] = this.momentaryCheckBoxes[i].Checked;
                }
                return m_MenuData;
            }
            set
            {
                // Loading sets combos and checkboxes one by one; with the flag on, param_change
                // ignores those events and the full set is sent once below.
                this.delayRefresh = true;

                m_MenuData = value;
                this.LoadControls();

                this.delayRefresh = false;

                sw4Insert.setButtonParams(m_MenuData);

                // clear all button highlighting
                sw4Insert.clearButtons();
            }
        }

        [Browsable(false)]
        public ARCMicMute MenuData2
        {
            get
            {
                // Reads the mic row back into the stored assignment, so callers always get the
                // state the user left.
                this.m_MenuData2.Parameter = this.cboMicButton.getSelectedZone();
                this.m_MenuData2.Momentary = this.chkMicMomentary.Checked;
                this.m_MenuData2.Invert = this.chkMicInvert.Checked;

                return m_MenuData2;
            }
            set
            {
                m_MenuData2 = value;

                this.delayRefresh = true;

                this.cboMicButton.setSelectedZone(this.m_MenuData2.Parameter);
                this.chkMicMomentary.Checked = this.m_MenuData2.Momentary;
                this.chkMicInvert.Checked = this.m_MenuData2.Invert;

                this.delayRefresh = false;

                // micInsert is bound only for XLR and MIC. This setter is meant for those
                // types.
                this.micInsert.setButtonParam(m_MenuData2.Parameter);
            }
        }
        private void LoadControls()
        {
            // Each loop runs to the length of the data array and pairs index i with row i + 1.
            Zone[] parameters = this.m_MenuData.Parameters;
            for (int i = 0; i < parameters.Length; i++)
            {
                Zone zone = parameters[i];
                this.zoneCombos[i].setSelectedZone(zone);
            }
            bool[] momentaries = this.m_MenuData.Momentaries;
            for (int i = 0; i < momentaries.Length; i++)
            {
                this.momentaryCheckBoxes[i].Checked = momentaries[i];
            }
            bool[] inverts = this.m_MenuData.Inverts;
            for (int i = 0; i < inverts.Length; i++)
            {
                this.invertCheckBoxes[i].Checked = inverts[i];
            }
        }

        private void param_focus(object sender, EventArgs e)
        {
            // Drops the mic highlight so only the row being edited shows as active.
            if (micInsert != null)
                micInsert.ButtonState = false;

            for (int i = 0; i < this.zoneCombos.Length; i++)
            {
                // Button numbers are one-based, so parameter3 at index 2 lights button 3; other
                // buttons are not switched off here.
                if (sender == this.zoneCombos[i])
                    this.sw4Insert.setButtonState(i + 1, true);
            }
        }
        private void param_change(object sender, EventArgs e)
        {
            if (delayRefresh)
                return;

            // Goes through the MenuData getter, so all four rows and their flags are read from the
            // controls and sent together, not only the changed combo.
            sw4Insert.setButtonParams(MenuData);
        }

        private void SelectSW4MutePage_Load(object sender, EventArgs e)
        {

        }

        private void cboMicButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (delayRefresh)
                return;

            // MenuData2 also refreshes the stored momentary and invert flags as it reads the
            // parameter.
            micInsert.setButtonParam(this.MenuData2.Parameter);
        }

        private void cboMicButton_Enter(object sender, EventArgs e)
        {
            for (int i = 0; i < this.zoneCombos.Length; i++)
            {
                // Switches off buttons 1 to 4 before lighting the mic button, so one highlight
                // shows at a time.
                sw4Insert.setButtonState(i + 1, false);
            }
            micInsert.ButtonState = true;
        }
    }
}
