/*
 * Wizard page for an ARC module's preferences: LED auto-dim, software locking and hardware
 * locking. The MenuData setter loads a cloned ARCPreferences into the checkboxes. From then on,
 * each checkbox handler writes its state back into that clone, and the getter returns the clone.
 * Each dependent option (locked on power-up, locked when pins are open) is enabled only while its
 * enable flag is set, and it is cleared whenever that flag is toggled. SetPageType adapts the ARC
 * picture, label texts and panel layout to one ARC type. The setTooltipData overloads pass menu
 * data through to the ARC picture for its tooltips.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ModularARCs
{
    public partial class SelectARCPreferencesPage : WizardPageBase
    {
        private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;
        /// <summary>
        /// Holds the page's own copy of the preferences; the MenuData setter replaces it with a
        /// clone, and the handlers edit it in place.
        /// </summary>
        private ARCPreferences m_MenuData;
        /// <summary>
        /// SetPageType copies this into the ARC picture for SW4 and ARCEx, so it must be set before
        /// that call.
        /// </summary>
        private int arcEx4eCount;

        public SelectARCPreferencesPage()
        {
            InitializeComponent();
            m_MenuData = new ARCPreferences();
            arcEx4eCount = 0;
        }

        public void SetPageType(eARCType type, string arcTypeName)
        {
            // Starts from a visible software panel; only MIC and XLR turn it off inside the
            // switch.
            pnlSoftwareLocking.Visible = true;
            bool pnlSoftwareLockingVisible = true;

            switch (type)
            {
                case eARCType.SW4:
                    modularArc.ArcEx4eCount = ArcEx4eCount;
                    modularArc.ArcType = type;
                    this.arc_label.Left = 65;
                    break;
                case eARCType.ARCEx:
                    modularArc.ArcEx4eCount = ArcEx4eCount;
                    modularArc.ArcType = type;
                    this.arc_label.Left = 65;
                    break;
                case eARCType.ARCSWK:
                    modularArc.ControlSize = eControlSize.Large;
                    modularArc.ArcType = type;
                    this.arc_label.Left = 48;
                    break;
                case eARCType.MIC:
                case eARCType.XLR:
                    // For MIC and XLR, the hardware panel takes the software panel's place and the
                    // software panel is hidden. DetermineSoftwareLockingVisibilityAndPosition
                    // leaves this layout alone for those two types.
                    pnlHardwareLocking.Location = pnlSoftwareLocking.Location;
                    pnlSoftwareLocking.Visible = false;
                    pnlSoftwareLockingVisible = false;
                    modularArc.ControlSize = eControlSize.Large;
                    modularArc.ArcType = type;
                    this.arc_label.Left = 48;
                    break;
                default:
                    throw new Exception("Invalid ARC type");
            }

            this.arc_label.Text = arcTypeName;
            // pnlSoftwareLockingVisible is false only for MIC and XLR. Those types get
            // the button-press wording instead of the encoder wording.
            if (pnlSoftwareLockingVisible)
                lblAutoDim.Text = "Checking this option requires a press or turn of the encoder on the " + arcTypeName +
                    " to activate it from its inactive state (after 30 seconds idle).";
            else
                lblAutoDim.Text = "Checking this option requires a press of a button on the " + arcTypeName +
                    " to activate it from its inactive state (after 30 seconds idle).";

            // These texts are set for every type, including types whose software panel ends up
            // hidden.
            this.lblEnableSoftwareLocking.Text = "Checking this option allows the " + arcTypeName +
                " to be locked by pressing and holding the encoder on the " +
                arcTypeName + " for 3 seconds.";
            this.lblSoftwareLockedOnPwr.Text = "Checking this option causes the " + arcTypeName +
                " to be locked upon power-up. Press and hold the encoder on the " +
                arcTypeName + " for 3 seconds to unlock.";
            this.lblEnableHardwareLocking.Text = "Checking this option allows the " + arcTypeName +
                " to be locked via the hardware lockout pins on the " +
                arcTypeName + ". A contact closure must be physically wired to the hardware lockout pins.";
            this.lblLockedOnPinsOpen.Text = "Checking this option causes the " + arcTypeName +
                " to be locked when the closure, wired to the hardware lockout pins, is open. Refer to \"Hardware Lockout\" in the Help menu for more information.";
            // Centring comes after the label text is set, since arc_label auto-sizes; for a
            // 104-wide label the new left edge is 170 - 52 - 10 = 108.
            AdjustModuleAndLabelPosition();
            // Runs last because it reads modularArc.ArcType, which the switch has just set.
            DetermineSoftwareLockingVisibilityAndPosition();
        }

        /// <summary>
        /// Only ARCEx hides software locking, and the hardware panel then moves up to (321, 110),
        /// the software panel's designer spot. MIC and XLR keep the layout SetPageType gave
        /// them. Every other type gets the designer layout back, with
        /// the hardware panel at (321, 257) below a visible software panel.
        /// </summary>
        private void DetermineSoftwareLockingVisibilityAndPosition()
        {
            // For ARCEx this hides the software panel that SetPageType had just made visible.
            if (this.modularArc.ArcType == eARCType.ARCEx)
            {
                this.pnlSoftwareLocking.Visible = false;
                this.pnlHardwareLocking.Location = new Point(321, 110);
            }
            else if (this.modularArc.ArcType != eARCType.MIC && this.modularArc.ArcType != eARCType.XLR)
            {
                pnlHardwareLocking.Location = new Point(321, 257);
                pnlSoftwareLocking.Visible = true;
            }
        }

        public void AdjustModuleAndLabelPosition()
        {
            this.arc_label.Location = new Point((170 - this.arc_label.Size.Width / 2) - 10, this.arc_label.Location.Y);
            modularArc.Location = new Point((170 - modularArc.Size.Width / 2) - 10, modularArc.Location.Y);
        }

        /// <summary>
        /// Each overload hands one menu type to the ARC picture for its tooltips, and the overload
        /// is chosen by the static type of the argument.
        /// </summary>
        internal void setTooltipData(ARCSW4Menu sw4Menu)
        {
            this.modularArc.setTooltips(sw4Menu);
        }

        internal void setTooltipData(ARCK1Menu k1Menu)
        {
            this.modularArc.setTooltips(k1Menu);
        }

        internal void setTooltipData(ARCSWKMenu swkMenu)
        {
            this.modularArc.setTooltips(swkMenu);
        }

        internal void setTooltipData(ARCMICMenu micMenu)
        {
            this.modularArc.setTooltips(micMenu);
        }


        #region Public Properties

        /// <summary>
        /// Hidden from the property grid; the getter returns the page's working copy, not the
        /// object that was assigned.
        /// </summary>
        [Browsable(false)]
        internal ARCPreferences MenuData
        {
            get { return m_MenuData; }
            set
            {
                // Get an unlinked copy of the menu data (we don't want the property
                // grid to automatically update our menu data until OK is pressed).
                this.m_MenuData = (ARCPreferences)value.Clone();
                // Assigning Checked raises CheckedChanged only when the value changes, and those
                // handlers write back into the new clone; an enable handler also resets its
                // dependent box.
                this.chkAutoDim.Checked = m_MenuData.AutoDim;
                this.chkEnableSoftwareLocking.Checked = m_MenuData.EnableSoftwareLocking;
                this.chkEnableHardwareLocking.Checked = m_MenuData.EnableHardwareLocking;

                // Runs after the enable boxes are set, so each dependent box takes its Enabled
                // state from the just-loaded flag and, when enabled, the stored value. When the
                // flag is off, the box is forced unchecked.
                SetSoftwareLockedOnPower(m_MenuData.SoftwareLockedOnPower);
                SetLockedOnPinsOpen(m_MenuData.LockedOnLockoutPinsOpen);
            }


        }

        public int ArcEx4eCount
        {
            get { return arcEx4eCount; }
            set { arcEx4eCount = value; }
        }

        #endregion Public Properties


        #region Event Handlers

        private void chkAutoDim_CheckedChanged(object sender, EventArgs e)
        {
            this.m_MenuData.AutoDim = this.chkAutoDim.Checked;
        }

        private void chkEnableSoftwareLocking_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the flag in either direction resets locked-on-power-up to unchecked, and
            // SetSoftwareLockedOnPower also enables or disables that box to match the new flag.
            m_MenuData.EnableSoftwareLocking = this.chkEnableSoftwareLocking.Checked;

            SetSoftwareLockedOnPower(false);
        }

        private void chkSoftwareLockedOnPwr_CheckedChanged(object sender, EventArgs e)
        {
            this.m_MenuData.SoftwareLockedOnPower = this.chkSoftwareLockedOnPwr.Checked;
        }

        private void chkEnableHardwareLocking_CheckedChanged(object sender, EventArgs e)
        {
            m_MenuData.EnableHardwareLocking = this.chkEnableHardwareLocking.Checked;

            // Same rule as for software locking: any toggle clears locked-on-pins-open and updates
            // its Enabled state.
            SetLockedOnPinsOpen(false);
        }

        private void chkLockedOnPinsOpen_CheckedChanged(object sender, EventArgs e)
        {
            this.m_MenuData.LockedOnLockoutPinsOpen = this.chkLockedOnPinsOpen.Checked;
        }

        #endregion Event Handlers

        private void SetSoftwareLockedOnPower(bool value)
        {
            // Keeps locked-on-power-up checkable only while software locking is enabled. If the
            // box was checked, clearing it fires its handler, which sets
            // m_MenuData.SoftwareLockedOnPower to false.
            this.chkSoftwareLockedOnPwr.Enabled = m_MenuData.EnableSoftwareLocking;
            this.lblSoftwareLockedOnPwr.Enabled = m_MenuData.EnableSoftwareLocking;
            if (m_MenuData.EnableSoftwareLocking)
                this.chkSoftwareLockedOnPwr.Checked = value;
            else
                this.chkSoftwareLockedOnPwr.Checked = false;
        }

        private void SetLockedOnPinsOpen(bool value)
        {
            // Same pattern for the hardware pair: with hardware locking off, the box and its label
            // are disabled and the box is unchecked. If the box had been checked, its handler then
            // clears LockedOnLockoutPinsOpen.
            this.chkLockedOnPinsOpen.Enabled = m_MenuData.EnableHardwareLocking;
            this.lblLockedOnPinsOpen.Enabled = m_MenuData.EnableHardwareLocking;
            if (m_MenuData.EnableHardwareLocking)
                this.chkLockedOnPinsOpen.Checked = value;
            else
                this.chkLockedOnPinsOpen.Checked = false;
        }
    }

}
