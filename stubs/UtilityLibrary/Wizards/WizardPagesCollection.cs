// Stand-in for WizardPagesCollection of UtilityLibrary.Wizards (the in-house fork of an old Windows Forms control
// library, not served by NuGet): the pages of a WizardForm. Pages are enumerated in the order they were added; the
// wizard steps through them in the order of their Index.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UtilityLibrary.Wizards
{
    public class WizardPagesCollection : IEnumerable
    {
        #region Private Fields
        private WizardForm m_owner;
        private List<WizardPageBase> m_pages = new List<WizardPageBase>();
        #endregion

        #region Constructor
        internal WizardPagesCollection(WizardForm owner)
        {
            m_owner = owner;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Adds the pages and makes the wizard their parent at once, so a page can reach its
        /// WizardPageParent as soon as it is in the collection.
        /// </summary>
        public void AddRange(WizardPageBase[] pages)
        {
            foreach (WizardPageBase page in pages)
            {
                m_pages.Add(page);
                m_owner.attachPage(page);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return m_pages.GetEnumerator();
        }
        #endregion

        #region Internal Methods
        internal int Count
        {
            get { return m_pages.Count; }
        }

        /// <summary>
        /// The pages ordered by Index (pages with the same Index keep the order they were added
        /// in). The Index values are set after the pages are added, so the order is taken anew each
        /// time.
        /// </summary>
        internal List<WizardPageBase> getOrderedPages()
        {
            List<WizardPageBase> ordered = new List<WizardPageBase>(m_pages.Count);
            foreach (WizardPageBase page in m_pages)
            {
                int pos = ordered.Count;
                while (pos > 0 && ordered[pos - 1].Index > page.Index)
                {
                    pos--;
                }
                ordered.Insert(pos, page);
            }
            return ordered;
        }
        #endregion
    }
}
