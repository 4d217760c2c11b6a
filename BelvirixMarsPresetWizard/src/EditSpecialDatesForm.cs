using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// Edits a list of dates: the include dates of a custom-list event or the exclude dates of a
    /// daily event. Dates are kept without a time of day, once each, in ascending order, which is
    /// what the scheduler relies on when it takes the first and last entries as the pattern range.
    /// The calendar uses an 8 pt font: Mono's MonthCalendar draws no days in the default 8.25 pt.
    /// </summary>
    public partial class EditSpecialDatesForm : Form
    {
        private List<DateTime> m_dates = new List<DateTime>();

        /// <summary>
        /// A null list starts empty. The array passed in is not changed.
        /// </summary>
        public EditSpecialDatesForm(DateTime[] specialDates)
        {
            InitializeComponent();

            if (specialDates != null)
            {
                foreach (DateTime dt in specialDates)
                {
                    addDate(dt);
                }
            }

            // Open the calendar on the first listed date, or on today.
            if (m_dates.Count > 0)
            {
                monthCalendar.SetDate(m_dates[0]);
            }

            loadDateList(0);
        }

        /// <summary>
        /// A new array of the listed dates, in ascending order.
        /// </summary>
        public DateTime[] SpecialDatesList
        {
            get { return m_dates.ToArray(); }
        }

        /// <summary>
        /// Returns the index the date has in the list; a date already listed is not added again.
        /// </summary>
        private int addDate(DateTime dt)
        {
            DateTime date = dt.Date;
            int index = m_dates.BinarySearch(date);
            if (index < 0)
            {
                index = ~index;
                m_dates.Insert(index, date);
            }
            return index;
        }

        private void loadDateList(int selectedIndex)
        {
            lstDates.BeginUpdate();
            lstDates.Items.Clear();
            foreach (DateTime dt in m_dates)
            {
                lstDates.Items.Add(dt.ToLongDateString());
            }
            lstDates.EndUpdate();

            if (selectedIndex >= m_dates.Count)
            {
                selectedIndex = m_dates.Count - 1;
            }
            lstDates.SelectedIndex = selectedIndex;

            // Listed dates show in bold on the calendar.
            monthCalendar.BoldedDates = m_dates.ToArray();

            lblDateCount.Text = (m_dates.Count == 1) ? "1 date" : String.Format("{0} dates", m_dates.Count);
            updateButtons();
        }

        private void updateButtons()
        {
            cmdRemoveDate.Enabled = (lstDates.SelectedIndex >= 0);
        }

        private void cmdAddDate_Click(object sender, EventArgs e)
        {
            int index = addDate(monthCalendar.SelectionStart);
            loadDateList(index);
        }

        private void cmdRemoveDate_Click(object sender, EventArgs e)
        {
            int index = lstDates.SelectedIndex;
            if (index >= 0)
            {
                m_dates.RemoveAt(index);
                loadDateList(index);
            }
        }

        private void lstDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The calendar follows the selected entry, so the date can be seen in its month.
            if (lstDates.SelectedIndex >= 0)
            {
                monthCalendar.SetDate(m_dates[lstDates.SelectedIndex]);
            }
            updateButtons();
        }

        private void lstDates_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmdRemoveDate_Click(sender, e);
                e.Handled = true;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Hide();
        }
    }
}
