using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Picture of a modular ARC wall plate: one gang per module, side by side, each holding the
    /// insert control of that module. ArcType decides the modules: an ARC-K1e is a knob insert
    /// (ARCK1) followed by ArcEx4eCount button inserts (ARCSW4), an ARC-SW4e is 1 + ArcEx4eCount
    /// button inserts, an ARC-SWK is a button insert and a knob insert, and an ARC-MIC / ARC-XLR
    /// is a button insert and a microphone insert (ARC_Mic). Gangs share the control's width
    /// evenly and each insert is cut to its gang; a covered gang shows its insert whitened.
    /// </summary>
    public partial class ModularArc : UserControl
    {
        #region Private Fields
        /// <summary>
        /// Most gangs a plate can have: the base module and four ARC-EX4e.
        /// </summary>
        private const int MAX_GANGS = 5;

        private eARCType m_arcType = eARCType.SW4;
        private eControlSize m_controlSize;
        private int m_arcEx4eCount = 0;
        private bool m_useLargeArcEx4eControls = false;
        private bool m_mouseEnabled = true;
        private bool m_tooltipsEnabled = true;
        private bool[] m_gangCovered = new bool[MAX_GANGS];

        /// <summary>
        /// The insert of each gang, left to right; they are this control's children.
        /// </summary>
        private List<Control> m_gangControls = new List<Control>();
        #endregion

        #region Constructor
        public ModularArc()
        {
            InitializeComponent();
            createGangs();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The modular ARC model shown. Setting another model (or another ArcEx4eCount) builds
        /// new insert controls, so controls taken from getGangControl before must be taken again.
        /// </summary>
        public eARCType ArcType
        {
            get { return m_arcType; }
            set
            {
                if (m_arcType != value)
                {
                    m_arcType = value;
                    createGangs();
                }
            }
        }

        public eControlSize ControlSize
        {
            get { return m_controlSize; }
            set
            {
                if (m_controlSize != value)
                {
                    m_controlSize = value;
                    createGangs();
                }
            }
        }

        /// <summary>
        /// Number of ARC-EX4e modules ganged to an ARC-K1e or ARC-SW4e (0 to 4).
        /// </summary>
        [DefaultValue(0)]
        public int ArcEx4eCount
        {
            get { return m_arcEx4eCount; }
            set
            {
                if (m_arcEx4eCount != value)
                {
                    m_arcEx4eCount = value;
                    createGangs();
                }
            }
        }

        /// <summary>
        /// Draws the inserts of a plate with ARC-EX4e modules in the large style too (the small
        /// style is used otherwise, so that up to five gangs fit).
        /// </summary>
        [DefaultValue(false)]
        public bool UseLargeArcEx4eControls
        {
            get { return m_useLargeArcEx4eControls; }
            set
            {
                if (m_useLargeArcEx4eControls != value)
                {
                    m_useLargeArcEx4eControls = value;
                    createGangs();
                }
            }
        }

        [DefaultValue(true)]
        public bool MouseEnabled
        {
            get { return m_mouseEnabled; }
            set
            {
                m_mouseEnabled = value;
                foreach (Control gang in m_gangControls)
                {
                    ((IModularArcInsert)gang).MouseEnabled = value;
                }
            }
        }

        [DefaultValue(true)]
        public bool TooltipsEnabled
        {
            get { return m_tooltipsEnabled; }
            set
            {
                m_tooltipsEnabled = value;
                foreach (Control gang in m_gangControls)
                {
                    ((IModularArcInsert)gang).TooltipsEnabled = value;
                }
            }
        }

        [DefaultValue(false)]
        public bool Gang1Covered
        {
            get { return m_gangCovered[0]; }
            set { setGangCovered(0, value); }
        }

        [DefaultValue(false)]
        public bool Gang2Covered
        {
            get { return m_gangCovered[1]; }
            set { setGangCovered(1, value); }
        }

        [DefaultValue(false)]
        public bool Gang3Covered
        {
            get { return m_gangCovered[2]; }
            set { setGangCovered(2, value); }
        }

        [DefaultValue(false)]
        public bool Gang4Covered
        {
            get { return m_gangCovered[3]; }
            set { setGangCovered(3, value); }
        }

        [DefaultValue(false)]
        public bool Gang5Covered
        {
            get { return m_gangCovered[4]; }
            set { setGangCovered(4, value); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The insert control of a gang (0 is the leftmost): an ARCK1, ARCSW4 or ARC_Mic. Null
        /// when the plate has no such gang.
        /// </summary>
        public Control getGangControl(int zeroBasedGang)
        {
            if (zeroBasedGang < 0 || zeroBasedGang >= m_gangControls.Count)
                return null;
            return m_gangControls[zeroBasedGang];
        }

        public int getGangCount()
        {
            return m_gangControls.Count;
        }

        /// <summary>
        /// Shows what each button and knob of an ARC-SW4e controls when the mouse rests on it.
        /// </summary>
        public void setTooltips(ARCSW4Menu sw4Menu)
        {
            ARCMenuItemData[] gangData = getEx4eDataArray(sw4Menu.MenuItem);
            for (int i = 0; i < m_gangControls.Count; i++)
            {
                if (gangData != null && i < gangData.Length)
                    setSW4Params(m_gangControls[i] as ARCSW4, gangData[i]);
            }
        }

        public void setTooltips(ARCK1Menu k1Menu)
        {
            ARCK1 k1Insert = getGangControl(0) as ARCK1;
            if (k1Insert != null && k1Menu.Configuration != null)
            {
                k1Insert.setTooltipData(k1Menu.Configuration.KnobA, k1Menu.Configuration.KnobB);
            }
            // The ARC-EX4e modules follow the knob in gang 1 and up.
            ARCMenuItemData[] gangData = getEx4eDataArray(k1Menu.MenuItem);
            for (int i = 1; i < m_gangControls.Count; i++)
            {
                if (gangData != null && i - 1 < gangData.Length)
                    setSW4Params(m_gangControls[i] as ARCSW4, gangData[i - 1]);
            }
        }

        public void setTooltips(ARCSWKMenu swkMenu)
        {
            ARCSW4 sw4Insert = getGangControl(0) as ARCSW4;
            ARCK1 k1Insert = getGangControl(1) as ARCK1;
            ARCMenuItemData item = swkMenu.MenuItem;
            ARCMenuItemData buttons = null;
            ARCK1Configuration knob = null;

            if (item is ARCSWKMuteVolume)
            {
                buttons = ((ARCSWKMuteVolume)item).SW4MuteData;
                knob = ((ARCSWKMuteVolume)item).K1ConfigData;
            }
            else if (item is ARCSWKSourceSelectVolume)
            {
                buttons = ((ARCSWKSourceSelectVolume)item).SelectData;
                knob = ((ARCSWKSourceSelectVolume)item).K1ConfigData;
            }
            else if (item is ARCSWKPresetVolume)
            {
                buttons = ((ARCSWKPresetVolume)item).SW4PresetData;
                knob = ((ARCSWKPresetVolume)item).K1ConfigData;
            }
            else if (item is ARCSWKPageStationVolume)
            {
                buttons = ((ARCSWKPageStationVolume)item).SW4PageStationData;
                knob = ((ARCSWKPageStationVolume)item).K1ConfigData;
            }
            else if (item is ARCSWKSelectSet)
            {
                buttons = item;
                // The knob follows the button pressed; at rest it shows the first pair.
                ARCSWKSelectSet selectSet = (ARCSWKSelectSet)item;
                if (k1Insert != null && selectSet.Volumes != null && selectSet.Volumes.Length >= 2)
                    k1Insert.setTooltipData(selectSet.Volumes[0], selectSet.Volumes[1]);
            }

            setSW4Params(sw4Insert, buttons);
            if (k1Insert != null && knob != null)
                k1Insert.setTooltipData(knob.KnobA, knob.KnobB);
        }

        public void setTooltips(ARCMICMenu micMenu)
        {
            ARCSW4 sw4Insert = getGangControl(0) as ARCSW4;
            ARC_Mic micInsert = getGangControl(1) as ARC_Mic;
            ARCMenuItemData item = micMenu.MenuItem;
            ARCMenuItemData buttons = null;
            ARCMenuItemData mic = null;

            if (item is ARCMICMutePTT)
            {
                buttons = ((ARCMICMutePTT)item).SW4MuteData;
                mic = ((ARCMICMutePTT)item).MICPushData;
            }
            else if (item is ARCMICMuteMute)
            {
                buttons = ((ARCMICMuteMute)item).SW4MuteData;
                mic = ((ARCMICMuteMute)item).MICMuteData;
            }
            else if (item is ARCMICSourceSelectPTT)
            {
                buttons = ((ARCMICSourceSelectPTT)item).SW4SelectData;
                mic = ((ARCMICSourceSelectPTT)item).MICPushData;
            }
            else if (item is ARCMICSourceSelectMute)
            {
                buttons = ((ARCMICSourceSelectMute)item).SW4SelectData;
                mic = ((ARCMICSourceSelectMute)item).MICMuteData;
            }
            else if (item is ARCMICPresetPTT)
            {
                buttons = ((ARCMICPresetPTT)item).SW4PresetData;
                mic = ((ARCMICPresetPTT)item).MICPushData;
            }
            else if (item is ARCMicPresetPreset)
            {
                buttons = ((ARCMicPresetPreset)item).SW4PresetData;
                mic = ((ARCMicPresetPreset)item).MicPresetData;
            }
            else if (item is ARCMICPageStationPTT)
            {
                buttons = ((ARCMICPageStationPTT)item).SW4PageStationData;
                mic = ((ARCMICPageStationPTT)item).MICPushData;
            }

            setSW4Params(sw4Insert, buttons);
            if (micInsert != null)
            {
                if (mic is ARCMicPreset)
                {
                    micInsert.setButtonParam((ARCMicPreset)mic);
                }
                else if (mic is ARCMicMute)
                {
                    micInsert.setButtonParam(((ARCMicMute)mic).Parameter);
                }
                else if (mic is ARCMICPushToTalk)
                {
                    string pushString = null;
                    if (((ARCMICPushToTalk)mic).PushToTalk)
                        pushString = "Push To Talk";
                    micInsert.setButtonParam(pushString);
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The per-module data of an ARC-K1e or ARC-SW4e menu item, one entry per ARC-EX4e (for an
        /// ARC-SW4e the first entry is the SW4e itself).
        /// </summary>
        private ARCMenuItemData[] getEx4eDataArray(ARCMenuItemData item)
        {
            if (item is ArcK1eMuteVolume) return ((ArcK1eMuteVolume)item).ArcEx4eDataArray;
            if (item is ArcK1eSourceSelectVolume) return ((ArcK1eSourceSelectVolume)item).ArcEx4eDataArray;
            if (item is ArcK1ePresetVolume) return ((ArcK1ePresetVolume)item).ArcEx4eDataArray;
            if (item is ArcK1ePageStationVolume) return ((ArcK1ePageStationVolume)item).ArcEx4eDataArray;
            if (item is ArcK1eSelectSetVolume) return ((ArcK1eSelectSetVolume)item).ArcEx4eDataArray;
            if (item is ArcSW4eMuteVolume) return ((ArcSW4eMuteVolume)item).ArcEx4eDataArray;
            if (item is ArcSW4eSourceSelectVolume) return ((ArcSW4eSourceSelectVolume)item).ArcEx4eDataArray;
            if (item is ArcSW4ePresetVolume) return ((ArcSW4ePresetVolume)item).ArcEx4eDataArray;
            if (item is ArcSW4ePageStationVolume) return ((ArcSW4ePageStationVolume)item).ArcEx4eDataArray;
            return null;
        }

        /// <summary>
        /// Hands one module's button data to a button insert, in the form the insert shows it.
        /// </summary>
        private void setSW4Params(ARCSW4 sw4Insert, ARCMenuItemData data)
        {
            if (sw4Insert == null || data == null)
                return;
            if (data is ARCSW4Mute)
                sw4Insert.setButtonParams((ARCSW4Mute)data);
            else if (data is ARCSW4OC)
                sw4Insert.setButtonParams((ARCSW4OC)data);
            else if (data is ARCSW4Select)
                sw4Insert.setButtonParams((ARCSW4Select)data);
            else if (data is ARCSW4Preset)
                sw4Insert.setButtonParams((ARCSW4Preset)data);
            else if (data is ARCSW4PageStation)
                sw4Insert.setButtonParams((ARCSW4PageStation)data);
            else if (data is ARCSWKSelectSet && ((ARCSWKSelectSet)data).Volumes != null)
                sw4Insert.setButtonParams(((ARCSWKSelectSet)data).Volumes);
        }

        /// <summary>
        /// The modules of the plate, left to right.
        /// </summary>
        private List<Control> createInserts()
        {
            List<Control> inserts = new List<Control>();
            switch (m_arcType)
            {
                case eARCType.K1:
                    inserts.Add(new ARCK1());
                    for (int i = 0; i < getEx4eGangCount(); i++)
                        inserts.Add(new ARCSW4());
                    break;
                case eARCType.SW4:
                    inserts.Add(new ARCSW4());
                    for (int i = 0; i < getEx4eGangCount(); i++)
                        inserts.Add(new ARCSW4());
                    break;
                case eARCType.SWK:
                    inserts.Add(new ARCSW4());
                    inserts.Add(new ARCK1());
                    break;
                case eARCType.MIC:
                case eARCType.XLR:
                    inserts.Add(new ARCSW4());
                    ARC_Mic mic = new ARC_Mic();
                    mic.MicType = (m_arcType == eARCType.XLR) ? eMICType.XLR : eMICType.MIC;
                    inserts.Add(mic);
                    break;
                default:
                    // Any other model is pictured as a plain button module.
                    inserts.Add(new ARCSW4());
                    break;
            }
            return inserts;
        }

        /// <summary>
        /// ARC-EX4e gangs of an ARC-K1e or ARC-SW4e: the set count, or one to picture a "Double"
        /// plate whose count is not given.
        /// </summary>
        private int getEx4eGangCount()
        {
            int count = Math.Max(0, Math.Min(m_arcEx4eCount, MAX_GANGS - 1));
            if (count == 0 && m_controlSize == eControlSize.Double)
                count = 1;
            return count;
        }

        /// <summary>
        /// The large insert style is used for a plate without ARC-EX4e modules, and with them when
        /// UseLargeArcEx4eControls is set.
        /// </summary>
        private bool isLargeStyle()
        {
            bool hasEx4e = (m_arcType == eARCType.K1 || m_arcType == eARCType.SW4) && getEx4eGangCount() > 0;
            return !hasEx4e || m_useLargeArcEx4eControls;
        }

        /// <summary>
        /// Size code of a button insert on a plate of gangCount gangs (ARC_CTRL_1 small single
        /// gang, ARC_CTRL_2 large single gang, then small/large for 2 to 5 gangs).
        /// </summary>
        private static eControlSize getSW4InsertSize(int gangCount, bool large)
        {
            switch (gangCount)
            {
                case 2: return large ? eControlSize.ARC_CTRL_4 : eControlSize.ARC_CTRL_3;
                case 3: return large ? eControlSize.ARC_CTRL_6 : eControlSize.ARC_CTRL_5;
                case 4: return large ? eControlSize.ARC_CTRL_8 : eControlSize.ARC_CTRL_7;
                case 5: return large ? eControlSize.ARC_CTRL_10 : eControlSize.ARC_CTRL_9;
                default: return large ? eControlSize.ARC_CTRL_2 : eControlSize.ARC_CTRL_1;
            }
        }

        /// <summary>
        /// Size code of a knob insert on a plate of gangCount gangs.
        /// </summary>
        private eControlSize getK1InsertSize(int gangCount, bool large)
        {
            if (large)
            {
                if (m_arcType == eARCType.SWK)
                    return eControlSize.LargeGangDualStyle;
                switch (gangCount)
                {
                    case 1: return eControlSize.LargeStyle;
                    case 2: return eControlSize.LargeDoubleGangedStyle;
                    case 4: return eControlSize.LargeQuadGangedStyle;
                    default: return eControlSize.LargeGangedStyle;
                }
            }
            switch (gangCount)
            {
                case 2: return eControlSize.DoubleGangedStyle;
                case 3: return eControlSize.TripleGangedStyle;
                case 4: return eControlSize.QuadGangedStyle;
                case 5: return eControlSize.QuintGangedStyle;
                default: return eControlSize.SmallStyle;
            }
        }

        /// <summary>
        /// Builds the gangs for the current model, count and size, and lays them out.
        /// </summary>
        private void createGangs()
        {
            this.SuspendLayout();
            foreach (Control gang in m_gangControls)
            {
                this.Controls.Remove(gang);
                gang.Dispose();
            }
            m_gangControls.Clear();

            List<Control> inserts = createInserts();
            bool large = isLargeStyle();
            for (int i = 0; i < inserts.Count; i++)
            {
                Control insert = inserts[i];
                IModularArcInsert arcInsert = (IModularArcInsert)insert;
                // The style comes before the size, as both rebuild the insert's layout.
                arcInsert.IsLarge = large;
                if (insert is ARCK1)
                    arcInsert.ControlSize = getK1InsertSize(inserts.Count, large);
                else if (insert is ARC_Mic)
                    arcInsert.ControlSize = large ? eControlSize.Large : eControlSize.Small;
                else
                    arcInsert.ControlSize = getSW4InsertSize(inserts.Count, large);
                arcInsert.MouseEnabled = m_mouseEnabled;
                arcInsert.TooltipsEnabled = m_tooltipsEnabled;
                arcInsert.IsCovered = (i < MAX_GANGS) && m_gangCovered[i];

                m_gangControls.Add(insert);
                this.Controls.Add(insert);
            }
            layoutGangs();
            this.ResumeLayout(false);
            this.Invalidate();
        }

        private void setGangCovered(int gang, bool covered)
        {
            m_gangCovered[gang] = covered;
            if (gang < m_gangControls.Count)
            {
                // The insert takes its picture's size again when covered or uncovered.
                ((IModularArcInsert)m_gangControls[gang]).IsCovered = covered;
                layoutGangs();
            }
        }

        /// <summary>
        /// Gangs share the width evenly. An insert sits centred in its gang when its picture is
        /// smaller; a larger picture is cut to the gang, keeping its top left corner.
        /// </summary>
        private void layoutGangs()
        {
            int count = m_gangControls.Count;
            if (count == 0)
                return;
            int pitch = this.ClientSize.Width / count;
            int height = this.ClientSize.Height;
            for (int i = 0; i < count; i++)
            {
                Control insert = m_gangControls[i];
                // The insert's children (its picture box first of all) span the picture's size.
                Size picture = getNaturalSize(insert);
                int width = Math.Min(picture.Width, pitch);
                int insertHeight = Math.Min(picture.Height, height);
                insert.Bounds = new Rectangle(i * pitch + (pitch - width) / 2, (height - insertHeight) / 2, width, insertHeight);
            }
        }

        private static Size getNaturalSize(Control insert)
        {
            if (insert.Controls.Count == 0)
                return insert.Size;
            int width = 0;
            int height = 0;
            foreach (Control child in insert.Controls)
            {
                width = Math.Max(width, child.Right);
                height = Math.Max(height, child.Bottom);
            }
            return new Size(width, height);
        }

        private void ModularArc_Resize(object sender, EventArgs e)
        {
            layoutGangs();
            this.Invalidate();
        }

        /// <summary>
        /// Draws the plate behind the gangs: a rounded outline and a line between gangs.
        /// </summary>
        private void ModularArc_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle plate = new Rectangle(0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            if (plate.Width <= 0 || plate.Height <= 0)
                return;
            using (Pen platePen = new Pen(Color.DarkGray))
            {
                g.DrawRectangle(platePen, plate);
                int count = m_gangControls.Count;
                for (int i = 1; i < count; i++)
                {
                    int x = i * (this.ClientSize.Width / count);
                    g.DrawLine(platePen, x, 4, x, plate.Bottom - 4);
                }
            }
        }
        #endregion
    }
}
