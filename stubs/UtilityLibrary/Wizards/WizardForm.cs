// Stand-in for WizardForm of UtilityLibrary.Wizards (the in-house fork of an old Windows Forms control library, not
// served by NuGet): the wizard control that ContWizFormEx fills. It shows one page at a time in its body, the current
// page's Title, Description and HeaderImage in its header, and Back / Next / Cancel buttons below. The buttons raise
// Back, Next and Cancel; the Next and Back handlers decide through EventNextArgs.Step how far the wizard moves, and
// every page change raises PageShown with the new page as sender.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibrary.Wizards
{
    /// <summary>
    /// Keeps the shown page in m_currentPage and its position in m_pageIndex, which also holds a
    /// requested position until OnLoad shows the first page. Every page change, whether from
    /// StepNext, StepBack, StepTo, PageIndex or the buttons, goes through showPage, which swaps the
    /// page into the body, rereads the header, enables Next and enables Back on every page but the
    /// first. A step or PageIndex value outside the ordered page list changes no page. After a Next
    /// or Back handler runs, the wizard moves only if Step is not 0 and the handler has not already
    /// changed the page itself.
    /// </summary>
    public class WizardForm : UserControl
    {
        #region Nested Types
        public delegate void WizardNextEventHandler(object sender, EventNextArgs e);
        public delegate void WizardCancelEventHandler(object sender, EventWizardCancelArgs e);

        /// <summary>
        /// Arguments of Next, Back and PageShown. Step is the number of pages to move (forwards for
        /// Next, backwards for Back); it starts at 1, and 0 keeps the current page.
        /// </summary>
        public class EventNextArgs : EventArgs
        {
            public enum EventNextTypeEnum
            {
                EvtNextButtonPressed,
                EvtBackButtonPressed,
                EvtPageShown
            }

            private WizardPageBase m_page;
            private int m_step = 1;
            private EventNextTypeEnum m_type = EventNextTypeEnum.EvtNextButtonPressed;

            public EventNextArgs(WizardPageBase page, EventNextTypeEnum type)
            {
                m_page = page;
                m_type = type;
            }

            public EventNextArgs(WizardPageBase page, int step)
            {
                m_page = page;
                m_step = step;
            }

            public WizardPageBase CurrentPage
            {
                get { return m_page; }
            }

            public int Step
            {
                get { return m_step; }
                set { m_step = value; }
            }
        }

        public class EventWizardCancelArgs : EventArgs
        {
        }
        #endregion

        #region Private Fields
        private const int headerHeight = 70;
        private const int footerHeight = 48;

        private WizardPagesCollection m_pages;
        private WizardPageBase m_currentPage = null;
        private int m_pageIndex = 0;
        private bool m_nextEnabled = true;
        private bool m_backEnabled = false;
        private bool m_largeButtons = false;
        private bool m_showCancelConfirm = true;
        private string m_cancelText = "&Cancel";

        private Panel pnlHeader;
        private Label lblTitle;
        private Label lblDescription;
        private PictureBox picHeader;
        private Label lblHeaderLine;
        private Panel pnlBody;
        private Panel pnlFooter;
        private Label lblFooterLine;
        private Button btnBack;
        private Button btnNext;
        private Button btnCancel;
        #endregion

        #region Events
        public event WizardNextEventHandler Next;
        public event WizardNextEventHandler Back;
        public event WizardNextEventHandler PageShown;
        public event WizardCancelEventHandler Cancel;
        #endregion

        #region Constructor
        public WizardForm()
        {
            m_pages = new WizardPagesCollection(this);
            InitializeComponent();
        }
        #endregion

        #region Public Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WizardPagesCollection Pages
        {
            get { return m_pages; }
        }

        /// <summary>
        /// Position of the current page. Set before any page exists, the value is kept and taken
        /// up when the wizard is first shown.
        /// </summary>
        [DefaultValue(0)]
        public int PageIndex
        {
            get
            {
                if (m_currentPage == null)
                    return m_pageIndex;
                return m_pages.getOrderedPages().IndexOf(m_currentPage);
            }
            set
            {
                m_pageIndex = value;
                List<WizardPageBase> ordered = m_pages.getOrderedPages();
                if (value >= 0 && value < ordered.Count && m_currentPage != null)
                {
                    showPage(ordered[value]);
                }
            }
        }

        [DefaultValue(true)]
        public bool NextButtonEnabled
        {
            get { return m_nextEnabled; }
            set
            {
                m_nextEnabled = value;
                btnNext.Enabled = value;
            }
        }

        /// <summary>
        /// Each page change enables Back again, except on the first page.
        /// </summary>
        [DefaultValue(false)]
        public bool BackButtonEnabled
        {
            get { return m_backEnabled; }
            set
            {
                m_backEnabled = value;
                btnBack.Enabled = value;
            }
        }

        public string NextText
        {
            get { return btnNext.Text; }
            set { btnNext.Text = value; }
        }

        public string BackText
        {
            get { return btnBack.Text; }
            set { btnBack.Text = value; }
        }

        public string CancelText
        {
            get { return m_cancelText; }
            set
            {
                m_cancelText = value;
                btnCancel.Text = value;
            }
        }

        [DefaultValue(false)]
        public bool LargeNavigationButtons
        {
            get { return m_largeButtons; }
            set
            {
                m_largeButtons = value;
                layoutButtons();
            }
        }

        /// <summary>
        /// When true, Cancel asks for confirmation before raising the Cancel event.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowCancelConfirm
        {
            get { return m_showCancelConfirm; }
            set { m_showCancelConfirm = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Moves count pages forwards (a negative count moves backwards).
        /// </summary>
        public void StepNext(int count)
        {
            stepBy(count);
        }

        /// <summary>
        /// Moves count pages backwards (a negative count moves forwards).
        /// </summary>
        public void StepBack(int count)
        {
            stepBy(-count);
        }

        /// <summary>
        /// Shows the page whose Index is pageIndex.
        /// </summary>
        public void StepTo(int pageIndex)
        {
            foreach (WizardPageBase page in m_pages.getOrderedPages())
            {
                if (page.Index == pageIndex)
                {
                    showPage(page);
                    return;
                }
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Called by the page collection for each page it takes in.
        /// </summary>
        internal void attachPage(WizardPageBase page)
        {
            page.WizardPageParent = this;
            page.Changed += new EventHandler(page_Changed);
        }
        #endregion

        #region Private Methods
        private void stepBy(int count)
        {
            List<WizardPageBase> ordered = m_pages.getOrderedPages();
            int current = (m_currentPage == null) ? m_pageIndex : ordered.IndexOf(m_currentPage);
            int target = current + count;
            if (target >= 0 && target < ordered.Count)
            {
                showPage(ordered[target]);
            }
        }

        private void showPage(WizardPageBase page)
        {
            pnlBody.SuspendLayout();
            if (m_currentPage != null && m_currentPage != page)
            {
                pnlBody.Controls.Remove(m_currentPage);
            }
            m_currentPage = page;
            // The page takes the size of the body, whatever size it was designed at.
            page.Dock = DockStyle.Fill;
            if (!pnlBody.Controls.Contains(page))
            {
                pnlBody.Controls.Add(page);
            }
            page.Visible = true;
            pnlBody.ResumeLayout(true);

            m_pageIndex = m_pages.getOrderedPages().IndexOf(page);
            refreshHeader();
            NextButtonEnabled = true;
            BackButtonEnabled = (m_pageIndex > 0);

            if (PageShown != null)
            {
                PageShown(page, new EventNextArgs(page, EventNextArgs.EventNextTypeEnum.EvtPageShown));
            }
        }

        private void refreshHeader()
        {
            if (m_currentPage == null)
            {
                lblTitle.Text = "";
                lblDescription.Text = "";
                picHeader.Image = null;
                return;
            }
            lblTitle.Text = m_currentPage.Title;
            lblDescription.Text = m_currentPage.Description;
            picHeader.Image = m_currentPage.HeaderImage;
        }

        private void layoutButtons()
        {
            Size size = m_largeButtons ? new Size(100, 32) : new Size(75, 23);
            int top = (footerHeight - size.Height) / 2 + 1;
            int right = pnlFooter.ClientSize.Width - 10;

            btnCancel.Size = size;
            btnCancel.Location = new Point(right - size.Width, top);
            btnNext.Size = size;
            btnNext.Location = new Point(btnCancel.Left - 10 - size.Width, top);
            btnBack.Size = size;
            btnBack.Location = new Point(btnNext.Left - size.Width, top);
        }

        private void page_Changed(object sender, EventArgs e)
        {
            if (sender == m_currentPage)
            {
                refreshHeader();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            WizardPageBase page = m_currentPage;
            if (page == null)
                return;
            EventNextArgs args = new EventNextArgs(page, EventNextArgs.EventNextTypeEnum.EvtNextButtonPressed);
            if (Next != null)
            {
                Next(page, args);
            }
            if (args.Step != 0 && page == m_currentPage)
            {
                StepNext(args.Step);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            WizardPageBase page = m_currentPage;
            if (page == null)
                return;
            EventNextArgs args = new EventNextArgs(page, EventNextArgs.EventNextTypeEnum.EvtBackButtonPressed);
            if (Back != null)
            {
                Back(page, args);
            }
            if (args.Step != 0 && page == m_currentPage)
            {
                StepBack(args.Step);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (m_showCancelConfirm)
            {
                if (MessageBox.Show(this, "Do you want to cancel the wizard?", "Cancel",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            if (Cancel != null)
            {
                Cancel(this, new EventWizardCancelArgs());
            }
        }

        private void pnlFooter_Resize(object sender, EventArgs e)
        {
            layoutButtons();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A wizard shown before any StepTo opens on the page at PageIndex.
            if (m_currentPage == null)
            {
                List<WizardPageBase> ordered = m_pages.getOrderedPages();
                if (m_pageIndex >= 0 && m_pageIndex < ordered.Count)
                {
                    showPage(ordered[m_pageIndex]);
                }
            }
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.pnlHeader = new Panel();
            this.lblTitle = new Label();
            this.lblDescription = new Label();
            this.picHeader = new PictureBox();
            this.lblHeaderLine = new Label();
            this.pnlBody = new Panel();
            this.pnlFooter = new Panel();
            this.lblFooterLine = new Label();
            this.btnBack = new Button();
            this.btnNext = new Button();
            this.btnCancel = new Button();
            this.pnlHeader.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = Color.White;
            this.pnlHeader.Controls.Add(this.lblDescription);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Controls.Add(this.picHeader);
            this.pnlHeader.Controls.Add(this.lblHeaderLine);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(500, headerHeight);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.lblTitle.Location = new Point(12, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(410, 16);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDescription.Location = new Point(28, 26);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(394, 40);
            // 
            // picHeader
            // 
            this.picHeader.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picHeader.Location = new Point(500 - 72, 3);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new Size(64, 64);
            this.picHeader.SizeMode = PictureBoxSizeMode.Zoom;
            this.picHeader.TabStop = false;
            // 
            // lblHeaderLine
            // 
            this.lblHeaderLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblHeaderLine.Dock = DockStyle.Bottom;
            this.lblHeaderLine.Name = "lblHeaderLine";
            this.lblHeaderLine.Size = new Size(500, 2);
            // 
            // pnlBody
            // 
            this.pnlBody.Dock = DockStyle.Fill;
            this.pnlBody.Name = "pnlBody";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.lblFooterLine);
            this.pnlFooter.Controls.Add(this.btnBack);
            this.pnlFooter.Controls.Add(this.btnNext);
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Dock = DockStyle.Bottom;
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new Size(500, footerHeight);
            this.pnlFooter.Resize += new EventHandler(this.pnlFooter_Resize);
            // 
            // lblFooterLine
            // 
            this.lblFooterLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblFooterLine.Dock = DockStyle.Top;
            this.lblFooterLine.Name = "lblFooterLine";
            this.lblFooterLine.Size = new Size(500, 2);
            // 
            // btnBack
            // 
            this.btnBack.Enabled = false;
            this.btnBack.Name = "btnBack";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "< &Back";
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "&Next >";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // WizardForm
            // 
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Name = "WizardForm";
            this.Size = new Size(500, 400);
            this.pnlHeader.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            layoutButtons();
        }
        #endregion
    }
}
