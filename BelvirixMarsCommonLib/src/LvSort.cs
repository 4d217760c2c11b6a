using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// A ListView that sorts its rows on the clicked column. Clicking the sort column again flips
    /// the order. Columns whose two texts both read as numbers sort by value, so 9 comes before
    /// 10. A SortColumn of -1 suspends sorting, for example while rows are being added.
    /// </summary>
    public class LvSort : ListView
    {
        private int m_sortColumn = -1;
        private SortOrder m_order = SortOrder.Ascending;
        private string m_fixedStringForLastItem = null;
        private LvSortComparer m_comparer;

        public LvSort()
        {
            m_comparer = new LvSortComparer(this);
        }

        #region properties

        /// <summary>
        /// The column rows are sorted on; -1 turns sorting off until a column is set again.
        /// </summary>
        public int SortColumn
        {
            get { return m_sortColumn; }
            set
            {
                m_sortColumn = value;
                applySort();
            }
        }

        /// <summary>
        /// Ascending or Descending; None leaves the rows in the order they were added.
        /// </summary>
        public SortOrder Order
        {
            get { return m_order; }
            set
            {
                m_order = value;
                applySort();
            }
        }

        /// <summary>
        /// A row whose first column reads this text stays last whatever the order; null for none.
        /// </summary>
        public string FixedStringForLastItem
        {
            get { return m_fixedStringForLastItem; }
            set
            {
                m_fixedStringForLastItem = value;
                applySort();
            }
        }

        #endregion

        private void applySort()
        {
            if (m_sortColumn < 0 || m_order == SortOrder.None)
            {
                // Without a sorter, rows added later keep their place.
                if (this.ListViewItemSorter != null)
                {
                    this.ListViewItemSorter = null;
                }
                return;
            }

            if (this.ListViewItemSorter != m_comparer)
            {
                // Setting the sorter sorts the rows.
                this.ListViewItemSorter = m_comparer;
            }
            else
            {
                this.Sort();
            }
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            if (e.Column == m_sortColumn)
            {
                m_order = (m_order == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
            }
            else
            {
                m_sortColumn = e.Column;
                m_order = SortOrder.Ascending;
            }
            applySort();

            base.OnColumnClick(e);
        }

        private class LvSortComparer : IComparer
        {
            private LvSort m_owner;

            public LvSortComparer(LvSort owner)
            {
                m_owner = owner;
            }

            public int Compare(object x, object y)
            {
                ListViewItem itemX = (ListViewItem)x;
                ListViewItem itemY = (ListViewItem)y;

                string fixedLast = m_owner.FixedStringForLastItem;
                if (fixedLast != null)
                {
                    bool lastX = itemX.Text == fixedLast;
                    bool lastY = itemY.Text == fixedLast;
                    if (lastX != lastY)
                    {
                        return lastX ? 1 : -1;
                    }
                }

                string textX = getColumnText(itemX, m_owner.SortColumn);
                string textY = getColumnText(itemY, m_owner.SortColumn);

                int result;
                double numX, numY;
                if (double.TryParse(textX, NumberStyles.Float, CultureInfo.InvariantCulture, out numX) &&
                    double.TryParse(textY, NumberStyles.Float, CultureInfo.InvariantCulture, out numY))
                {
                    result = numX.CompareTo(numY);
                }
                else
                {
                    result = string.Compare(textX, textY, StringComparison.CurrentCultureIgnoreCase);
                }

                if (m_owner.Order == SortOrder.Descending)
                {
                    result = -result;
                }
                return result;
            }

            private static string getColumnText(ListViewItem item, int column)
            {
                if (column >= 0 && column < item.SubItems.Count)
                {
                    return item.SubItems[column].Text;
                }
                return "";
            }
        }
    }
}
