/*
 * Draws a K1 controller insert as a WinForms user control and turns mouse input into knob events.
 * It shows a ring around the selected knob A or B, up to eight LEDs for the current step value,
 * and, in the large styles, an encoder image that follows the knob angle. Dragging up or down
 * steps the value and raises OnKnobTurn, and double-clicking raises OnKnobChanged. The nested
 * K1Emulation subscribes to both events, sends turns to the selected ARCVolume and polls it on a
 * timer. It writes the volume's current value back through StepValue and setCurrentKnob, which
 * repaint the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Resources;

using Belvirix.Mars.CommonLib;


namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Picture-box based insert: setImage picks the background bitmap for the chosen control size
    /// and resizes the control to it, and pictureBox_Paint draws the live state on top.
    /// </summary>
    public class ARCK1 : UserControl, IModularArcInsert
    {

        /// <summary>
        /// Raised after a double-click on the picture, whether or not the knob was switched
        /// locally.
        /// </summary>
        public delegate void KnobChangeDelegate(object sender, EventArgs e);
        public event KnobChangeDelegate OnKnobChanged;

        /// <summary>
        /// Raised once per encoder step while dragging; the event args carry the step direction.
        /// </summary>
        public delegate void KnobTurnDelegate(object sender, KnobDeltaEventArgs e);
        public event KnobTurnDelegate OnKnobTurn;

        /// <summary>
        /// Pixel positions of the A and B indicator rings, their diameter and the knob image origin
        /// for each control size; each A/B pair shares a Y value and differs only in X.
        /// </summary>
        readonly Point ptSmallA = new Point(6, 7);
        readonly Point ptSmallB = new Point(30, 7);
        readonly int sizeK1SmallIndicator = 11;
        readonly Point ptSmallKnob = new Point(9, 56);

        readonly Point ptLargeA = new Point(14, 17);
        readonly Point ptLargeB = new Point(61, 17);
        readonly int sizeK1LargeIndicator = 19;
        readonly Point ptLargeKnob = new Point(18, 112);

        readonly Point ptDoubleGangSmallA = new Point(12, 14);
        readonly Point ptDoubleGangSmallB = new Point(52, 14);
        readonly int sizeK1DoubleGangSmallIndicator = 16;
        readonly Point ptDoubleGangSmallKnob = new Point(16, 95);

        readonly Point ptTripleGangSmallA = new Point(8, 10);
        readonly Point ptTripleGangSmallB = new Point(37, 10);
        readonly int sizeK1TripleGangSmallIndicator = 12;
        readonly Point ptTripleGangSmallKnob = new Point(11, 67);

        readonly Point ptQuadGangSmallA = new Point(6, 9);
        readonly Point ptQuadGangSmallB = new Point(29, 9);
        readonly int sizeK1QuadGangSmallIndicator = 9;
        readonly Point ptQuadGangSmallKnob = new Point(8, 53);

        readonly Point ptQuintGangSmallA = new Point(5, 7);
        readonly Point ptQuintGangSmallB = new Point(24, 7);
        readonly int sizeK1QuintGangSmallIndicator = 8;
        readonly Point ptQuintGangSmallKnob = new Point(6, 43);

        /// <summary>
        /// Knob geometry constants for the K1 encoder area.
        /// </summary>
        const int leftK1Knob = 34;
        const int sizeK1Knob = 52;
        const int topK1Knob = 118;

        /// <summary>
        /// Eight LEDs stacked upward from topK1LED, vertDistanceK1LED apart, each drawn as a
        /// widthK1LED by heightK1LED ellipse.
        /// </summary>
        const int k1LEDCount = 8;
        const int leftK1LED = 40;
        const int topK1LED = 93;

        const int widthK1LED = 14;
        const int heightK1LED = 7;
        const int vertDistanceK1LED = 7;

        /// <summary>
        /// Assembly and resource manager used to load every bitmap by name during setImage and
        /// painting.
        /// </summary>
        private Assembly myAssembly;
        private ResourceManager myManager;

        /// <summary>
        /// Anchor of the current drag, set on mouse down and moved after each encoder step; -1
        /// means no drag anchor.
        /// </summary>
        private Int32 lastX = -1;
        private Int32 lastY = -1;

        /// <summary>
        /// Encoder angle in degrees. It changes only in 5-degree steps and the KnobAngle setter
        /// wraps it, so it stays a multiple of 5 from 0 to 355.
        /// </summary>
        float knobAngle = 0.0f;

        Point lastMouseLocation = new Point(0, 0);
        /// <summary>
        /// Hit area for hover; it is tested against the last pointer position recorded by
        /// MouseMove.
        /// </summary>
        Rectangle rectEncoder = new Rectangle(8, 92, 52, 52);

        bool m_tooltipsEnabled = true;
        bool m_mouseEnabled = true;
        bool m_isLarge = true;
        bool m_automaticKnobSwitching = true;
        K1Knob m_currentKnob = K1Knob.KnobA;
        K1LED[] k1Leds;
        K1Emulation k1Emulator;
        eControlSize m_controlSize = eControlSize.LargeStyle;
        bool m_isCovered = false;
        /// <summary>
        /// Current step, held between 0 and m_stepCount by the StepValue setter.
        /// </summary>
        int k1Value = 0;
        int m_stepCount = 32;
        K1Knob m_knobMask = 0;

        /// <summary>
        /// Tooltip texts for knobs A and B; they keep the "&lt;Disabled&gt;" text until
        /// setTooltipData supplies a non-empty label.
        /// </summary>
        String toolTipA = "<Disabled>";
        String toolTipB = "<Disabled>";

        /// <summary>
        /// Builds the designer controls first, because the LED setup and later calls use
        /// pictureBox, encoderSwitch and toolTip.
        /// </summary>
        public ARCK1()
        {
            InitializeComponent();
            myAssembly = GetType().Assembly;
            myManager = new ResourceManager("Belvirix.Mars.ControllerWizard.ContWizGraphics", myAssembly);
            k1Leds = new K1LED[k1LEDCount];
            for (int i = 0; i < k1LEDCount; i++)
            {
                // LED 0 sits at Y 93 and each later LED moves 7 pixels up, so LED 7 ends at Y 44
                // and the bar fills from the bottom.
                k1Leds[i].ptLED = new Point(leftK1LED, topK1LED - (i * vertDistanceK1LED));
                k1Leds[i].colorLED = LEDColor.GreenLED;
            }
            m_currentKnob = K1Knob.KnobA;
        }

        public bool AutomaticKnobSwitching
        {
            get { return m_automaticKnobSwitching; }
            set { m_automaticKnobSwitching = value; }
        }

        public K1Knob KnobMask
        {
            get { return m_knobMask; }
            set { m_knobMask = value; }
        }

        public bool TooltipsEnabled
        {
            get { return m_tooltipsEnabled; }
            set { m_tooltipsEnabled = value; }
        }
        bool IModularArcInsert.MouseEnabled
        {
            get { return m_mouseEnabled; }
            set { m_mouseEnabled = value; }
        }

        /// <summary>
        /// m_isLarge does not choose the bitmap; it sets the indicator pen width and the hit
        /// rectangles used for tooltips.
        /// </summary>
        bool IModularArcInsert.IsLarge
        {
            get { return m_isLarge; }
            set { m_isLarge = value; setImage(); }
        }

        eControlSize IModularArcInsert.ControlSize
        {
            get { return m_controlSize; }
            set { m_controlSize = value; setImage(); }
        }

        bool IModularArcInsert.IsCovered
        {
            get { return m_isCovered; }
            set { m_isCovered = value; setImage(); }
        }

        /// <summary>
        /// Clamps to 0..StepCount and repaints. For example, with StepCount 32, setting 40 stores
        /// 32 and setting -3 stores 0. Changing StepCount later does not re-clamp a value already
        /// stored.
        /// </summary>
        public int StepValue
        {
            get { return k1Value; }
            set
            {
                k1Value = value;
                if (k1Value < 0) k1Value = 0;
                if (k1Value > StepCount) k1Value = StepCount;
                pictureBox.Invalidate();
            }
        }

        public int StepCount
        {
            get { return m_stepCount; }
            set { m_stepCount = value; }
        }

        public K1Knob CurrentKnob
        {
            get { return m_currentKnob; }
            set
            {
                m_currentKnob = value;
            }
        }

        public K1Knob getCurrentKnob()
        {
            return CurrentKnob;
        }

        /// <summary>
        /// Unlike the CurrentKnob setter, this also repaints, so the indicator ring moves at once.
        /// </summary>
        public void setCurrentKnob(K1Knob knob)
        {
            CurrentKnob = knob;
            pictureBox.Invalidate();
        }

        /// <summary>
        /// Wraps exactly at the two values one 5-degree step can reach: 0 minus 5 gives -5, which
        /// becomes 355, and 355 plus 5 gives 360, which becomes 0.
        /// </summary>
        private float KnobAngle
        {
            get { return knobAngle; }
            set
            {
                knobAngle = value;
                if (knobAngle == -5.0f)
                    knobAngle = 355.0f;
                if (knobAngle == 360.0f)
                    knobAngle = 0.0f;
            }
        }

        /// <summary>
        /// Picks the background bitmap for m_controlSize. All five large variants share one image.
        /// For any other size the current image is kept.
        /// </summary>
        private void setImage()
        {
            if (m_controlSize == eControlSize.DoubleGangedStyle)
                pictureBox.Image = myManager.GetObject("K1InsertDoubleGangSmall") as Image;
            else if (m_controlSize == eControlSize.TripleGangedStyle)
                pictureBox.Image = myManager.GetObject("K1InsertTripleGangSmall") as Image;
            else if (m_controlSize == eControlSize.QuadGangedStyle)
                pictureBox.Image = myManager.GetObject("K1InsertQuadGangSmall") as Image;
            else if (m_controlSize == eControlSize.QuintGangedStyle)
                pictureBox.Image = myManager.GetObject("K1InsertQuintGangSmall") as Image;
            else if (m_controlSize == eControlSize.LargeStyle ||
                    m_controlSize == eControlSize.LargeGangedStyle ||
                    m_controlSize == eControlSize.LargeGangDualStyle ||
                    m_controlSize == eControlSize.LargeDoubleGangedStyle ||
                    m_controlSize == eControlSize.LargeQuadGangedStyle)
                pictureBox.Image = myManager.GetObject("K1_InsertLg") as Image;
            else if (m_controlSize == eControlSize.SmallStyle)
                pictureBox.Image = myManager.GetObject("K1_InsertSm") as Image;
            // The picture box auto-sizes to its image, so copying its size here makes the whole
            // control fit the chosen bitmap.
            this.Width = pictureBox.Width;
            this.Height = pictureBox.Height;
        }

        /// <summary>
        /// One call is one detent: the value changes by +1 for Right or -1 for Left, and
        /// StepValue's clamp holds it at the ends.
        /// </summary>
        private void changeEncoderValue(eEncoderTurnDirection direction)
        {
            int valueDelta = 1;
            if (direction == eEncoderTurnDirection.Left)
                valueDelta = -1;
            StepValue += valueDelta;
            // Subscribers get only the direction, not the new value; the emulator uses it to step
            // the volume and then sets StepValue from the volume.
            if (OnKnobTurn != null)
            {
                KnobDeltaEventArgs e = new KnobDeltaEventArgs(direction);
                OnKnobTurn(this, e);
            }
            pictureBox.Invalidate();
        }

        #region Paint event
        /// <summary>
        /// Draws over the background image: live indicators when the insert is uncovered, or a
        /// whitened overlay when it is covered.
        /// </summary>
        private void pictureBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Each size branch below sets where the ring (ptGraphics or ptText) and its letter
            // (the F points) go; the letter points are nudged by small offsets from the ring
            // origin.
            if (!m_isCovered)
            {
                Point ptGraphics = new Point(0, 0);
                Point ptText = new Point(0, 0);
                PointF ptGraphicsF = new PointF(0.0f, 0.0f);
                PointF ptTextF = new PointF(0.0f, 0.0f);
                Point knobPosition = new Point(0, 0);
                int indicatorSize = 0;
                if (m_controlSize == eControlSize.LargeStyle ||
                    m_controlSize == eControlSize.LargeGangedStyle ||
                    m_controlSize == eControlSize.LargeGangDualStyle ||
                    m_controlSize == eControlSize.LargeDoubleGangedStyle ||
                    m_controlSize == eControlSize.LargeQuadGangedStyle)
                {
                    ptGraphics = ptLargeA;
                    ptText = ptLargeB;
                    indicatorSize = sizeK1LargeIndicator;
                    ptGraphicsF.X = ptGraphics.X + 3;
                    ptGraphicsF.Y = ptGraphics.Y + 1;
                    ptTextF.X = ptText.X + 4;
                    ptTextF.Y = ptText.Y + 2;
                    // Eight encoder frames repeat every 40 degrees. For example, angle 85 gives 85
                    // % 40 = 5, then 5 / 5 = 1, and loads "K1P_01"; angle 355 gives 35 / 5 = 7.
                    int worldAngle = ((Int32)KnobAngle % 40) / 5;

                    String encoderImageName = String.Format("K1P_0{0}", worldAngle);
                    Image encoderImage = myManager.GetObject(encoderImageName) as Image;
                    GraphicsUnit units = GraphicsUnit.Pixel;

                    // The frame is stretched into a fixed 57 by 58 rectangle at (18, 112), the
                    // same point as ptLargeKnob. Only the large styles draw an encoder frame.
                    g.DrawImage(encoderImage, 
                        new RectangleF(new Point(18, 112), new Size(57, 58)),
                        encoderImage.GetBounds(ref units), 
                        units);
                }
                else if (m_controlSize == eControlSize.SmallStyle)
                {
                    ptGraphics = ptSmallA;
                    ptText = ptSmallB;
                    indicatorSize = sizeK1SmallIndicator;
                    ptGraphicsF.X = ptGraphics.X;
                    ptGraphicsF.Y = ptGraphics.Y - 1;
                    ptTextF.X = ptText.X;
                    ptTextF.Y = ptText.Y - 1;
                }
                else if (m_controlSize == eControlSize.DoubleGangedStyle)
                {
                    ptGraphics = ptDoubleGangSmallA;
                    ptText = ptDoubleGangSmallB;
                    indicatorSize = sizeK1DoubleGangSmallIndicator;
                    ptGraphicsF.X = ptGraphics.X + 2;
                    ptGraphicsF.Y = ptGraphics.Y;
                    ptTextF.X = ptText.X + 2;
                    ptTextF.Y = ptText.Y;
                }
                else if (m_controlSize == eControlSize.TripleGangedStyle)
                {
                    ptGraphics = ptTripleGangSmallA;
                    ptText = ptTripleGangSmallB;
                    indicatorSize = sizeK1TripleGangSmallIndicator;
                    ptGraphicsF.X = ptGraphics.X + 0.279f;
                    ptGraphicsF.Y = ptGraphics.Y - 1;
                    ptTextF.X = ptText.X + 0.279f;
                    ptTextF.Y = ptText.Y - 1;
                }
                else if (m_controlSize == eControlSize.QuadGangedStyle)
                {
                    ptGraphics = ptQuadGangSmallA;
                    ptGraphics.Y--;
                    ptText = ptQuadGangSmallB;
                    ptText.Y--;
                    indicatorSize = sizeK1QuadGangSmallIndicator;
                    ptGraphicsF.X = ptGraphics.X-1;
                    ptGraphicsF.Y = ptGraphics.Y-1;
                    ptTextF.X = ptText.X-1;
                    ptTextF.Y = ptText.Y-1;
                }
                else if (m_controlSize == eControlSize.QuintGangedStyle)
                {
                    ptGraphics = ptQuintGangSmallA;
                    ptGraphics.Y--;
                    ptText = ptQuintGangSmallB;
                    ptText.Y--;
                    indicatorSize = sizeK1QuintGangSmallIndicator;
                    ptGraphicsF.X = ptGraphics.X - 1.9f;
                    ptGraphicsF.Y = ptGraphics.Y - 1;
                    ptTextF.X = ptText.X - 1.9f;
                    ptTextF.Y = ptText.Y - 1;
                }

                //Truncate wrong values and turn off all LEDs when volume is off
                float ledPosition = ((float)StepValue / (float)StepCount) * 8.0f;
                // Maps the value onto eight LEDs as an index of the highest lit LED. With
                // StepCount 32: value 12 gives 3.0, then index 2, so three LEDs light; value 3
                // gives 0.75, then -1, clamped to 0, so one LED lights.
                Int32 led = ((Int32)Math.Truncate((Double)ledPosition)) - 1;
                if (led < 0)
                    led = 0;
                else if (led > 7)
                    led = 7;
                // A zero value turns every LED off, even though the clamp above would have lit LED
                // 0.
                if (StepValue == 0)
                    led = -1;
                // This check comes last, so a full value always lights all eight LEDs and wins
                // over the zero case when both hold.
                if (StepValue == StepCount)
                    led = 7;

                Brush b = new SolidBrush(LEDColor.GreenLED);
                Pen indPen = new Pen(b);
                indPen.Width = 1.0f;
                // Large styles draw a 2-pixel ring and other styles a 1-pixel one, based on
                // m_isLarge rather than m_controlSize.
                if (m_isLarge)
                    indPen.Width = 2.0f;
                Font textFont = new Font(FontFamily.GenericSansSerif, 10);
                // A ring and letter are drawn only for KnobA or KnobB; any other knob value shows
                // no indicator.
                if (CurrentKnob == K1Knob.KnobA)
                {
                    g.DrawEllipse(indPen, new Rectangle(ptGraphics, new Size(indicatorSize, indicatorSize)));
                    g.DrawString("A", textFont, b, new RectangleF(ptGraphicsF, new SizeF(indicatorSize, indicatorSize)));
                }
                else if (CurrentKnob == K1Knob.KnobB)
                {
                    g.DrawEllipse(indPen, new Rectangle(ptText, new Size(indicatorSize, indicatorSize)));
                    g.DrawString("B", textFont, b, new RectangleF(ptTextF, new SizeF(indicatorSize, indicatorSize)));
                }

                // Lights LEDs 0 through led; with led at -1 the loop does not run.
                for (int i = 0; i <= led; i++)
                {
                    GraphicsPath gp = new GraphicsPath();
                    gp.AddEllipse(k1Leds[i].ptLED.X, k1Leds[i].ptLED.Y, widthK1LED, heightK1LED);
                    PathGradientBrush brush = new PathGradientBrush(gp);
                    brush.CenterColor = Color.White;
                    // The white center sits 1.5 pixels above and left of the ellipse's corner, and
                    // the edge fades to green.
                    brush.CenterPoint = new PointF(k1Leds[i].ptLED.X - 1.5f, k1Leds[i].ptLED.Y - 1.5f);
                    brush.SurroundColors = new Color[] { LEDColor.GreenLED };
                    g.FillEllipse(brush, k1Leds[i].ptLED.X, k1Leds[i].ptLED.Y,
                        widthK1LED, heightK1LED);
                    
                }
            }
            else
            {
                // Covered state: a whitened overlay is drawn for six sizes; for the other large
                // variants the image stays null and nothing is painted.
                Image image = null;

                if (m_controlSize == eControlSize.LargeStyle)
                    image = myManager.GetObject("Whiten_InsertLg70") as Image;
                else if (m_controlSize == eControlSize.SmallStyle)
                    image = myManager.GetObject("Whiten_InsertSm70") as Image;
                else if (m_controlSize == eControlSize.DoubleGangedStyle)
                    image = myManager.GetObject("WhitenDoubleGangSmall") as Image;
                else if (m_controlSize == eControlSize.TripleGangedStyle)
                    image = myManager.GetObject("WhitenTripleGangSmall") as Image;
                else if (m_controlSize == eControlSize.QuadGangedStyle)
                    image = myManager.GetObject("WhitenQuadGangSmall") as Image;
                else if (m_controlSize == eControlSize.QuintGangedStyle)
                    image = myManager.GetObject("WhitenQuintGangSmall") as Image;

                GraphicsUnit units = GraphicsUnit.Pixel;
                if (image != null)
                {
                    RectangleF r = image.GetBounds(ref units);
                    // The overlay is stretched to the picture box bounds, whatever the bitmap's
                    // own size.
                    g.DrawImage(image, pictureBox.Bounds, r, GraphicsUnit.Pixel);
                }
            }
        }
        #endregion

        private void showEncoderSwitch()
        {
        }

        private void hideEncoderSwitch()
        {
            encoderSwitch.Visible = false;
        }

        #region Mouse events
        /// <summary>
        /// With automatic switching off, the A/B toggle is left to whoever handles OnKnobChanged,
        /// such as K1Emulation. The event is still raised.
        /// </summary>
        private void pictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (!m_mouseEnabled)
                return;
            
            // Only A and B swap; any other current knob is left unchanged.
            if (m_automaticKnobSwitching)
            {
                if (CurrentKnob == K1Knob.KnobA)
                {
                    CurrentKnob = K1Knob.KnobB;
                }
                else if (CurrentKnob == K1Knob.KnobB)
                {
                    CurrentKnob = K1Knob.KnobA;
                }
                pictureBox.Invalidate();
            }

            this.Cursor = new Cursor(this.Cursor.Handle);
            Console.WriteLine(Cursor.Position);
            if (OnKnobChanged != null)
                OnKnobChanged(this, new EventArgs());

        }

        /// <summary>
        /// A null volume or an empty label both give "&lt;Disabled&gt;", so the tooltip text is
        /// never empty.
        /// </summary>
        public void setTooltipData(ARCVolume knobA, ARCVolume knobB)
        {
            toolTipA = "<Disabled>";
            if (knobA != null)
            {
                toolTipA = knobA.ControlParameter.Label;
                if (toolTipA.Length == 0)
                    toolTipA = "<Disabled>";
            }

            toolTipB = "<Disabled>";
            if (knobB != null)
            {
                toolTipB = knobB.ControlParameter.Label;
                if (toolTipB.Length == 0)
                    toolTipB = "<Disabled>";
            }
        }

        /// <summary>
        /// Shows the A or B tooltip 20 pixels above the indicator for 5000 ms.
        /// </summary>
        private void showToolTip(Boolean isA, Rectangle indRect)
        {
            // A ModularArc parent overwrites m_tooltipsEnabled from its gang-covered flags (gang 1
            // for K1, gang 2 for SWK), so that flag wins over the TooltipsEnabled property when a
            // parent is present.
            ModularArc ar = this.Parent as ModularArc;
            if (ar != null)
            {
                if (ar.ArcType == eARCType.K1)
                    m_tooltipsEnabled = !ar.Gang1Covered;
                else if (ar.ArcType == eARCType.SWK)
                    m_tooltipsEnabled = !ar.Gang2Covered;
            }
            if (m_tooltipsEnabled == false)
                return;
            String toolTipText = toolTipB;
            if (isA)
                toolTipText = toolTipA;

            toolTip.Show(toolTipText, pictureBox, 
                indRect.Left,
                indRect.Top - 20, 5000);
        }

        /// <summary>
        /// Handles tooltips for the indicators, then, when the mouse is enabled and the left button
        /// is held, turns vertical drag into encoder steps.
        /// </summary>
        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Skips moves that end on the stored anchor. While no drag anchor is set (lastX at -1)
            // this never matches.
            if (e.X == lastX && e.Y == lastY)
                return;
            Rectangle indRect;
            Point ptIndA;
            Point ptIndB;
            int indSize;

            // Hit rectangles use only the large or small indicator points, picked by m_isLarge,
            // not the ganged positions.
            if (m_isLarge)
            {
                ptIndA = ptLargeA;
                ptIndB =ptLargeB;
                indSize = sizeK1LargeIndicator;

            }
            else
            {
                ptIndA = ptSmallA;
                ptIndB = ptSmallB;
                indSize = sizeK1SmallIndicator;
            }
            indRect = new Rectangle(ptIndA, new Size(indSize, indSize));
            if (indRect.Contains(e.X, e.Y))
            {
                showToolTip(true, indRect);
            }
            indRect = new Rectangle(ptIndB, new Size(indSize, indSize));
            if (indRect.Contains(e.X, e.Y))
            {
                showToolTip(false, indRect);
            }

            // Tooltips above still work when mouse control is disabled; only drag and switch
            // handling stop here.
            if (!m_mouseEnabled)
                return;


            if (encoderSwitch.Visible)
                encoderSwitch.Visible = false;
            lastMouseLocation = e.Location;
            // Dragging up turns the knob Right (+5 degrees, +1 step) and dragging down turns it
            // Left. Moves of a single pixel are ignored.
            if (e.Button == MouseButtons.Left)
            {
                eEncoderTurnDirection dir = eEncoderTurnDirection.Right;
                float oldKnobAngle = KnobAngle;
                // For example, with the anchor at Y 100, moving to 99 does nothing. Moving to 98
                // adds 5 degrees and moves the anchor to 98, so each step needs 2 or more pixels
                // of travel.
                if (e.Y < (lastY - 1))
                {
                    KnobAngle += 5.0f;
                    dir = eEncoderTurnDirection.Right;
                }
                else if (e.Y > (lastY + 1))
                {
                    KnobAngle -= 5.0f;
                    dir = eEncoderTurnDirection.Left;
                }
                // The anchor moves and a step is raised only when the angle changed, so horizontal
                // drift or one-pixel jitter never steps the value.
                if (KnobAngle != oldKnobAngle)
                {
                    lastX = e.X;
                    lastY = e.Y;
                    changeEncoderValue(dir);
                }
            }
        }

        /// <summary>
        /// Uses the position recorded by MouseMove, because the hover event carries no coordinates.
        /// </summary>
        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
            if (!m_mouseEnabled)
                return;
            if (!encoderSwitch.Visible)
            {
                if (rectEncoder.Contains(lastMouseLocation))
                {
                    showEncoderSwitch();
                }
            }
        }

        /// <summary>
        /// Sets the drag anchor that MouseMove measures the vertical travel from.
        /// </summary>
        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (!m_mouseEnabled)
                return;
            Console.WriteLine("pictureBox_MouseDown");
            lastX = e.X;
            lastY = e.Y;
        }

        /// <summary>
        /// Clears the anchor so the next drag starts fresh from its own MouseDown.
        /// </summary>
        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (!m_mouseEnabled)
                return;
            lastX = lastY = -1;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ARCK1_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        private void encoderSwitch_OnValueChanged(object sender, EncoderSwitchUpDownEventArgs e)
        {
        }

        private void encoderSwitch_OnSwitchChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides any indicator tooltip once the pointer leaves the picture.
        /// </summary>
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            toolTip.Hide(pictureBox);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox;
        private EncoderSwitch encoderSwitch;
        private System.Windows.Forms.ToolTip toolTip;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.encoderSwitch = new EncoderSwitch();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(46, 46);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.DoubleClick += new System.EventHandler(this.pictureBox_DoubleClick);
            this.pictureBox.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Paint);
            this.pictureBox.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // encoderSwitch
            // 
            this.encoderSwitch.Caption = "A/B";
            this.encoderSwitch.DownEnabled = true;
            this.encoderSwitch.Location = new System.Drawing.Point(43, 52);
            this.encoderSwitch.Name = "encoderSwitch";
            this.encoderSwitch.Size = new System.Drawing.Size(64, 64);
            this.encoderSwitch.TabIndex = 1;
            this.encoderSwitch.UpEnabled = true;
            this.encoderSwitch.Visible = false;
            this.encoderSwitch.OnValueChanged += new EncoderSwitch.K1ValueChangedDelegate(this.encoderSwitch_OnValueChanged);
            this.encoderSwitch.OnSwitchChange += new EncoderSwitch.K1SwitchChangeDelegate(this.encoderSwitch_OnSwitchChange);
            // 
            // ARCK1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.encoderSwitch);
            this.Controls.Add(this.pictureBox);
            this.Name = "ARCK1";
            this.VisibleChanged += new System.EventHandler(this.ARCK1_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region K1Emulation

        public void startEmulation(Controller k1Controller, ControlNetCom ctrlNet, HostControl hostControl, Boolean bOnline)
		{
			// The controller is cast straight to ARCK1Menu and starts on knob A with no SW4
			// inserts attached.
			ARCK1Menu k1Menu = (ARCK1Menu)k1Controller;
            k1Emulator = new K1Emulation(this, k1Menu ,ctrlNet, hostControl, K1Knob.KnobA, null);
		}

		public void startEmulation(ARCMenuItemData data, ARCPreferences prefs, ControlNetCom ctrlNet, HostControl hostControl, Boolean bOnline, ARCSW4 sw4Insert)
		{
		}

        /// <summary>
        /// Stops any running emulator and carries its selected knob into the new one, so
        /// reconfiguring keeps the A or B choice.
        /// </summary>
        public void startEmulationWithSW4InsertList(ARCMenuItemData data, ARCPreferences prefs, ControlNetCom ctrlNet, HostControl hostControl, Boolean bOnline, List<ARCSW4> sw4InsertList)
        {
            K1Knob startKnob = K1Knob.KnobA;
            if (k1Emulator != null)
            {
                k1Emulator.stopEmulator();
                startKnob = k1Emulator.getCurrentKnob();
            }
            // Builds a fresh menu from the item data, which must be an ARCK1Configuration, and
            // from the preferences before the emulator reads them.
            ARCK1Menu menu = ARCK1Menu.CreateClass();
            menu.Configuration = (ARCK1Configuration)data;
            menu.Preferences = prefs;
            k1Emulator = new K1Emulation(this, menu, ctrlNet, hostControl, startKnob, sw4InsertList);
        }

        public void stopEmulation()
        {
            if (k1Emulator != null)
                k1Emulator.stopEmulator();
        }

        /// <summary>
        /// Links one ARCK1 to the knob A and knob B volumes of a K1 menu. It takes over knob
        /// switching, sends encoder turns to the selected volume, and polls that volume every 250
        /// ms so the LEDs follow changes made elsewhere.
        /// </summary>
        protected class K1Emulation
        {
            System.Windows.Forms.Timer updateTimer;
            ARCK1Menu k1Data;
            ControlNetCom ctrlNet;
            ARCK1 k1Insert;
            ARCVolume volumeData;
            K1Knob currentKnob;
            List<ARCSW4> m_sw4InsertList;
            HostControl hostControl;
            /// <summary>
            /// The SW4 list is stored first because setCurrentKnob, called below, recolors those
            /// inserts.
            /// </summary>
            public K1Emulation(ARCK1 k1Insert, ARCK1Menu k1Data, ControlNetCom ctrlNet, HostControl hostControl, K1Knob startKnob, List<ARCSW4> sw4InsertList)
            {
                m_sw4InsertList = sw4InsertList;
                this.k1Data = k1Data;
                this.hostControl = hostControl;
                this.ctrlNet = ctrlNet;
                this.k1Insert = k1Insert;
                // Switching is turned off on the insert so a double-click only raises
                // OnKnobChanged, and the toggle happens in k1Insert_OnKnobChanged together with
                // the volume swap.
                this.k1Insert.AutomaticKnobSwitching = false;
                // Only KnobA or KnobB select a volume here; for any other start value no volume is
                // bound.
                if (startKnob == K1Knob.KnobA)
                    setCurrentKnob(K1Knob.KnobA);
                else if (startKnob == K1Knob.KnobB)
                    setCurrentKnob(K1Knob.KnobB);

                this.k1Insert.OnKnobChanged += new KnobChangeDelegate(k1Insert_OnKnobChanged);
                this.k1Insert.OnKnobTurn += new KnobTurnDelegate(k1Insert_OnKnobTurn);

                // Windows Forms timer, so each Tick runs on the UI thread and can touch the insert
                // directly.
                updateTimer = new System.Windows.Forms.Timer();
                updateTimer.Tick += new EventHandler(updateTimer_Tick);
                updateTimer.Interval = 250;
                updateTimer.Enabled = true;
            }

            /// <summary>
            /// Passes the step to the volume, then shows the volume's own value, so the display
            /// follows the volume's range rather than the insert's local +1 or -1.
            /// </summary>
            void k1Insert_OnKnobTurn(object sender, KnobDeltaEventArgs e)
            {
                if (currentKnob != K1Knob.Emulate)
                {
                    volumeData.OnK1EncoderTurn(e.delta);
                    k1Insert.StepValue = volumeData.getK1StepCurrentValue();
                }
            }

            /// <summary>
            /// Binds the insert to knob A or B. StepCount is set before StepValue so the new value
            /// is clamped against the new knob's range.
            /// </summary>
            private void setCurrentKnob(K1Knob knob)
            {
                if (knob == K1Knob.KnobA)
                {
                    volumeData = k1Data.Configuration.KnobA;
                    k1Insert.StepCount = volumeData.getK1StepCount();
                    volumeData.startControl(ctrlNet, hostControl);
                    k1Insert.StepValue = volumeData.getK1StepCurrentValue();
                    // Attached SW4 inserts show the selected knob by color: green for A, red for
                    // B.
                    if (m_sw4InsertList != null && m_sw4InsertList.Count > 0)
                    {
                        foreach (ARCSW4 insert in m_sw4InsertList)
                        {
                            insert.LedColor = LEDColor.GreenLED;
                        }
                    }
                }
                else if (knob == K1Knob.KnobB)
                {
                    volumeData = k1Data.Configuration.KnobB;
                    k1Insert.StepCount = volumeData.getK1StepCount();
                    volumeData.startControl(ctrlNet, hostControl);
                    k1Insert.StepValue = volumeData.getK1StepCurrentValue();
                    if (m_sw4InsertList != null && m_sw4InsertList.Count > 0)
                    {
                        foreach (ARCSW4 insert in m_sw4InsertList)
                        {
                            insert.LedColor = LEDColor.RedLED;
                        }
                    }
                }
                // Stored before the insert is told, so getCurrentKnob and later events see the new
                // knob.
                currentKnob = knob;
                k1Insert.setCurrentKnob(currentKnob);
            }

            public K1Knob getCurrentKnob()
            {
                return currentKnob;
            }

            /// <summary>
            /// Double-click handler: selects the other knob on the insert, then reads it back and
            /// rebinds the volume, range and value to match.
            /// </summary>
            private void k1Insert_OnKnobChanged(object sender, EventArgs e)
            {
                if (currentKnob != K1Knob.Emulate)
                {
                    if (currentKnob == K1Knob.KnobA)
                    {
                        k1Insert.setCurrentKnob(K1Knob.KnobB);
                        setCurrentKnob(k1Insert.getCurrentKnob());
                    }
                    else if (currentKnob == K1Knob.KnobB)
                    {
                        k1Insert.setCurrentKnob(K1Knob.KnobA);
                        setCurrentKnob(k1Insert.getCurrentKnob());
                    }
                }
            }

            /// <summary>
            /// Polls the bound volume every 250 ms and copies its value into the insert, which
            /// repaints it.
            /// </summary>
            private void updateTimer_Tick(object sender, EventArgs e)
            {
                if (currentKnob != K1Knob.Emulate)
                {
                    k1Insert.StepValue = volumeData.getK1StepCurrentValue();
                }
            }

            /// <summary>
            /// Stops polling and unsubscribes both handlers; removal works with new delegate
            /// instances because delegates compare equal on target and method.
            /// </summary>
            public void stopEmulator()
            {
                if (updateTimer != null)
                    updateTimer.Enabled = false;
                if (k1Insert.OnKnobChanged != null)
                    k1Insert.OnKnobChanged -= new KnobChangeDelegate(k1Insert_OnKnobChanged);
                if (k1Insert.OnKnobTurn != null)
                    k1Insert.OnKnobTurn -= new KnobTurnDelegate(k1Insert_OnKnobTurn);
            }

        }

        #endregion
    }
}
