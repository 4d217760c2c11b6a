// Stand-in for WizardPageBase of UtilityLibrary.Wizards (the in-house fork of an old Windows Forms control library,
// not served by NuGet): the base of every wizard page. A page is a UserControl that carries the texts and the image
// its WizardForm shows in the header, and its Index, which is its place in the wizard.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibrary.Wizards
{
    /// <summary>
    /// A page of a WizardForm. Title, Description and HeaderImage are shown in the wizard's header
    /// while the page is current; changing any of them, or the other page settings, raises Changed.
    /// </summary>
    public class WizardPageBase : UserControl
    {
        #region Private Fields
        private int m_index = 0;
        private string m_title = null;
        private string m_description = null;
        private Image m_headerImage = null;
        private WizardForm m_parent = null;
        private bool m_showWatermark = false;
        private bool m_finishPage = false;
        private bool m_welcomePage = false;
        #endregion

        #region Events
        /// <summary>
        /// Raised when a property of the page really changes value (assigning the same value again
        /// raises nothing).
        /// </summary>
        public event EventHandler Changed;
        #endregion

        #region Constructor
        public WizardPageBase()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Place of the page in its wizard: the wizard orders its pages by Index, so with indexes
        /// 0..n-1 the Index is the page's position.
        /// </summary>
        [DefaultValue(0)]
        public int Index
        {
            get { return m_index; }
            set { m_index = value; }
        }

        [DefaultValue(null)]
        public string Title
        {
            get { return m_title; }
            set
            {
                if (m_title != value)
                {
                    m_title = value;
                    OnChanged();
                }
            }
        }

        [DefaultValue(null)]
        public string Description
        {
            get { return m_description; }
            set
            {
                if (m_description != value)
                {
                    m_description = value;
                    OnChanged();
                }
            }
        }

        [DefaultValue(null)]
        public Image HeaderImage
        {
            get { return m_headerImage; }
            set
            {
                if (m_headerImage != value)
                {
                    m_headerImage = value;
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// The wizard that holds the page. WizardPagesCollection.AddRange sets it as soon as the
        /// page is added.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WizardForm WizardPageParent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        [DefaultValue(false)]
        public bool ShowWatermark
        {
            get { return m_showWatermark; }
            set
            {
                if (m_showWatermark != value)
                {
                    m_showWatermark = value;
                    OnChanged();
                }
            }
        }

        [DefaultValue(false)]
        public bool FinishPage
        {
            get { return m_finishPage; }
            set
            {
                if (m_finishPage != value)
                {
                    m_finishPage = value;
                    OnChanged();
                }
            }
        }

        [DefaultValue(false)]
        public bool WelcomePage
        {
            get { return m_welcomePage; }
            set
            {
                if (m_welcomePage != value)
                {
                    m_welcomePage = value;
                    OnChanged();
                }
            }
        }
        #endregion

        #region Protected Methods
        protected virtual void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
