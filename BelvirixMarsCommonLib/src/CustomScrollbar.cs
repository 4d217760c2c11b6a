using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// A vertical scroll bar drawn from images: an up arrow at the top, a down arrow at the
    /// bottom, a channel filled with ChannelColor between them, and a thumb built from a top
    /// cap, a stretched top span, a middle grip, a stretched bottom span and a bottom cap.
    /// The arrows show their Down image while pressed.
    /// Value runs from Minimum to Maximum - LargeChange: Maximum is exclusive and LargeChange is
    /// the page, so the thumb's length is the page's share of the range (the units of a native
    /// scroll bar, which CustomListBox copies in).
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class CustomScrollbar : UserControl
    {
        private Color m_channelColor = Color.Empty;
        private Image m_upArrowImage = null;
        private Image m_upArrowDownImage = null;
        private Image m_downArrowImage = null;
        private Image m_downArrowDownImage = null;
        private Image m_thumbTopImage = null;
        private Image m_thumbTopSpanImage = null;
        private Image m_thumbMiddleImage = null;
        private Image m_thumbBottomSpanImage = null;
        private Image m_thumbBottomImage = null;

        private int m_minimum = 0;
        private int m_maximum = 100;
        private int m_smallChange = 1;
        private int m_largeChange = 10;
        private int m_value = 0;

        private bool m_upArrowPressed = false;
        private bool m_downArrowPressed = false;
        private bool m_thumbDragging = false;
        private int m_thumbClickOffset = 0;

        /// <summary>
        /// Raised whenever Value changes, by code or by the user.
        /// </summary>
        public event EventHandler ValueChanged;

        public CustomScrollbar()
        {
            // Double buffering and painting only on WM_PAINT keep the image parts from flickering.
            // ResizeRedraw is needed because the channel and thumb are laid out from Height.
            this.SetStyle(ControlStyles.UserPaint |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.OptimizedDoubleBuffer |
              ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }

        #region properties

        public Color ChannelColor
        {
            get { return m_channelColor; }
            set { m_channelColor = value; Invalidate(); }
        }

        public Image UpArrowImage
        {
            get { return m_upArrowImage; }
            set { m_upArrowImage = value; Invalidate(); }
        }

        public Image UpArrowDownImage
        {
            get { return m_upArrowDownImage; }
            set { m_upArrowDownImage = value; Invalidate(); }
        }

        public Image DownArrowImage
        {
            get { return m_downArrowImage; }
            set { m_downArrowImage = value; Invalidate(); }
        }

        public Image DownArrowDownImage
        {
            get { return m_downArrowDownImage; }
            set { m_downArrowDownImage = value; Invalidate(); }
        }

        public Image ThumbTopImage
        {
            get { return m_thumbTopImage; }
            set { m_thumbTopImage = value; Invalidate(); }
        }

        public Image ThumbTopSpanImage
        {
            get { return m_thumbTopSpanImage; }
            set { m_thumbTopSpanImage = value; Invalidate(); }
        }

        public Image ThumbMiddleImage
        {
            get { return m_thumbMiddleImage; }
            set { m_thumbMiddleImage = value; Invalidate(); }
        }

        public Image ThumbBottomSpanImage
        {
            get { return m_thumbBottomSpanImage; }
            set { m_thumbBottomSpanImage = value; Invalidate(); }
        }

        public Image ThumbBottomImage
        {
            get { return m_thumbBottomImage; }
            set { m_thumbBottomImage = value; Invalidate(); }
        }

        [DefaultValue(0)]
        public int Minimum
        {
            get { return m_minimum; }
            set { m_minimum = value; Invalidate(); }
        }

        [DefaultValue(100)]
        public int Maximum
        {
            get { return m_maximum; }
            set { m_maximum = value; Invalidate(); }
        }

        [DefaultValue(1)]
        public int SmallChange
        {
            get { return m_smallChange; }
            // No repaint here, since SmallChange only affects arrow clicks.
            set { m_smallChange = value; }
        }

        [DefaultValue(10)]
        public int LargeChange
        {
            get { return m_largeChange; }
            set { m_largeChange = value; Invalidate(); }
        }

        /// <summary>
        /// Clamped to Minimum .. Maximum - LargeChange. Setting a new value raises ValueChanged.
        /// </summary>
        [DefaultValue(0)]
        public int Value
        {
            get { return m_value; }
            set
            {
                // Example: Minimum 0, Maximum 100 and LargeChange 10 allow 0..90, so setting 95
                // stores 90 and setting -5 stores 0.
                int newValue = Math.Max(m_minimum, Math.Min(value, TopValue));
                // Only a real change repaints and raises ValueChanged, so setting the same value,
                // or one that clamps to it, does nothing.
                if (newValue != m_value)
                {
                    m_value = newValue;
                    Invalidate();
                    if (ValueChanged != null)
                    {
                        ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        #endregion

        #region geometry

        /// <summary>
        /// The largest value: the top of the last page.
        /// </summary>
        private int TopValue
        {
            // With Maximum 100 and LargeChange 10 this is 90. When the page covers the whole range
            // (LargeChange 150), it falls back to Minimum, the only valid value.
            get { return Math.Max(m_minimum, m_maximum - m_largeChange); }
        }

        private int UpArrowHeight
        {
            // Without an image the arrow is square: its height equals the control's width.
            get { return (m_upArrowImage != null) ? m_upArrowImage.Height : this.Width; }
        }

        private int DownArrowHeight
        {
            get { return (m_downArrowImage != null) ? m_downArrowImage.Height : this.Width; }
        }

        private Rectangle UpArrowRect
        {
            get { return new Rectangle(0, 0, this.Width, UpArrowHeight); }
        }

        private Rectangle DownArrowRect
        {
            get { return new Rectangle(0, this.Height - DownArrowHeight, this.Width, DownArrowHeight); }
        }

        private Rectangle ChannelRect
        {
            get
            {
                int top = UpArrowHeight;
                // Clamped at 0 so a control shorter than both arrows gets an empty channel.
                // OnPaint then skips the thumb.
                int height = Math.Max(0, this.Height - UpArrowHeight - DownArrowHeight);
                return new Rectangle(0, top, this.Width, height);
            }
        }

        private int MinimumThumbHeight
        {
            get
            {
                int height = 0;
                if (m_thumbTopImage != null) height += m_thumbTopImage.Height;
                if (m_thumbMiddleImage != null) height += m_thumbMiddleImage.Height;
                if (m_thumbBottomImage != null) height += m_thumbBottomImage.Height;
                // The fixed thumb parts must always fit, and the thumb never shrinks below 8
                // pixels even with no images.
                return Math.Max(height, 8);
            }
        }

        private Rectangle ThumbRect
        {
            get
            {
                Rectangle channel = ChannelRect;
                int range = m_maximum - m_minimum;
                int thumbHeight = channel.Height;
                // The thumb takes the page's share of the channel: channel 200, LargeChange 10 and
                // range 100 give 20. When the page covers the range, or the range is empty or
                // inverted, the thumb fills the channel. The long product keeps large ranges from
                // overflowing.
                if (range > 0 && m_largeChange < range)
                {
                    thumbHeight = (int)((long)channel.Height * Math.Max(m_largeChange, 0) / range);
                }
                // The minimum height gives way to the channel height when the channel is shorter.
                thumbHeight = Math.Min(channel.Height, Math.Max(thumbHeight, MinimumThumbHeight));

                int travel = channel.Height - thumbHeight;
                int span = TopValue - m_minimum;
                int top = channel.Top;
                // With no travel or no span the thumb stays at the channel top, which also avoids
                // dividing by zero.
                if (span > 0 && travel > 0)
                {
                    // Example: travel 180, span 90 and Value 45 put the thumb 90 pixels below the
                    // channel top.
                    top += (int)((long)travel * (m_value - m_minimum) / span);
                }
                return new Rectangle(0, top, this.Width, thumbHeight);
            }
        }

        #endregion

        #region painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Rectangle channel = ChannelRect;
            // An empty ChannelColor means the system scroll bar colour.
            Color channelColor = m_channelColor.IsEmpty ? SystemColors.ScrollBar : m_channelColor;
            using (Brush channelBrush = new SolidBrush(channelColor))
            {
                g.FillRectangle(channelBrush, channel);
            }

            // A pressed arrow without a Down image keeps its normal image.
            drawArrow(g, UpArrowRect, m_upArrowPressed ? (m_upArrowDownImage ?? m_upArrowImage) : m_upArrowImage, ScrollButton.Up, m_upArrowPressed);
            drawArrow(g, DownArrowRect, m_downArrowPressed ? (m_downArrowDownImage ?? m_downArrowImage) : m_downArrowImage, ScrollButton.Down, m_downArrowPressed);

            if (channel.Height > 0)
            {
                drawThumb(g, ThumbRect);
            }
        }

        private void drawArrow(Graphics g, Rectangle rect, Image image, ScrollButton button, bool pressed)
        {
            if (image != null)
            {
                g.DrawImage(image, rect);
            }
            else if (rect.Width > 0 && rect.Height > 0)
            {
                // Without an image the system scroll button is drawn. An empty rectangle draws
                // nothing.
                ControlPaint.DrawScrollButton(g, rect, button, pressed ? ButtonState.Pushed : ButtonState.Normal);
            }
        }

        private void drawThumb(Graphics g, Rectangle thumb)
        {
            // Only the caps and the grip decide between images and a plain button; span images
            // alone don't count.
            if (m_thumbTopImage == null && m_thumbMiddleImage == null && m_thumbBottomImage == null)
            {
                ControlPaint.DrawButton(g, thumb, ButtonState.Normal);
                return;
            }

            int topHeight = (m_thumbTopImage != null) ? m_thumbTopImage.Height : 0;
            int bottomHeight = (m_thumbBottomImage != null) ? m_thumbBottomImage.Height : 0;
            int middleHeight = (m_thumbMiddleImage != null) ? m_thumbMiddleImage.Height : 0;

            int y = thumb.Top;
            if (m_thumbTopImage != null)
            {
                g.DrawImage(m_thumbTopImage, new Rectangle(thumb.Left, y, thumb.Width, topHeight));
            }

            // The spans stretch to fill the room left between the caps and the middle grip.
            int spans = Math.Max(0, thumb.Height - topHeight - middleHeight - bottomHeight);
            // The odd pixel goes to the bottom span: 25 spare pixels give 12 above the grip and 13
            // below.
            int topSpan = spans / 2;
            int bottomSpan = spans - topSpan;

            y += topHeight;
            if (m_thumbTopSpanImage != null && topSpan > 0)
            {
                g.DrawImage(m_thumbTopSpanImage, new Rectangle(thumb.Left, y, thumb.Width, topSpan));
            }

            // y advances past each part even when its image is missing, so the parts below keep
            // their places.
            y += topSpan;
            if (m_thumbMiddleImage != null)
            {
                g.DrawImage(m_thumbMiddleImage, new Rectangle(thumb.Left, y, thumb.Width, middleHeight));
            }

            y += middleHeight;
            if (m_thumbBottomSpanImage != null && bottomSpan > 0)
            {
                g.DrawImage(m_thumbBottomSpanImage, new Rectangle(thumb.Left, y, thumb.Width, bottomSpan));
            }

            y += bottomSpan;
            if (m_thumbBottomImage != null)
            {
                g.DrawImage(m_thumbBottomImage, new Rectangle(thumb.Left, y, thumb.Width, bottomHeight));
            }
        }

        #endregion

        #region mouse handling

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Only the left button acts; other buttons just reach the base handler.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            Point pt = e.Location;
            // The arrows are tested before the channel. These areas overlap only when the control
            // is shorter than both arrows.
            if (UpArrowRect.Contains(pt))
            {
                m_upArrowPressed = true;
                // Repaint for the pressed image even when Value is already at its limit, since the
                // setter then repaints nothing.
                Invalidate();
                // One SmallChange per press, with no repeat while the button is held; the setter
                // clamps the result.
                this.Value = m_value - m_smallChange;
            }
            else if (DownArrowRect.Contains(pt))
            {
                m_downArrowPressed = true;
                Invalidate();
                this.Value = m_value + m_smallChange;
            }
            else if (ChannelRect.Contains(pt))
            {
                Rectangle thumb = ThumbRect;
                if (thumb.Contains(pt))
                {
                    m_thumbDragging = true;
                    // The grab offset keeps the thumb from jumping so that its top meets the
                    // cursor.
                    m_thumbClickOffset = pt.Y - thumb.Top;
                }
                else if (pt.Y < thumb.Top)
                {
                    // A click above the thumb pages up by LargeChange; a click below it pages
                    // down.
                    this.Value = m_value - m_largeChange;
                }
                else
                {
                    this.Value = m_value + m_largeChange;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (!m_thumbDragging)
            {
                return;
            }

            Rectangle channel = ChannelRect;
            Rectangle thumb = ThumbRect;
            int travel = channel.Height - thumb.Height;
            // No travel means the thumb fills the channel, so there is no position to map and no
            // division by zero.
            if (travel <= 0)
            {
                return;
            }

            // The thumb top is measured within the channel and clamped to 0..travel, so dragging
            // past either end pins Value at its limit.
            int thumbTop = Math.Max(0, Math.Min(travel, e.Y - m_thumbClickOffset - channel.Top));
            int span = TopValue - m_minimum;
            // This inverts ThumbRect's mapping, with rounding: travel 180, span 90 and thumb top
            // 90 give Value 45.
            this.Value = m_minimum + (int)Math.Round((double)thumbTop * span / travel);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Any released button ends a drag. The arrows repaint only if one was shown pressed.
            m_thumbDragging = false;
            if (m_upArrowPressed || m_downArrowPressed)
            {
                m_upArrowPressed = false;
                m_downArrowPressed = false;
                Invalidate();
            }
        }

        #endregion
    }
}
