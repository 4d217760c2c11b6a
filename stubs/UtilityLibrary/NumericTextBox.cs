// Stand-in for UtilityLibrary's NumericTextBox (UtilityLibrary.WinControls, an old Windows Forms control library
// not served by NuGet): the whole-number text box the program uses for IP address parts and the ARC-WEB logoff
// time. Its floating-point sibling from the same library is CommonLib's NumericFloatingPointTextBox, whose shape this
// follows, with only the members the program uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace UtilityLibrary.WinControls
{
    /// <summary>
    /// Text box for whole numbers: only digits can be typed. On Enter or loss of focus the text is
    /// rewritten as a plain number, clamped to SetRange once a range has been assigned.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        #region Constructor

        public NumericTextBox()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Fields
        private const int defaultValue = 0;
        private bool useRange = false;
        private int minimum = 0;
        private int maximum = 100;

        #endregion

        #region Public Interfaces

        /// <summary>
        /// Width is the minimum and Height the maximum. Assigning a value turns clamping on; until
        /// then the getter reports (0, 100) and no clamping happens.
        /// </summary>
        [DefaultValue(typeof(Size), "0, 0")]
        public Size SetRange
        {
            get
            {
                Size range;
                if (this.useRange == true)
                    range = new Size(this.minimum, this.maximum);
                else
                    range = new Size(0, 100);

                return range;
            }
            set
            {
                this.minimum = value.Width;
                this.maximum = value.Height;
                this.useRange = true;
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AcceptsReturn = true;
            this.ResumeLayout(false);

        }

        #endregion

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Digits and control keys such as Backspace pass; everything else is dropped.
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '\r')
            {
                // AcceptsReturn lets '\r' reach this handler. Enter normalizes like leaving the
                // box, SelectAll makes the next keystroke replace the value, and Handled keeps the
                // key out of the text.
                this.Text = this.normalizeStr(this.Text);
                this.SelectAll();
                e.Handled = true;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Text that is not a number (empty, or pasted letters) counts as 0; out-of-range input
        /// becomes the bound itself: with range (0, 255), "300" becomes "255".
        /// </summary>
        private string normalizeStr(string origValue)
        {
            long value;
            if (!long.TryParse(origValue.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                value = defaultValue;
            }

            if (this.useRange == true)
            {
                if (value > this.maximum)
                    value = this.maximum;
                else if (value < this.minimum)
                    value = this.minimum;
            }

            return value.ToString(CultureInfo.InvariantCulture);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Normalizing on focus loss means the text never keeps an unformatted value after the
            // user moves on.
            this.Text = this.normalizeStr(this.Text);
        }
    }
}
