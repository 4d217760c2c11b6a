using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// This window displays the current progress a task is making for when
    /// the program downloads the firmware or presets to the Mars.
    /// </summary>
    public partial class ProgressForm : Form
    {
        #region properties


        /// <summary>
        /// This property gets and sets the current progress that is displayed
        /// on the dialog box.
        /// </summary>
        public string ProgressText
        {
            get
            {
                return this.lblProgress.Text;
            }

            set
            {
                this.lblProgress.Text = value;
                // Pumps pending messages so the label repaints and Cancel clicks arrive while the
                // caller keeps the UI thread busy. Handlers can therefore run inside this setter.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// This method will simply set the percentage on the progress bar
        /// </summary>
        /// <param name="value"></param>
        public void setProgressValue(int value)
        {
            // Throws if value is outside the bar's Minimum..Maximum. No messages are pumped here,
            // so the bar may not repaint until the next DoEvents.
            this.progressBar.Value = value;
        }

        /// <summary>
        /// This property gets and sets the cancel button state.
        /// </summary>
        public bool CancelEnabled
        {
            get
            {
                return this.cmdCancel.Enabled;
            }

            set
            {
                this.cmdCancel.Enabled = value;

                if (!value)
                {
                    // A disabled Cancel button shows the wait cursor; enabling it restores the
                    // default.
                    this.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }

                Application.DoEvents();
            }
        }
        #endregion


        /// <summary>
        /// The event that is fired whenever the cancel button is clicked. The
        /// blocking task will detect this event and shut things down.
        /// </summary>
        public event OnProgressCanceledDelegate OnProgressCanceled;
        public delegate void OnProgressCanceledDelegate(object sender, EventArgs e);



        /// <summary>
        /// Standard constructor
        /// </summary>
        public ProgressForm(string title)
        {
            InitializeComponent();
            this.Text = title;
            // Reading Handle creates the window handle here, before the form is shown.
            Utility.makeWindowAppTopMost(this.Handle);
        }
        

        /// <summary>
        /// Called whenever the user clicks the cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Raised on the UI thread. The form does not close itself; subscribers decide how to
            // stop.
            if (OnProgressCanceled != null)
            {
                OnProgressCanceled(this, new EventArgs());
            }
        }

        /// <summary>
        /// Display this window always!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressForm_Activated(object sender, EventArgs e)
        {
            // Topmost is applied again on each activation and resize.
            Utility.makeWindowAppTopMost(this.Handle);
        }

        /// <summary>
        /// Display this window always!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressForm_Resize(object sender, EventArgs e)
        {
            Utility.makeWindowAppTopMost(this.Handle);
        }

    }
}
