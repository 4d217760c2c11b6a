using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ModularARCs
{
    /// <summary>
    /// Wizard page that makes the four buttons of the active gang page stations: it picks the
    /// Page Station and, for each button, the zones (of eight) that button pages into. The
    /// modular ARC picture shows which gang is being set up.
    /// </summary>
    public partial class SelectSW4PageStationPage : WizardPageBase
    {
        private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;
        private const int BUTTON_COUNT = 4;

        private ARCSW4PageStation m_MenuData;
        private eARCType m_ArcType = eARCType.SW4;
        private ARCSW4 sw4Insert;
        private CheckBox[,] zoneBoxes;
        private Label[] buttonLabels;
        private Label[] zoneLabels;

        /// <summary>
        /// The active gang is 1-based (1 to 5).
        /// </summary>
        private int modularArcActiveGangIndex = 1;
        private int arcEx4eCount = 0;

        public SelectSW4PageStationPage()
        {
            InitializeComponent();

            zoneBoxes = new CheckBox[,] {
                { chkZone11, chkZone12, chkZone13, chkZone14, chkZone15, chkZone16, chkZone17, chkZone18 },
                { chkZone21, chkZone22, chkZone23, chkZone24, chkZone25, chkZone26, chkZone27, chkZone28 },
                { chkZone31, chkZone32, chkZone33, chkZone34, chkZone35, chkZone36, chkZone37, chkZone38 },
                { chkZone41, chkZone42, chkZone43, chkZone44, chkZone45, chkZone46, chkZone47, chkZone48 } };
            buttonLabels = new Label[] { lblButton1, lblButton2, lblButton3, lblButton4 };
            zoneLabels = new Label[] { lblZone1, lblZone2, lblZone3, lblZone4, lblZone5, lblZone6, lblZone7, lblZone8 };

            // The "no page station" entry; setConfigData adds the site's page stations.
            cboPageStation.Items.Add("<Disabled>");
            cboPageStation.SelectedIndex = 0;

            ArcType = eARCType.SW4;
        }

        /// <summary>
        /// gets or sets the modular ARC type (K1, SW4, SWK, MIC)
        /// </summary>
        [Browsable(false)]
        public eARCType ArcType
        {
            get { return m_ArcType; }
            set
            {
                m_ArcType = value;
                // The ARC-EX4e count must reach the picture before its type does.
                modularArc.ArcEx4eCount = this.ArcEx4eCount;
                modularArc.ArcType = m_ArcType;
                lblModularArc.Text = Controller.getModularARCToString(m_ArcType);
                createInsert();
                CoverArcEx4eComponents();
                AdjustModuleAndLabelPosition();
            }
        }

        public int ArcEx4eCount
        {
            get { return this.arcEx4eCount; }
            set { this.arcEx4eCount = value; }
        }

        public int ModularArcActiveGangIndex
        {
            get { return this.modularArcActiveGangIndex; }
            set
            {
                this.modularArcActiveGangIndex = value;
                CoverArcEx4eComponents();
                createInsert();
                if (m_MenuData != null && sw4Insert != null)
                    sw4Insert.setButtonParams(m_MenuData);
            }
        }

        public void ResetModularArcActiveGangIndex()
        {
            modularArcActiveGangIndex = 1;
            CoverArcEx4eComponents();
        }

        /// <summary>
        /// Takes the names of the site's page stations and zones.
        /// </summary>
        internal void setConfigData(ConfigData configData)
        {
            System.Collections.ArrayList names = (configData.userList != null) ? configData.userList : configData.defaultList;
            int selected = cboPageStation.SelectedIndex;
            cboPageStation.Items.Clear();
            cboPageStation.Items.Add("<Disabled>");
            for (int i = ConfigData.pageStart; i <= ConfigData.pageEnd && i < names.Count; i++)
            {
                cboPageStation.Items.Add(names[i]);
            }
            cboPageStation.SelectedIndex = (selected >= 0 && selected < cboPageStation.Items.Count) ? selected : 0;

            for (int j = 0; j < zoneLabels.Length; j++)
            {
                int index = ConfigData.zoneStart + j;
                if (index <= ConfigData.zoneEnd && index < names.Count)
                    zoneLabels[j].Text = (string)names[index];
            }
        }

        /// <summary>
        /// The page station settings of the active gang; reading it writes the page station and
        /// the checked zones into it.
        /// </summary>
        [Browsable(false)]
        public ARCSW4PageStation MenuData
        {
            get
            {
                m_MenuData.PageStationNumber = cboPageStation.SelectedIndex;
                bool[] items = new bool[ARCSW4PageStation.MAX_ZONES];
                for (int i = 0; i < BUTTON_COUNT; i++)
                {
                    for (int j = 0; j < ARCSW4PageStation.MAX_COLUMNS; j++)
                    {
                        items[i * ARCSW4PageStation.MAX_COLUMNS + j] = zoneBoxes[i, j].Checked;
                    }
                }
                m_MenuData.Items = items;
                return m_MenuData;
            }
            set
            {
                // Works on a copy, so the caller's object changes only when MenuData is read back.
                m_MenuData = (ARCSW4PageStation)value.Clone();
                bool[] items = m_MenuData.Items;
                if (m_MenuData.PageStationNumber >= 0 && m_MenuData.PageStationNumber < cboPageStation.Items.Count)
                    cboPageStation.SelectedIndex = m_MenuData.PageStationNumber;
                else
                    cboPageStation.SelectedIndex = 0;
                for (int i = 0; i < BUTTON_COUNT; i++)
                {
                    for (int j = 0; j < ARCSW4PageStation.MAX_COLUMNS; j++)
                    {
                        int idx = i * ARCSW4PageStation.MAX_COLUMNS + j;
                        zoneBoxes[i, j].Checked = (items != null && idx < items.Length && items[idx]);
                    }
                }
                updateZoneBoxes();
                if (sw4Insert != null)
                {
                    sw4Insert.setButtonParams(m_MenuData);
                    sw4Insert.clearButtons();
                }
            }
        }

        public void AdjustModuleAndLabelPosition()
        {
            lblModularArc.Location = new Point((HORIZONTAL_SPACE_FOR_ARC_MODULE / 2) - lblModularArc.Size.Width / 2, lblModularArc.Location.Y);
            modularArc.Location = new Point((HORIZONTAL_SPACE_FOR_ARC_MODULE / 2) - modularArc.Size.Width / 2, modularArc.Location.Y);
        }

        /// <summary>
        /// The button insert of the active gang. On an ARC-K1e gang 1 is the knob, which has no
        /// page station buttons.
        /// </summary>
        private void createInsert()
        {
            if (m_ArcType == eARCType.K1 && modularArcActiveGangIndex == 1)
                return;
            ARCSW4 insert = modularArc.getGangControl(modularArcActiveGangIndex - 1) as ARCSW4;
            if (insert != null)
            {
                sw4Insert = insert;
                sw4Insert.SwitchMode = eSwitchMode.Independent;
            }
        }

        /// <summary>
        /// Leaves only the active gang uncovered (ARC-K1e and ARC-SW4e); the button labels
        /// follow the gang, e.g. gang 3 of an ARC-SW4e holds buttons 9 to 12.
        /// </summary>
        private void CoverArcEx4eComponents()
        {
            if (m_ArcType == eARCType.K1 || m_ArcType == eARCType.SW4)
            {
                modularArc.Gang1Covered = (modularArcActiveGangIndex != 1);
                modularArc.Gang2Covered = (modularArcActiveGangIndex != 2);
                modularArc.Gang3Covered = (modularArcActiveGangIndex != 3);
                modularArc.Gang4Covered = (modularArcActiveGangIndex != 4);
                modularArc.Gang5Covered = (modularArcActiveGangIndex != 5);
            }

            int firstButton = 1;
            if (m_ArcType == eARCType.SW4)
                firstButton = 4 * (modularArcActiveGangIndex - 1) + 1;
            else if (m_ArcType == eARCType.K1 && modularArcActiveGangIndex > 1)
                firstButton = 4 * (modularArcActiveGangIndex - 2) + 1;
            for (int i = 0; i < BUTTON_COUNT; i++)
            {
                buttonLabels[i].Text = string.Format("Button &{0}:", firstButton + i);
            }
        }

        /// <summary>
        /// Without a page station the zones cannot be chosen.
        /// </summary>
        private void updateZoneBoxes()
        {
            bool enabled = (cboPageStation.SelectedIndex > 0);
            foreach (CheckBox box in zoneBoxes)
            {
                box.Enabled = enabled;
            }
            foreach (Label label in buttonLabels)
            {
                label.Enabled = enabled;
            }
        }

        private void cboPageStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateZoneBoxes();
        }
    }
}
