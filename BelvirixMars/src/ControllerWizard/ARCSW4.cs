/*
 * Draws a four-button switch insert as a picture-box control, keeps per-button LED colour, label,
 * toggle or momentary behaviour and invert flags, and runs a device emulation on top of it. The
 * size setters pick a background image and rebuild the button geometry. Paint then draws lit LEDs
 * and short labels at those spots, and the mouse handlers hit-test the button ellipses, flip
 * button state and raise ButtonClicked and ButtonMouseUp. The nested emulation class subscribes to
 * those events and turns clicks into controller values or preset recalls over the control-network
 * object. Every 250 ms it reads controller state back and relights the LEDs. Changing the size
 * replaces the whole button array, so size should be set before buttons are configured.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Summary description for ARCSW4.
    /// </summary>
    public class ARCSW4 : System.Windows.Forms.UserControl, IModularArcInsert
    {
        // constructor vars
        private const int  sw4ButtonCount = 4;
        /// <summary>
        /// Assembly whose embedded resources hold the insert and cover images; set in the
        /// constructor.
        /// </summary>
        private Assembly myAssembly;
        /// <summary>
        /// Looks up images by name for setImage and for the covered paint path.
        /// </summary>
        private ResourceManager myManager;
        /// <summary>
        /// Active layout values: pt is the top-left of button 0's item, distance is the vertical
        /// step from one button to the next, and size is the side of the square or circle.
        /// setSizeVars copies them from one of the preset groups below.
        /// </summary>
        private Point ptLabel;
        private int   sizeLabel;
        private int   distanceLabel;
        private Point ptLED;
        private int   distanceLED;
        private int   sizeLED;
        private Point ptButton;
        private int   sizeButton;
        private int   distanceButton;
        /// <summary>
        /// Preset group used only when the control size is ARC_CTRL_1.
        /// </summary>
        private Point ptSmallLabel = new Point( 3, 8);
        private int   sizeSmallLabel = 13;
        private int   distanceSmallLabel = 22;
        private Point ptSmallLED = new Point (19, 13);
        private int   sizeSmallLED = 4;
        private int   distanceSmallLED = 22;
        private Point ptSmallButton = new Point(26, 5);
        private int   sizeSmallButton = 20;
        private int   distanceSmallButton = 22;      
        /// <summary>
        /// Preset group shared by ARC_CTRL_2, 4, 6, 8 and 10.
        /// </summary>
        private Point ptLargeLabel = new Point(6, 18);
        private int  sizeLargeLabel = 24;
        private int  distanceLargeLabel = 44;
        private Point ptLargeLED = new Point(40, 27);
        private int sizeLargeLED = 6;
        private int distanceLargeLED = 44;
        private Point ptLargeButton = new Point(51, 11);
        private int sizeLargeButton = 37;
        private int distanceLargeButton = 44;
        /// <summary>
        /// Preset group for ARC_CTRL_3.
        /// </summary>
        private Point ptDoubleGangSmallLabel = new Point(6, 13);
        private int  sizeDoubleGangSmallLabel = 21;
        private int  distanceDoubleGangSmallLabel = 38;
        private Point ptDoubleGangSmallLED = new Point(34, 21);
        private int sizeDoubleGangSmallLED = 6;
        private int distanceDoubleGangSmallLED = 38;
        private Point ptDoubleGangSmallButton = new Point(44, 9);
        private int sizeDoubleGangSmallButton = 34;
        private int distanceDoubleGangSmallButton = 38;
        /// <summary>
        /// Preset group for ARC_CTRL_5. Buttons step 28 pixels while labels and LEDs step 27, so
        /// the hit circles drift one pixel per button relative to the drawing.
        /// </summary>
        private Point ptTripleGangSmallLabel = new Point(4, 9);
        private int  sizeTripleGangSmallLabel = 16;
        private int  distanceTripleGangSmallLabel = 27;
        private Point ptTripleGangSmallLED = new Point(24, 15);
        private int sizeTripleGangSmallLED = 4;
        private int distanceTripleGangSmallLED = 27;
        private Point ptTripleGangSmallButton = new Point(31, 6);
        private int sizeTripleGangSmallButton = 25;
        private int distanceTripleGangSmallButton = 28;
        /// <summary>
        /// Preset group for ARC_CTRL_7. The button step is again one pixel larger than the label
        /// and LED step.
        /// </summary>
        private Point ptQuadGangSmallLabel = new Point(3, 7);
        private int  sizeQuadGangSmallLabel = 12;
        private int  distanceQuadGangSmallLabel = 21;
        private Point ptQuadGangSmallLED = new Point(18,12);
        private int sizeQuadGangSmallLED = 4;
        private int distanceQuadGangSmallLED = 21;
        private Point ptQuadGangSmallButton = new Point(24, 5);
        private int sizeQuadGangSmallButton = 19;
        private int distanceQuadGangSmallButton = 22;
        /// <summary>
        /// Preset group for ARC_CTRL_9.
        /// </summary>
        private Point ptQuintGangSmallLabel = new Point(1, 6);
        private int  sizeQuintGangSmallLabel = 11;
        private int  distanceQuintGangSmallLabel = 17;
        private Point ptQuintGangSmallLED = new Point(15,10);
        private int sizeQuintGangSmallLED = 3;
        private int distanceQuintGangSmallLED = 17;
        private Point ptQuintGangSmallButton = new Point(20, 4);
        private int sizeQuintGangSmallButton = 16;
        private int distanceQuintGangSmallButton = 18;
        // Controller vars
        private bool m_tooltipsEnabled = true;
        /// <summary>
        /// Gates both MouseDown and MouseUp, so with it false no button changes state and no event
        /// is raised.
        /// </summary>
        private bool m_mouseEnabled = true;
        /// <summary>
        /// Chooses fonts, the cover image and the tooltip offset. It is separate from
        /// m_controlSize, which chooses the geometry and the background image.
        /// </summary>
        private bool m_isLarge = true;
        /// <summary>
        /// Last mouse position seen by MouseMove, used to skip repeated events at the same point.
        /// Starts at -1 so the first move is always processed.
        /// </summary>
        private int lastX = -1;
        private int lastY = -1;
        /// <summary>
        /// Tick count when a tooltip was last shown. MouseLeave uses it to delay hiding on small
        /// inserts.
        /// </summary>
        private int lastShow = -1;
        /// <summary>
        /// Zero-based index of the button hit by the latest MouseDown. It stays -1 until the first
        /// hit, and MouseUp reports on it.
        /// </summary>
        private int lastClickedButton = -1;
        /// <summary>
        /// Exactly sw4ButtonCount entries, replaced wholesale by setSizeVars. Each entry holds
        /// geometry, LED colour, label zone, on/off state and the momentary and invert flags.
        /// </summary>
        private SW4Button[] sw4Buttons;
        /// <summary>
        /// In Radio mode, any state change first clears every button, so at most one is lit.
        /// </summary>
        private eSwitchMode m_switchMode;
        /// <summary>
        /// Selects both the background image (setImage) and the layout group (setSizeVars).
        /// </summary>
        private eControlSize m_controlSize;        
        /// <summary>
        /// When true, paint draws only a cover image and skips LEDs and labels.
        /// </summary>
        private bool m_isCovered;
        /// <summary>
        /// Owns the tooltip, so disposing it in Dispose also releases the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Builds the child controls first, because every later step uses pictureBox or toolTip. It
        /// then loads resources and lays out the buttons for the default control size. If that
        /// default matches no branch in setSizeVars, the layout fields stay at zero.
        /// </summary>
        public ARCSW4()
        {
            InitializeComponent();
            myAssembly = this.GetType().Assembly;
            myManager = new ResourceManager("Belvirix.Mars.ControllerWizard.ContWizGraphics", myAssembly);
            setSizeVars();
            // Waits one second before a tooltip may reappear after another has been shown.
            toolTip.ReshowDelay = 1000;
        }
        // private methods
        private void setSizeVars()
        {
            // The even sizes share the large layout. For example, with ARC_CTRL_4 button 3 (i = 3)
            // gets its LED at (40, 27 + 3*44 = 159) and its click circle at (51, 11 + 3*44 = 143),
            // 37 pixels across.
            if( m_controlSize == eControlSize.ARC_CTRL_2 ||
                m_controlSize == eControlSize.ARC_CTRL_4 ||
                m_controlSize == eControlSize.ARC_CTRL_6 ||
                m_controlSize == eControlSize.ARC_CTRL_8 ||
                m_controlSize == eControlSize.ARC_CTRL_10 )
            {
                ptLabel = ptLargeLabel;
                sizeLabel = sizeLargeLabel;
                distanceLabel = distanceLargeLabel;
                ptLED = ptLargeLED;
                distanceLED = distanceLargeLED;
                sizeLED = sizeLargeLED;
                ptButton = ptLargeButton;
                distanceButton = distanceLargeButton;
                sizeButton = sizeLargeButton;
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_1 )
            {
                ptLabel = ptSmallLabel;
                sizeLabel = sizeSmallLabel;
                distanceLabel = distanceSmallLabel;
                ptLED = ptSmallLED;
                distanceLED = distanceSmallLED;
                sizeLED = sizeSmallLED;
                ptButton = ptSmallButton;
                distanceButton = distanceSmallButton;
                sizeButton = sizeSmallButton;
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_3 )
            {
                ptLabel = ptDoubleGangSmallLabel;
                sizeLabel = this.sizeDoubleGangSmallLabel;
                distanceLabel = this.distanceDoubleGangSmallLabel;
                ptLED = this.ptDoubleGangSmallLED;
                distanceLED = this.distanceDoubleGangSmallLED;
                sizeLED = this.sizeDoubleGangSmallLED;
                ptButton = this.ptDoubleGangSmallButton;
                distanceButton = distanceDoubleGangSmallButton;
                sizeButton = this.sizeDoubleGangSmallButton;
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_5 )
            {
                ptLabel = this.ptTripleGangSmallLabel;
                sizeLabel = sizeTripleGangSmallLabel;
                distanceLabel = distanceTripleGangSmallLabel;
                ptLED = ptTripleGangSmallLED;
                distanceLED = distanceTripleGangSmallLED;
                sizeLED = sizeTripleGangSmallLED;
                ptButton = ptTripleGangSmallButton;
                distanceButton = distanceTripleGangSmallButton;
                sizeButton = sizeTripleGangSmallButton;
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_7 )
            {
                ptLabel = ptQuadGangSmallLabel;
                sizeLabel = sizeQuadGangSmallLabel;
                distanceLabel = distanceQuadGangSmallLabel;
                ptLED = ptQuadGangSmallLED;
                distanceLED = distanceQuadGangSmallLED;
                sizeLED = sizeQuadGangSmallLED;
                ptButton = ptQuadGangSmallButton;
                distanceButton = distanceQuadGangSmallButton;
                sizeButton = sizeQuadGangSmallButton;
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_9 )
            {
                ptLabel = ptQuintGangSmallLabel;
                sizeLabel = sizeQuintGangSmallLabel;
                distanceLabel = distanceQuintGangSmallLabel;
                ptLED = ptQuintGangSmallLED;
                distanceLED = distanceQuintGangSmallLED;
                sizeLED = sizeQuintGangSmallLED;
                ptButton = ptQuintGangSmallButton;
                distanceButton = distanceQuintGangSmallButton;
                sizeButton = sizeQuintGangSmallButton;
            }
            // Creating a new array discards every earlier per-button setting: zones, states,
            // colours and the momentary and invert flags. Anything configured before a size change
            // must be applied again afterwards.
            sw4Buttons = new SW4Button[sw4ButtonCount];
            for( int i = 0; i < sw4ButtonCount; i++ )
            {
                // init button graphic positions
                sw4Buttons[i].ptLED.X = ptLED.X;
                // Items stack vertically from the group's start point. With the ARC_CTRL_1 group,
                // button 2 gets its LED at (19, 13 + 2*22 = 57) and its label at (3, 8 + 2*22 =
                // 52).
                sw4Buttons[i].ptLED.Y = ptLED.Y + i * distanceLED;
                sw4Buttons[i].ptLabel.X = ptLabel.X;
                sw4Buttons[i].ptLabel.Y = ptLabel.Y + i * distanceLabel;
                // A fresh button has no zone, so paint draws no label and the tooltip reads
                // "<Disabled>".
                sw4Buttons[i].zoneParam = null;
                sw4Buttons[i].buttonState = false;
                sw4Buttons[i].colorLED = LEDColor.GreenLED;
                // init mouse variables
                sw4Buttons[i].pathButton = new GraphicsPath();
                // The click area is a circle of side sizeButton. MouseDown hit-tests it with
                // IsVisible, so clicks in the corners of its bounding square miss.
                sw4Buttons[i].pathButton.AddEllipse(ptButton.X, ptButton.Y + i * distanceButton, sizeButton, sizeButton);
            }
        }

        /// <summary>
        /// Only affects MouseMove; a tooltip already on screen is not hidden when this is set to
        /// false.
        /// </summary>
        public bool TooltipsEnabled 
        {
            get{ return m_tooltipsEnabled; }
            set{ m_tooltipsEnabled = value;}
        }

        /// <summary>
        /// Index is zero-based (0..3), unlike isButtonSelected and setButtonState, which take 1..4.
        /// </summary>
        public Color getLedColor( int button ) 
        {
            return sw4Buttons[button].colorLED;
        }
        /// <summary>
        /// Zero-based index. No repaint is requested here, so the new colour appears at the next
        /// paint.
        /// </summary>
        public void setLedColor( int button, Color ledColor )
        {
            sw4Buttons[button].colorLED = ledColor;
        }
        /// <summary>
        /// The getter reports only button 0's colour. The setter paints all four the same colour
        /// and repaints.
        /// </summary>
        public Color LedColor
        {
            get{ return sw4Buttons[0].colorLED; }
            set
            {
                for(int i=0;i<sw4ButtonCount;i++)
                {
                    sw4Buttons[i].colorLED = value;
                }
                pictureBox.Invalidate();
            }
        }
        /// <summary>
        /// Each size maps to one image resource. A size matching no branch leaves the current image
        /// in place.
        /// </summary>
        private void setImage()
        {
            if( m_controlSize == eControlSize.ARC_CTRL_3 )
            {
                pictureBox.Image = ((Image)(myManager.GetObject("SW4InsertDoubleGangSmall")));
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_5 )
            {
                pictureBox.Image = ((Image)(myManager.GetObject("SW4InsertTripleGangSmall")));
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_7 )
            {
                pictureBox.Image = ((Image)(myManager.GetObject("SW4InsertQuadGangSmall")));
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_9 )
            {
                pictureBox.Image = ((Image)(myManager.GetObject("SW4InsertQuintGangSmall")));
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_2 ||
                m_controlSize == eControlSize.ARC_CTRL_4 ||
                m_controlSize == eControlSize.ARC_CTRL_6 ||
                m_controlSize == eControlSize.ARC_CTRL_8 ||
                m_controlSize == eControlSize.ARC_CTRL_10 )
            {
                pictureBox.Image = ((Image)(myManager.GetObject("SW4_InsertLg")));
            }
            else if( m_controlSize == eControlSize.ARC_CTRL_1 )
            {
                pictureBox.Image = ((Image)(myManager.GetObject("SW4_InsertSm")));
            }
            // The picture box is AutoSize, so after an image change the control takes the image's
            // pixel size.
            Width = pictureBox.Width;
            Height = pictureBox.Height;
        }
        /// <summary>
        /// Write-only. It applies one click mode to all four buttons through the list overload,
        /// which also clears every button's state.
        /// </summary>
        public eModARCSwitchClickMode SwitchClickMode
        {
            set
            {
                // Radio mode accepts only Toggle; Momentary is rejected while the mode is Radio.
                if( m_switchMode == eSwitchMode.Radio && value == eModARCSwitchClickMode.Momentary )
                {
                    throw new Exception("Invalid Arguement");
                }
                eModARCSwitchClickMode[] smList =
                {
                    value,
                    value,
                    value,
                    value
                };
                setSwitchClickModeList(smList);
                clearButtons();
                pictureBox.Invalidate();
            }
        }

        /// <summary>
        /// Zero-based index. Setting the mode clears all button states, not just this one.
        /// </summary>
        public void setSwitchClickMode(int index, eModARCSwitchClickMode clickMode)
        {
            bool bSwitchMode = (clickMode == eModARCSwitchClickMode.Momentary);
            sw4Buttons[index].momentary = bSwitchMode;
            clearButtons();
            pictureBox.Invalidate();
        }

        /// <summary>
        /// True means momentary. The array must have exactly four entries, or nothing changes and
        /// an exception is thrown.
        /// </summary>
        public void setSwitchClickModeList( bool[] smList )
        {
            if( smList == null || smList.Length != sw4ButtonCount )
            {
                throw new Exception("Parameter exception"); 
            }
            for(int i=0;i<sw4ButtonCount;i++)
            {
                sw4Buttons[i].momentary = smList[i];
            }
            clearButtons();
            pictureBox.Invalidate();
        }

        /// <summary>
        /// Stores each button's invert flag; the list must have exactly four entries. Like the
        /// click-mode setters, it clears all states.
        /// </summary>
        public void setInvertModeList( bool[] ivList )
        {
            if( ivList == null || ivList.Length != sw4ButtonCount )
            {
                throw new Exception("Parameter exception");
            }
            for(int i=0;i<sw4ButtonCount;i++)
            {
                sw4Buttons[i].invert = ivList[i];
            }
            clearButtons();
            pictureBox.Invalidate();
        }

        /// <summary>
        /// Maps each entry to a momentary flag; any value other than Momentary becomes a toggle
        /// button.
        /// </summary>
        public void setSwitchClickModeList( eModARCSwitchClickMode[] smList )
        {
            if( smList == null || smList.Length != sw4ButtonCount )
            {
                throw new Exception("Parameter exception"); 
            }
            for(int i=0;i<sw4ButtonCount;i++)
            {
                bool bMomentary = ( smList[i] == eModARCSwitchClickMode.Momentary );
                sw4Buttons[i].momentary = bMomentary;
            }
            clearButtons();
            pictureBox.Invalidate();
        }

        /// <summary>
        /// Does nothing when the value is unchanged, so states survive a repeated assignment.
        /// </summary>
        public eSwitchMode SwitchMode
        {
            get
            {
                return m_switchMode;
            }
            set
            {
                if( m_switchMode != value )
                {
                    // m_switchMode is updated before SwitchClickMode is set, so the Radio check
                    // there already sees Radio. That assignment passes only because it uses
                    // Toggle.
                    m_switchMode = value;
                    if( m_switchMode == eSwitchMode.Radio )
                    {
                        SwitchClickMode = eModARCSwitchClickMode.Toggle;
                    }
                    clearButtons();
                    pictureBox.Invalidate();
                }
            }
        }

        /// <summary>
        /// One-based index: 1 reads sw4Buttons[0] and 4 reads sw4Buttons[3].
        /// </summary>
        public bool isButtonSelected(int index)
        {
            return sw4Buttons[index-1].buttonState;
        }

        /// <summary>
        /// One-based index. In Radio mode the other buttons are cleared first, so setting true
        /// leaves only this button lit, and setting false leaves none lit.
        /// </summary>
        public void setButtonState(int index, bool newValue)
        {
            if( m_switchMode == eSwitchMode.Radio )
            {
                clearButtons();
            }
            sw4Buttons[index-1].buttonState = newValue;
            pictureBox.Invalidate();
        }

        /// <summary>
        /// Takes eight volumes as four A/B pairs: button k+1 uses volumes[2k] and volumes[2k+1].
        /// For example, button 2 uses entries 2 and 3.
        /// </summary>
        public void setButtonParams(ARCVolume[] volumes)
        {
            if( volumes.Length != 8 )
            {
                throw new Exception("ARCVolume array must have 8 items.");
            }
            for( int i = 0; i < 4; i++ )
            {
                string param1 = "<Disabled>";
                string param2 = "<Disabled>";
                // An empty label leaves "<Disabled>" in place, so two empty labels give "A:
                // <Disabled>, B: <Disabled>".
                if( volumes[i * 2].ControlParameter.Label.Length > 0 )
                {
                    param1 = volumes[i * 2].ControlParameter.Label;
                }
                if( volumes[i * 2 + 1].ControlParameter.Label.Length > 0 )
                {
                    param2 = volumes[i * 2 + 1].ControlParameter.Label;
                }
                if( param1.Length == 0 )
                {
                    param1 = "<Disabled>";
                }
                if( param2.Length == 0 )
                {
                    param2 = "<Disabled>";
                }
                string strParamName = String.Format("A: {0}, B: {1}", param1, param2);
                // The zone carries only the text; paint and the tooltip read nothing else from it.
                Zone newZone = new Zone(strParamName,0,0,
                    eZoneControlType.NoPanel, eZoneLocation.all);
                // setButtonParam is one-based, hence i + 1.
                setButtonParam( i + 1, newZone );
            }
        }

        /// <summary>
        /// Uses the mute data's Parameters, which must hold eight volumes for the overload above.
        /// </summary>
        public void setButtonParams(ARCSW4Mute mute)
        {
            setButtonParams(mute.Parameters);
        }

        /// <summary>
        /// Same as the mute overload; the Parameters array must hold eight items.
        /// </summary>
        public void setButtonParams(ARCSW4OC oc)
        {
            setButtonParams(oc.Parameters);
        }

        /// <summary>
        /// With off presets enabled, button k pairs the on preset PresetItems[k] with the off
        /// preset PresetItems[k+4]. Otherwise it shows only PresetItems[k].
        /// </summary>
        public void setButtonParams(ARCSW4Preset preset)
        {
            for(int i=0;i<4;i++)
            {
                // normal preset button
                Preset p1 = preset.PresetItems[i];
                if( preset.EnableOffPresets )
                {
                    Preset p2 = preset.PresetItems[i+4];
                    string param1 = "<Disabled>";
                    string param2 = "<Disabled>";
                    // A missing or unset preset shows as "<Disabled>" rather than as its ToString
                    // text.
                    if( p1 != null && p1.IsSet )
                    {
                        param1 = p1.ToString();
                    }
                    if( p2 != null && p2.IsSet )
                    {
                        param2 = p2.ToString();
                    }
                    string strParamName = String.Format("On: {0}, Off: {1}", param1, param2);
                    Zone newZone = new Zone(strParamName,0,0,
                        eZoneControlType.NoPanel, eZoneLocation.BoundaryZone);
                    setButtonParam( i+1, newZone );
                }
                else
                {
                    // With "<Disabled>" as the label, paint draws nothing for this button.
                    string strParamName = "<Disabled>";
                    if( p1 != null && p1.IsSet )
                    {
                        strParamName = p1.ToString();
                    }
                    Zone newZone = new Zone(strParamName,0,0,
                        eZoneControlType.NoPanel, eZoneLocation.BoundaryZone);
                    setButtonParam( i+1, newZone );
                }
            }
        }

        /// <summary>
        /// Page groups have fixed names; nothing is read from pageStation.
        /// </summary>
        public void setButtonParams(ARCSW4PageStation pageStation)
        {
            for ( int i=1; i<=4; i++)
            {
                // For i = 3 the label is "Page Group 3 (PG3)".
                setButtonParam(i, new Zone(string.Format("Page Group {0} (PG{0})", i), 0,0, eZoneControlType.NoPanel, eZoneLocation.BoundaryZone));
            }
        }

        /// <summary>
        /// Uses the zone list built by the select data, one zone per button in order.
        /// </summary>
        public void setButtonParams(ARCSW4Select selectData)
        {
            setButtonParams(selectData.getZoneList());
        }

        /// <summary>
        /// Element k goes to button k+1, so the array should hold at most four zones. Shorter
        /// arrays leave the remaining buttons' zones unchanged.
        /// </summary>
        public void setButtonParams( Zone[] zones )
        {
            for(int i=0;i<zones.Length;i++)
            {
                setButtonParam(i+1, zones[i] );
            }
        }

        /// <summary>
        /// One-based index. The zone's Label feeds the tooltip, and its mnemonic or label feeds the
        /// painted text.
        /// </summary>
        public void setButtonParam(int index, Zone newParam)
        {
            sw4Buttons[index-1].zoneParam = newParam;
            pictureBox.Invalidate(); 
        }

        /// <summary>
        /// Turns off only the on/off states. Colours, zones and click modes are kept.
        /// </summary>
        public void clearButtons()
        {
            for(int i=0;i<sw4ButtonCount;i++)
            {
                sw4Buttons[i].buttonState = false;
            }
            pictureBox.Invalidate();
        }

        public void doDemo()
        {
        }

        /// <summary>
        /// Relies on setSizeVars having filled sw4Buttons and sizeLabel, and on setImage for the
        /// background, since only LEDs and labels are drawn here.
        /// </summary>
        private void pictureBox_Paint(object sender, PaintEventArgs e)
        {            
            // assertion: alternate sizes have already been set
            if( !m_isCovered )
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // construct stuff4reuse
                Font fnt, fntTiny;
                // Large inserts draw labels in 9-point bold and small ones in 5-point. Only
                // fntTiny is used for drawing.
                if( m_isLarge )
                {
                    fnt = new Font(FontFamily.GenericSansSerif, (float)9);
                    fntTiny = new Font(fnt, FontStyle.Bold);
                }
                else
                {
                    fntTiny = new Font(FontFamily.GenericSansSerif, (float)5);
                }
                Brush blackBrush = new SolidBrush(Color.Black);
                Pen blackPen = new Pen(blackBrush);
                for( int i = 0; i < sw4ButtonCount; i ++ )
                {
                    // draw the led
                    GraphicsPath myPath = new GraphicsPath();
                    // The LED's ellipse path seeds a radial gradient whose surround colour is the
                    // button's LED colour.
                    myPath.AddEllipse(sw4Buttons[i].ptLED.X, sw4Buttons[i].ptLED.Y, this.sizeLED, this.sizeLED);
                    PathGradientBrush PGB = new PathGradientBrush(myPath);
                    // Only lit buttons get an LED drawn, so an off button shows the background
                    // image at that spot.
                    if( sw4Buttons[i].buttonState )
                    {
                        PGB.CenterColor = Color.White;
                        PGB.CenterPoint = new PointF(-1.5F, -1.5F);
                        PGB.SurroundColors = new Color[]{ sw4Buttons[i].colorLED}; 
                        g.FillEllipse( PGB, sw4Buttons[i].ptLED.X, sw4Buttons[i].ptLED.Y, this.sizeLED, this.sizeLED );
                        PGB.Dispose();
                    }
                    // label
                    if( sw4Buttons[i].zoneParam != null )
                    {
                        // The zone's mnemonic is preferred, and its Label is used only when the
                        // mnemonic is empty.
                        string strAlts = sw4Buttons[i].zoneParam.getMnumonic();
                        if( sw4Buttons[i].zoneParam.Label != "<Disabled>" )
                        {
                            if( strAlts.Length == 0 && sw4Buttons[i].zoneParam.Label.Length > 0 )
                            {
                                strAlts = sw4Buttons[i].zoneParam.Label;
                            }
                            // Text longer than two characters is cut to its first character plus
                            // "...". For example, "MIC" becomes "M..." while "M1" is drawn whole.
                            if( strAlts.Length > 2 )
                            {
                                strAlts = strAlts.Substring(0,1) + "...";
                            }
                            StringFormat fnt_format = new StringFormat();
                            fnt_format.FormatFlags = StringFormatFlags.NoWrap;
                            fnt_format.LineAlignment = StringAlignment.Center;
                            fnt_format.Alignment = StringAlignment.Center;
                            // Centred without wrapping in the sizeLabel square at the button's
                            // label point, for example a 24-pixel square for large layouts.
                            g.DrawString(strAlts, fntTiny, blackBrush,
                               new RectangleF(sw4Buttons[i].ptLabel, new SizeF(sizeLabel,sizeLabel)), fnt_format);
                        }
                    }
                }
            }
            else
            {
                // paint the whiten image
                Image covertop;
                // The cover image depends on m_isLarge, not on the control size.
                if( m_isLarge )
                {
                    covertop = ((Image)(myManager.GetObject("Whiten_InsertLg70")));
                }
                else
                {
                    covertop = ((Image)(myManager.GetObject("Whiten_InsertSm70")));
                }
                GraphicsUnit cu = GraphicsUnit.Pixel;
                RectangleF cRect = covertop.GetBounds(ref cu);
                // Scales the whole cover image to the picture box bounds.
                e.Graphics.DrawImage( covertop, pictureBox.Bounds, cRect, GraphicsUnit.Pixel );
            }
        }

        /// <summary>
        /// Acts on at most one button: the first whose circle contains the click.
        /// </summary>
        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if( !m_mouseEnabled )return;
            for(int i=0;i<sw4ButtonCount;i++)
            {
                // Uses the circle built in setSizeVars, so it follows the current size's geometry.
                if(sw4Buttons[i].pathButton.IsVisible(e.X,e.Y))
                {
                    // In Radio mode, clearing first means the toggle below always turns the
                    // clicked button on. Clicking the lit button leaves it lit.
                    if( m_switchMode == eSwitchMode.Radio )
                    {
                        // if button isn't already selected, clear them first
                        clearButtons();
                    }
                    // invert buttonstate variable on selected button
                    lastClickedButton = i;
                    sw4Buttons[i].buttonState = !sw4Buttons[i].buttonState;
                    // Subscribers get a one-based button number and the state after the toggle.
                    SW4ButtonClickedEventArgs newEvent = new SW4ButtonClickedEventArgs(i+1, sw4Buttons[i].buttonState);
                    if(buttonClickedHandler != null)
                    {
                        buttonClickedHandler(this, newEvent);
                    }
                    // force repaint of panel
                    pictureBox.Invalidate();
                    return;
                }
            }
        }

        /// <summary>
        /// Reports on the button recorded by the latest MouseDown hit, wherever the mouse is
        /// released.
        /// </summary>
        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if( !m_mouseEnabled ) return;
            if( lastClickedButton >= 0 && lastClickedButton < sw4ButtonCount )
            {
                // Momentary buttons are lit only while held and go dark on release. Toggle buttons
                // keep their state.
                if( sw4Buttons[lastClickedButton].momentary )
                {
                    sw4Buttons[lastClickedButton].buttonState = false;
                    pictureBox.Invalidate();
                }
                // The event carries the state after release, which is false for a momentary
                // button.
                SW4ButtonClickedEventArgs newEvent = new SW4ButtonClickedEventArgs(lastClickedButton+1, sw4Buttons[lastClickedButton].buttonState);
                if(buttonMouseUpHandler != null)
                {
                    buttonMouseUpHandler(this, newEvent);
                }
                
            }
        }

        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tooltips appear while the pointer is over a button's label square, not over its click
        /// circle.
        /// </summary>
        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if( !m_tooltipsEnabled ) return;
            // Skips repeated moves at the same point, so a tooltip is not re-shown without real
            // movement.
            if( e.X == lastX && e.Y == lastY )return;
            lastX = e.X;
            lastY = e.Y;
            for(int i=0;i<sw4Buttons.Length;i++)
            {
                Rectangle r = new Rectangle(sw4Buttons[i].ptLabel,new Size(sizeLabel,sizeLabel));
                if(r.Contains(e.X,e.Y))
                {
                    string s = "<Disabled>";
                    if( sw4Buttons[i].zoneParam != null && sw4Buttons[i].zoneParam.Label != null )
                    {
                        s = sw4Buttons[i].zoneParam.Label;
                    }
                    // Places the tooltip one label height above the label, and two heights on
                    // small inserts. For example, large button 1's label at (6, 62) puts the
                    // tooltip at (6, 38).
                    int xLocation = sw4Buttons[i].ptLabel.X;
                    int yLocation = sw4Buttons[i].ptLabel.Y - sizeLabel;
                    if( !m_isLarge )
                    {
                        yLocation = yLocation - sizeLabel;
                    }
                    lastShow = Environment.TickCount;
                    // The tooltip stays up for 5000 ms unless MouseLeave hides it sooner.
                    toolTip.Show(s,pictureBox, xLocation, yLocation,5000);
                }
            }
        }

        private void pictureBox_MouseLeave(object sender, System.EventArgs e)
        {
            if( lastShow > 0 )
            {
                // Large inserts hide the tooltip as soon as the pointer leaves. Small ones hide it
                // only if it has been up for at least 1000 ms, otherwise they let it time out.
                if( m_isLarge || Environment.TickCount - lastShow >= 1000 )
                {
                    toolTip.Hide(pictureBox);
                }
            }
        }
        private void toolTip_Popup(object sender, PopupEventArgs e)
        {
        }

        private void ARCSW4_MouseLeave(object sender, System.EventArgs e)
        {
        }

        // IModularArcInsert methods
        bool IModularArcInsert.IsLarge
        {
            // Changing size mode reloads the image and rebuilds the button array. Button settings
            // made before this are reset.
            get{ return m_isLarge; }
            set
            {
                m_isLarge = value;
                setImage();
                setSizeVars();
            }
        }
        eControlSize IModularArcInsert.ControlSize
        {
            get{ return m_controlSize; }
            set
            {
                // Same as IsLarge: the image and layout follow the new size, and every per-button
                // setting is rebuilt from defaults.
                m_controlSize = value;
                setImage();
                setSizeVars();
            }
        }
        bool IModularArcInsert.IsCovered
        {
            get{ return m_isCovered; }
            set
            {
                // Re-runs setImage so the size stays in step, then repaints to switch between the
                // cover and the LED drawing.
                m_isCovered = value;
                setImage();
                pictureBox.Invalidate();
            }
        }
        /// <summary>
        /// Read by the mouse down and up handlers.
        /// </summary>
        bool IModularArcInsert.MouseEnabled
        {
            get{ return m_mouseEnabled; }
            set{ m_mouseEnabled = value; }
        }

        /// <summary>
        /// One signature is shared by the click and release events; the emulator subscribes to
        /// both.
        /// </summary>
        public delegate void SW4ButtonClickedDelegate(object sender, SW4ButtonClickedEventArgs e);
        /// <summary>
        /// Backing field raised by MouseDown. A null check guards the call when nobody has
        /// subscribed.
        /// </summary>
        private SW4ButtonClickedDelegate buttonClickedHandler;
        public event SW4ButtonClickedDelegate ButtonClicked
        {
            add{buttonClickedHandler += value;}
            remove{buttonClickedHandler -= value;}
        }

        /// <summary>
        /// Backing field raised by MouseUp for the last clicked button.
        /// </summary>
        private SW4ButtonClickedDelegate buttonMouseUpHandler;
        public event SW4ButtonClickedDelegate ButtonMouseUp
        {
            add{buttonMouseUpHandler += value;}
            remove{buttonMouseUpHandler -= value;}
        }

        /// <summary>
        /// Releases the container that owns the tooltip before the base control disposes its
        /// children.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Creates the picture box and tooltip and wires every mouse and paint handler. The picture
        /// box is AutoSize, which setImage relies on to size the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(59, 62);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Paint);
            this.pictureBox.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // toolTip
            // 
            this.toolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip_Popup);
            // 
            // ARCSW4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pictureBox);
            this.Name = "ARCSW4";
            this.MouseLeave += new System.EventHandler(this.ARCSW4_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        //------------------------------------------------
        //       Start of the Emulation Section
        //------------------------------------------------
        SW4Emulation sw4Emulator;

        /// <summary>
        /// The controller must be an ARCSW4Menu, or the cast throws. Any running emulator is
        /// stopped first, so only one emulator listens to this insert.
        /// </summary>
        public void startEmulation(Controller sw4Controller, ControlNetCom ctrlNet, HostControl hostControl, bool bOnline)
        {
            ARCSW4Menu sw4Menu = (ARCSW4Menu)sw4Controller;
            if( sw4Emulator != null ){ sw4Emulator.stopEmulator();}
            sw4Emulator = new SW4Emulation(this, sw4Menu, ctrlNet, hostControl, bOnline);
        }

        public void startEmulationWithSW4InsertList(ARCMenuItemData data, ARCPreferences prefs,
        ControlNetCom ctrlNet, HostControl hostControl, bool bOnline, System.Collections.Generic.List<ARCSW4> sw4InsertList)
        {
        }

        /// <summary>
        /// Same as the overload below, with no extra insert.
        /// </summary>
        public void startEmulation(ARCMenuItemData data, ARCPreferences prefs,
            ControlNetCom ctrlNet, HostControl hostControl, bool bOnline)
        {
            startEmulation(data, prefs, ctrlNet, hostControl, bOnline, null);
        }

        /// <summary>
        /// Wraps the menu item and preferences in a new ARCSW4Menu, then replaces any running
        /// emulator with one bound to this control.
        /// </summary>
        public void startEmulation(ARCMenuItemData data, ARCPreferences prefs,
            ControlNetCom ctrlNet, HostControl hostControl, bool bOnline, ARCSW4 sw4Insert)
        {
            if( sw4Emulator != null ){ sw4Emulator.stopEmulator();}
            ARCSW4Menu sw4Menu = new ARCSW4Menu();
            sw4Menu.MenuItem = data;
            sw4Menu.Preferences = prefs;
            sw4Emulator = new SW4Emulation(this, sw4Menu, ctrlNet, hostControl, bOnline);
        }
        /// <summary>
        /// Stops polling and unsubscribes but keeps the reference, so a later start stops it again
        /// before replacing it.
        /// </summary>
        public void stopEmulation()
        {
            if( sw4Emulator != null )
            {
                sw4Emulator.stopEmulator();
            }
        }
        /// <summary>
        /// Links one insert to one menu item. It configures the insert's modes and labels from the
        /// item's type, sends controller values on clicks and polls controller state to relight the
        /// LEDs.
        /// </summary>
        protected class SW4Emulation
        {
            /// <summary>
            /// A Windows Forms timer, so Tick runs on the UI thread alongside the mouse handlers.
            /// </summary>
            Timer updateTimer;
            ARCSW4Menu sw4Data;
            ControlNetCom ctrlNet;
            HostControl hostControl;
            ARCSW4 sw4Insert;
            /// <summary>
            /// Only the field matching the menu type is set, and each handler branch reads only its
            /// own field.
            /// </summary>
            ARCSW4Mute muteData;
            ARCSW4Select selectData;
            ARCSW4Preset presetData;
            ARCSW4PageStation pageStationData;
            /// <summary>
            /// Offline record of the last recalled preset number; online, the host is asked
            /// instead.
            /// </summary>
            int lastRecalledPreset = -1;
            /// <summary>
            /// Starts from the caller and is switched off whenever the host is found disconnected.
            /// Nothing in this class sets it back to true.
            /// </summary>
            bool mbOnline;

            public SW4Emulation(ARCSW4 sw4InsertIn, ARCSW4Menu sw4MenuIn, 
                ControlNetCom ctrlNet, HostControl hostControl, bool bOnline)
            {
                sw4Data = sw4MenuIn;
                this.ctrlNet = ctrlNet;
                this.hostControl = hostControl;
                sw4Insert = sw4InsertIn;
                // Subscribes before any button state is set, and stopEmulator removes both
                // handlers.
                sw4Insert.ButtonClicked += new SW4ButtonClickedDelegate(sw4Insert_ButtonClicked);
                sw4Insert.ButtonMouseUp += new SW4ButtonClickedDelegate(sw4Insert_ButtonMouseUp);
                mbOnline = bOnline;
                if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Mute ||
                    sw4Data.MenuItem.MenuType == ModARCMenuType.SW4OC)
                {
                    muteData = sw4Data.MenuItem as ARCSW4Mute;
                    // Invert flags are applied before the click modes and labels. Each of these
                    // setters clears the buttons, and refreshLEDs relights them at the end.
                    sw4Insert.setInvertModeList(muteData.Inverts);
                    for(int i=0;i<4;i++)
                    {
                        // Inverted buttons get green LEDs and the rest red.
                        if( muteData.Inverts[i] )
                        {
                            sw4Insert.setLedColor(i, LEDColor.GreenLED );
                        }
                        else
                        {
                            sw4Insert.setLedColor(i, LEDColor.RedLED );
                        }
                    }
                    sw4Insert.setSwitchClickModeList(muteData.Momentaries);
                    // Mute buttons act independently, so several can be lit at once.
                    sw4Insert.SwitchMode = eSwitchMode.Independent;
                    sw4Insert.setButtonParams(muteData);
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Select )
                {
                    selectData = sw4Data.MenuItem as ARCSW4Select;
                    // Buttons are toggles and independent here, but refreshLEDs lights only the
                    // one whose value matches the controller, so the result looks like a radio
                    // group.
                    sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle;
                    sw4Insert.SwitchMode = eSwitchMode.Independent;
                    sw4Insert.setButtonParams(selectData);
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Preset )
                {
                    presetData = sw4Data.MenuItem as ARCSW4Preset;
                    // Radio-button presets also run as independent toggles. refreshLEDs then
                    // lights only the last recalled preset.
                    if( presetData.EnableRadioButtonMode )
                    {
                        sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle;
                        sw4Insert.SwitchMode = eSwitchMode.Independent;
                    }
                    else
                    {
                        sw4Insert.SwitchMode = eSwitchMode.Independent;
                        // With off presets each button is a toggle between its on and off preset.
                        // Without them, buttons are momentary.
                        if( presetData.EnableOffPresets )
                        {
                            sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle;
                        }
                        else
                        {
                            sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Momentary;
                        }
                    }
                    sw4Insert.setButtonParams(presetData);
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4PageStation)
                {
                    pageStationData = sw4Data.MenuItem as ARCSW4PageStation;
                    sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle;
                    sw4Insert.SwitchMode = eSwitchMode.Independent;
                    sw4Insert.setButtonParams(pageStationData);
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Breakaway)
                {
                    // Breakaway starts in Radio mode with button 1 lit; no handler branch reacts
                    // to clicks for this type.
                    sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle;
                    sw4Insert.SwitchMode = eSwitchMode.Radio;
                    sw4Insert.setButtonState(1, true);
                }
                // Syncs the LEDs once before the first timer tick.
                refreshLEDs();
                updateTimer = new Timer();
                updateTimer.Tick+=new EventHandler(updateTimer_Tick);
                // Polls controller state four times a second.
                updateTimer.Interval = 250;
                updateTimer.Enabled=true;

            }
            /// <summary>
            /// Online, the host's zero-based dynamic preset index is shifted by one to match
            /// Preset.Number. For example, a host value of 2 matches the preset numbered 3.
            /// </summary>
            private int getLastRecalledPreset()
            {
                int retVal = lastRecalledPreset;
                if( mbOnline )
                {
                    retVal = hostControl.getLastRecalledDynamicPreset() + 1;
                }
                return retVal;
            }
            /// <summary>
            /// Only momentary mute buttons act on release, sending the released value.
            /// </summary>
            private void sw4Insert_ButtonMouseUp(object sender, SW4ButtonClickedEventArgs e )
            {
                int buttonIndex = e.buttonIndex - 1;
                if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Mute ||
                    sw4Data.MenuItem.MenuType == ModARCMenuType.SW4OC)
                {
                    if( muteData.Momentaries[buttonIndex] )
                    {
                        int cn = muteData.Parameters[buttonIndex].ControllerNumber;
                        // A plain momentary button sends CN_FALSE on release, and an inverted one
                        // sends CN_TRUE.
                        int mute = ControlNetCom.CN_FALSE;
                        if( muteData.Inverts[buttonIndex] )
                        {
                            mute = ControlNetCom.CN_TRUE;
                        }
                        // A controller number of zero or less means no parameter, so nothing is
                        // sent.
                        if( cn > 0 )
                        {
                            ctrlNet.sendControllerValue(cn, mute);
                        }
                    }
                }
            }
            /// <summary>
            /// Runs on every button press. Each menu type sends its own controller messages, then
            /// the LEDs are refreshed from the resulting state.
            /// </summary>
            private void sw4Insert_ButtonClicked(object sender, SW4ButtonClickedEventArgs e )
            {
                int buttonIndex = e.buttonIndex - 1;
                if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Mute ||
                    sw4Data.MenuItem.MenuType == ModARCMenuType.SW4OC)
                {
                        // The new value flips the controller's current state, not the insert's LED
                        // state, so the LED follows the device on the next refresh.
                        bool bMute = !getMuteState(buttonIndex);
                        int cn = muteData.Parameters[buttonIndex].ControllerNumber;
                        if( cn > 0 )
                        {
                            ctrlNet.sendControllerValue(cn, getMuteValFromBool(bMute));
                        }
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Select )
                {
                    // Disabled select buttons send nothing; otherwise the button's value is
                    // written to the single select controller.
                    if( selectData.isButtonEnabled(buttonIndex) )
                    {
                        int cn = selectData.Parameter.ControllerNumber;
                        if( cn > 0 )
                        {
                            int val = selectData.getControlNetValue(buttonIndex);
                            ctrlNet.sendControllerValue(cn, val);
                        }
                    }
                    
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Preset)
                {
                    if( presetData.EnableOffPresets )
                    {
                        // The preset data keeps its own per-button state, which decides whether
                        // the on or off preset is recalled.
                        presetData.setButtonState(buttonIndex, !presetData.getButtonState(buttonIndex));
                        int recallIndex = buttonIndex;
                        // The off preset sits four places after the on preset. For example,
                        // turning button index 1 off recalls PresetItems[5].
                        if( !presetData.getButtonState(buttonIndex) ) recallIndex += 4;
                        recallPreset( recallIndex );
                    }
                    else if( presetData.PresetItems[buttonIndex].IsSet )
                    {
                        // Lights the button during the recall as feedback.
                        sw4Insert.setButtonState( buttonIndex + 1, true );
                        // Lets the lit LED paint before the recall, which can block.
                        Application.DoEvents();
                        recallPreset(buttonIndex);
                        if( !presetData.EnableRadioButtonMode )
                        {
                            // Outside radio mode the LED is lit only for the duration of the
                            // recall.
                            sw4Insert.setButtonState(buttonIndex + 1, false);
                        }
                    }
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4PageStation)
                {
                    // Page stations numbered zero or less ignore clicks.
                    if( pageStationData.PageStationNumber > 0 )
                    {
                        bool newState = !pageStationData.getButtonState(buttonIndex);
                        pageStationData.setButtonState(buttonIndex, newState);
                        bool[] colsNeeded = new bool[ARCSW4PageStation.MAX_COLUMNS];
                        // clear the relevent controls
                        for( int i = 0; i < ARCSW4PageStation.MAX_COLUMNS; i++ )
                        {
                            // Every column is first set to 0. The loops below then switch back on
                            // only the columns still used by some active page group.
                            int cn = pageStationData.getControllerNumber(i);
                            ctrlNet.sendControllerValue(cn, 0);
                        }
                        for( int i = 0; i < 4; i++ )
                        {
                            // only if page station is on
                            if( pageStationData.getButtonState(i))
                            {
                                for( int j = 0; j < ARCSW4PageStation.MAX_COLUMNS; j++ )
                                {
                                    // Items is laid out row by row: page group i's column j is at
                                    // i*MAX_COLUMNS + j. For example, group 2's column 3 is at
                                    // MAX_COLUMNS + 3.
                                    int idx = i*ARCSW4PageStation.MAX_COLUMNS + j;
                                    // column needed for this page
                                    if( pageStationData.Items[idx] )
                                    {
                                        colsNeeded[j] = true;
                                    }
                                }
                            }
                        }
                        for( int i = 0; i < colsNeeded.Length; i++ )
                        {
                            if( colsNeeded[i] )
                            {
                                int cn = pageStationData.getControllerNumber(i);
                                // A column needed by any active group is set to 65535, the value
                                // the page station uses for on.
                                ctrlNet.sendControllerValue(cn, 65535);
                            }
                        }
                    }
                }
                // Redraws the LEDs from the new state right away rather than waiting for the next
                // tick.
                refreshLEDs();
            }


            /// <summary>
            /// Unset presets are skipped. The button index selects the preset and p.Number is what
            /// gets sent.
            /// </summary>
            private void recallPreset( int button )
            {
                if( presetData.PresetItems[button].IsSet )
                {
                    Preset p = presetData.PresetItems[button];
                    if( mbOnline )
                    {
                        // Online recall uses the preset number as is. Offline recall uses Number -
                        // 1 and records the number for getLastRecalledPreset.
                        ctrlNet.recallPreset( p.Number );
                    }
                    else
                    {
                        // Paints pending updates before the wait cursor is shown for the offline
                        // recall.
                        Application.DoEvents();
                        sw4Insert.Cursor = Cursors.WaitCursor;
                        ctrlNet.recallOfflinePreset(p.Number - 1);
                        sw4Insert.Cursor = Cursors.Default;
                        lastRecalledPreset = p.Number;
                    }
                }
            }

            /// <summary>
            /// True maps to CN_TRUE and false to 0.
            /// </summary>
            private int getMuteValFromBool( bool bMuteState )
            {
                int val = 0;
                if( bMuteState ) val = ControlNetCom.CN_TRUE;
                return val;
            }
            /// <summary>
            /// Reads from the host when it is connected and from the local emulation otherwise. It
            /// switches the network object's connection mode to match on every call.
            /// </summary>
            private int getEmulationControllerValue( int controllerNumber )
            {
                if( hostControl.IsConnected() )
                {
                    if( ctrlNet.ConnectionMode == CN_CONNECTION_MODE.cnOffLine )
                    {
                        ctrlNet.ConnectionMode = CN_CONNECTION_MODE.cnOnLine;
                    }
                    return hostControl.getControllerValue(controllerNumber);
                }
                // Once the host is seen disconnected, later preset lookups use the offline record.
                mbOnline = false;
                if( ctrlNet.ConnectionMode == CN_CONNECTION_MODE.cnOnLine )
                {
                    ctrlNet.ConnectionMode = CN_CONNECTION_MODE.cnOffLine;
                }
                return ctrlNet.getControllerValue(controllerNumber);
            }

            /// <summary>
            /// A button with no controller number reads as off.
            /// </summary>
            private bool getMuteState( int button )
            {
                bool state = false;
                int cn = muteData.Parameters[button].ControllerNumber;
                if( cn > 0 )
                {
                    state = ( getEmulationControllerValue(cn) == ControlNetCom.CN_TRUE );
                }
                return state;
            }
            /// <summary>
            /// The timer calls this every tick and the click handler calls it after each click. It
            /// recomputes each button's LED from controller or preset state.
            /// </summary>
            private void refreshLEDs()
            {
                if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Mute ||
                    sw4Data.MenuItem.MenuType == ModARCMenuType.SW4OC)
                {
                    for( int i = 0; i < muteData.Parameters.Length; i ++ )
                    {
                        // Momentary buttons are skipped so polling does not overwrite their held
                        // or released state.
                        if( !muteData.Momentaries[i] )
                        {
                            bool state = getMuteState(i);
                            // Inverted buttons light when the controller is not muted.
                            if( muteData.Inverts[i] ) state = !state;
                            sw4Insert.setButtonState(i+1, state);
                        }
                    }
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Select )
                {
                    int cn = selectData.Parameter.ControllerNumber;
                    for( int i = 0; i < selectData.Buttons.Length; i ++ )
                    {
                        if( selectData.isButtonEnabled(i) )
                        {
                            int val = selectData.getControlNetValue(i);
                            // A button is lit when the select controller's current value equals
                            // that button's value.
                            bool state = ( getEmulationControllerValue( cn ) == val );
                            sw4Insert.setButtonState(i+1, state);
                        }
                        else
                        {
                            sw4Insert.setButtonState(i+1, false);
                        }
                    }
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4Preset)
                {
                    // Off-preset mode mirrors the preset data's own toggle states. Plain momentary
                    // presets are left alone.
                    if(presetData.EnableOffPresets)
                    {
                        for( int i = 0; i < 4; i ++ )
                        {
                            sw4Insert.setButtonState(i+1, presetData.getButtonState(i));
                        }
                    }
                    else if(presetData.EnableRadioButtonMode)
                    {
                        for( int i = 0; i < 4; i ++ )
                        {
                            // Lights the button whose preset number matches the last recalled
                            // preset.
                            bool state = ( getLastRecalledPreset() == presetData.PresetItems[i].Number );
                            sw4Insert.setButtonState(i+1, state);
                            Console.WriteLine("RefreshLEDs, bState[{0}]={1}",i,state);
                        }
                    }
                }
                else if( sw4Data.MenuItem.MenuType == ModARCMenuType.SW4PageStation)
                {
                    // Page station LEDs are synced from the stored states only while online.
                    if( mbOnline && pageStationData.PageStationNumber > 0 )
                    {
                        for( int i = 0; i < 4; i ++ )
                        {
                            sw4Insert.setButtonState(i+1, pageStationData.getButtonState(i));
                        }
                    }
                }
            }
            private void updateTimer_Tick(object sender, EventArgs e)
            {
                refreshLEDs();
            }
            public void stopEmulator()
            {
                // This stops polling and detaches the click handlers from the insert.
                updateTimer.Enabled = false;
                // Removing a new delegate works because delegates compare equal when they share a
                // target and method, so the handlers added in the constructor are detached.
                sw4Insert.ButtonClicked -= new SW4ButtonClickedDelegate(sw4Insert_ButtonClicked);
                sw4Insert.ButtonMouseUp -= new SW4ButtonClickedDelegate(sw4Insert_ButtonMouseUp);
            }
        }
        //------------------------------------------------
        //       End of the Emulation Section
        //------------------------------------------------
    }
}
