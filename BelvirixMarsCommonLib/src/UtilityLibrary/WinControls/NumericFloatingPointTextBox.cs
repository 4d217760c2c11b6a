/*
 * A TextBox for one floating-point number, read and written in the invariant culture and shown
 * with one decimal place and a sign. Key presses drop letters, punctuation and separators except
 * '.' and '-'. Pressing Enter or leaving the control rewrites the text through normalizeStr, which
 * removes extra decimal points, parses, clamps to the range if one was set, and reformats. The
 * range is given through SetRange as a SizeF whose Width is the minimum and Height the maximum.
 * NumericValue parses the current text, and setting it writes the formatted string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace UtilityLibrary.WinControls
{
    public class NumericFloatingPointTextBox : TextBox
    {
        #region Constructor

        public NumericFloatingPointTextBox()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Fields
        private const float defaultValue = 0.0f;
        private const string defaultValueStr = "+0.0";
        /// <summary>
        /// Stays false until SetRange is assigned; until then minimum and maximum are never used
        /// for clamping.
        /// </summary>
        private bool useRange = false;
        private float minimum = -1.0f;
        private float maximum = +1.0f;
        private bool validateOnEnter = true;
        private string lastChar;

        #endregion

        #region Protected Overrides

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        #endregion

        #region Public Interfaces
        [DefaultValue(true)]
        public bool ValidateOnEnter
        {
            get
            {
                return this.validateOnEnter;
            }

            set
            {
                this.validateOnEnter = value;
            }
        }

        /// <summary>
        /// Any assignment turns clamping on for good; before that the getter reports -1 to +1
        /// whatever the fields hold.
        /// </summary>
        [DefaultValue(typeof(SizeF), "0.0F")]
        public SizeF SetRange
        {
            get
            {
                SizeF range;
                if (this.useRange == true)
                    range = new SizeF(this.minimum, this.maximum);
                else
                    range = new SizeF(-1.0f, +1.0f);

                return range;
            }
            set
            {
                this.minimum = value.Width;
                this.maximum = value.Height;
                this.useRange = true;
            }
        }

        public float NumericValue
        {
            get
            {
                // Text that does not parse, such as an empty box or a lone "-", gives 0.0.
                float fval = defaultValue;
                try
                {
                    fval = float.Parse(this.Text, NumberStyles.Float, CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                }
                return fval;
            }
            set
            {
                this.Text = this.getFormatedText(value);
            }
        }
        /// <summary>
        /// "#0.0" rounds to one decimal and keeps at least one integer digit, and values of zero or
        /// more get a leading '+', e.g. 3.14159 gives "+3.1", 0 gives "+0.0" and -2.5 gives "-2.5".
        /// </summary>
        private string getFormatedText(float f)
        {
            string retStr = defaultValueStr;

            try
            {
                retStr = String.Format(CultureInfo.InvariantCulture, "{0:#0.0}", f); 
                if (f >= 0)
                {
                    retStr = "+" + retStr;
                }
            }
            catch (Exception ex)
            {

            }

            return retStr;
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
            this.TextChanged += new System.EventHandler(this.NumericTextBox_TextChanged);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.NumericFloatingPointTextBox_Validating);
            this.ResumeLayout(false);

        }

        #endregion

        private void NumericFloatingPointTextBox_Validating(object sender, CancelEventArgs e)
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // '+' is a math symbol rather than punctuation, so it falls through to the else branch
            // with digits and control keys such as Backspace and is accepted.
            if (Char.IsLetter(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || Char.IsSeparator(e.KeyChar))
            {
                if (e.KeyChar == '.' || e.KeyChar == '-')
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Enter normalizes the text and selects it all so the next typing replaces it;
                // marking the key handled keeps the carriage return out of the text.
                if (e.KeyChar == '\r')
                {
                    Console.WriteLine("return in Numeric Text Box");
                    this.Text = this.normalizeStr(this.Text);
                    this.SelectAll();
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Keeps the first '.' and removes every later one, e.g. "1.2.3" becomes "1.23"; a '.' that
        /// is the last character leaves the string as it is.
        /// </summary>
        private string normalizeStr(string origValue)
        {
            string newStr = ""; 

            int index = origValue.IndexOf('.',0);
            newStr = origValue;
            if (index >= 0 && (index + 1) < origValue.Length)
            {
                string firstPart = origValue.Substring(0, index+1);
                string lastPart = origValue.Substring(index + 1, origValue.Length - (index + 1));
                lastPart = lastPart.Replace(".", "");

                newStr = firstPart + lastPart;
            }
            
            // Returned when parsing fails, so unparseable text becomes "+0.0".
            string retStr = defaultValueStr;
            try
            {
                float f = float.Parse(newStr, NumberStyles.Float, CultureInfo.InvariantCulture);
                Console.WriteLine(Math.Round(f, 1, MidpointRounding.AwayFromZero));

                // With range (-5, 5), "7.25" becomes "+5.0" and "-9" becomes "-5.0", while "2.34"
                // becomes "+2.3".
                if (f > this.maximum && this.useRange == true)
                {
                    retStr = this.getFormatedText(this.maximum);
                }
                else if (f < this.minimum && this.useRange == true)
                {
                    retStr = this.getFormatedText(this.minimum);
                }
                else
                    retStr = this.getFormatedText(f);
            }
            catch (Exception ex)
            {
            }
            
            return retStr;
        }
        /// <summary>
        /// Unlike normalizeStr, this leaves in-range text as typed and replaces only out-of-range
        /// values with the formatted bound; text that fails to parse is left unchanged.
        /// </summary>
        private void validateText()
        {
            if (this.useRange == true && this.Text != "")
            {
                try
                {
                    float f = float.Parse(this.Text, NumberStyles.Float, CultureInfo.InvariantCulture);
                    if (f > this.maximum)
                    {
                        this.Text = this.getFormatedText(this.maximum);
                    }
                    else if (f < this.minimum)
                    {
                        this.Text = this.getFormatedText(this.minimum);
                    }
                    Console.WriteLine("Validate Text: " + this.Text);
                    if (this.Text.Length == 1)
                    {
                        this.lastChar = this.Text;
                    }
                }
                catch (Exception ex)
                {}
            }
        }

        private void NumericTextBox_TextChanged(object sender, System.EventArgs e)
        {
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Losing focus applies the same normalization as Enter, so text left half-typed or
            // invalid is replaced before another control is used.
            this.Text = this.normalizeStr(this.Text);
        }
    }
}
