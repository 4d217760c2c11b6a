/*
 * Edits one scheduled event in a modal dialog: the constructor copies the caller's Event into the
 * controls, the radio-button handlers show the group box and panel that match the chosen event
 * type and recurrence pattern, and OK validates the input and writes it back into that same Event
 * object, which the caller reads through EditedEvent. The include and exclude date buttons write
 * their results into the event as soon as those dialogs return OK, so those changes, like label
 * renames saved to the user settings, remain even if this form is then cancelled.
 */
using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
	public partial class EditEventForm : System.Windows.Forms.Form
	{
		private Presets m_presets = null;
		private Event m_event = null;
		/// <summary>
		/// Index i holds the checkbox for bit i of the weekday mask, from Sunday at 0 to Saturday
		/// at 6.
		/// </summary>
		private CheckBox[] daysOfTheWeek;
		private UserSettings userSettings;

		public EditEventForm(Presets presets, Event eventItem, UserSettings userSettings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.userSettings = userSettings;
			// keep the reference to our Presets object
			this.m_presets = presets;
			this.m_event = eventItem;

			cboLabels.loadLabels(userSettings.EventLabelNames);
			// Label IDs run from 0 to 11; any other value is reset to 0 on the caller's event
			// itself, before the user confirms anything.
			if ((eventItem.LabelID >= 0)
				&& (eventItem.LabelID <= 11))
			{
				//If the label id is within the range of [0..11] select it in the combo box
				cboLabels.SelectedIndex = eventItem.LabelID;
			}
			else
			{
				//If the label is out of the range, default to the first label
				eventItem.LabelID = 0;
				cboLabels.SelectedIndex = eventItem.LabelID;
			}

			//filter what is placed into the preset list, we only need the normal start snapshot preset
			cboEventPresetList.loadFilteredPresets(m_presets, PresetListScopeMask.Zone | PresetListScopeMask.Global, PresetListSetMask.Set);

			// A new event defaults to the first preset in the filtered list, if there is one; an
			// existing event reselects its stored preset number; any other edit mode leaves the
			// selection untouched.
			if (m_event.EditMode == eEventEditMode.AddNew)
			{
				if (cboEventPresetList.Items.Count > 0)
				{
					cboEventPresetList.SelectedIndex = 0;
				}
			}
			else if (m_event.EditMode == eEventEditMode.EDIT_EXISTING)
			{
				cboEventPresetList.selectPresetNumber(m_event.PresetNumber);
			}

			// Setting Checked raises CheckedChanged, whose handler shows the matching group box,
			// so no separate visibility call is needed here.
			if (m_event.RecurrenceType == eRecurrenceType.ONE_TIME_ONLY)
			{
				optOneTimeEvent.Checked = true;
			}
			else
			{
				optRecurringEvent.Checked = true;
			}

			// Any pattern other than Daily is shown as the custom list.
			if (m_event.RecurrencePattern == eRecurrencePattern.Daily)
			{
				optDailyRecurrence.Checked = true;
			}
			else
			{
				optCustomRecurrence.Checked = true;
			}

			// The array is built before loadWeekdayMask, which depends on it; Sunday comes first
			// so that Monday plus Friday gives bits 1 and 5, mask 2 + 32 = 34.
			daysOfTheWeek = new CheckBox[7];
			daysOfTheWeek[0] = chkSunday;
			daysOfTheWeek[1] = chkMonday;
			daysOfTheWeek[2] = chkTuesday;
			daysOfTheWeek[3] = chkWednesday;
			daysOfTheWeek[4] = chkThursday;
			daysOfTheWeek[5] = chkFriday;
			daysOfTheWeek[6] = chkSaturday;

			// Only recurring events load the mask, so a one-time event opens with every day
			// unchecked.
			if (m_event.RecurrenceType == eRecurrenceType.Recurring)
			{
				loadWeekdayMask(m_event.WeekDayMask);
			}

			startTimePicker.Value = m_event.StartTime;

			// A one-time event stores its single date as the first include date.
			if ((m_event.RecurrenceType == eRecurrenceType.ONE_TIME_ONLY) && (m_event.IncludeDates != null))
			{
				onetimeDatePicker.Value = m_event.IncludeDates[0];
			}

			updateIncludeDatesLabel();
			updateExcludeDatesLabel();

			txtNotes.Text = m_event.Notes;
			txtTitle.Text = m_event.Title;

			// Selecting the whole title lets typing replace it at once.
			txtTitle.SelectAll();
		}

		/// <summary>
		/// Adds 1 &lt;&lt; i for each checked day, giving 0 to 127; Sunday plus Saturday gives 1 +
		/// 64 = 65.
		/// </summary>
		private int getWeekdayMask()
		{
			int mask = 0;

			for (int i = 0; i < daysOfTheWeek.Length; i++)
			{
				if (daysOfTheWeek[i].Checked)
				{
					mask += (1 << i);
				}
			}

			return mask;
		}

		/// <summary>
		/// Only checks boxes and never clears them, and bits above 6 are ignored; a mask of 34
		/// checks Monday and Friday.
		/// </summary>
		private void loadWeekdayMask(int weekdayMask)
		{
			for (int i = 0; i < daysOfTheWeek.Length; i++)
			{
				if ((weekdayMask & (1 << i)) == (1 << i))
				{
					daysOfTheWeek[i].Checked = true;
				}
			}
		}

		/// <summary>
		/// Returns the same Event instance passed to the constructor, changed in place when OK
		/// succeeds.
		/// </summary>
		public Belvirix.Mars.CommonLib.Event EditedEvent
		{
			get
			{
				return m_event;
			}
		}

		#region form control button handlers
		/// <summary>
		/// Checks run in order, and the first failure shows a message and returns with the form
		/// still open and the event unchanged.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// some validation
			if (txtTitle.Text.Trim().Length == 0)
			{
				string prompt1 = "Please enter an event title.";
				string strLoc = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);
				MessageBox.Show(prompt1, strLoc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (cboEventPresetList.getSelectedPreset() == null)
			{
				string prompt2 = "Please select a preset to schedule.";
				string strLoc = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);
				MessageBox.Show(prompt2, strLoc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Custom recurrence uses the include dates already stored on the event by the include
			// dates dialog.
			if ((optRecurringEvent.Checked == true) && (optCustomRecurrence.Checked == true))
			{
				if ((m_event.IncludeDates == null) || (m_event.IncludeDates.Length == 0))
				{
					string prompt3 = "Selecting one or more 'Include Dates' is required for this event type.";
					string strLoc = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);
					MessageBox.Show(prompt3, strLoc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}

			if ((optRecurringEvent.Checked == true) && (optDailyRecurrence.Checked == true) && (getWeekdayMask() == 0))
			{
				// this is required because the Server gets confused with a RecurrenceType of DAILY and Weekday Mask of 0
				string prompt4 = "Selecting one or more days of the week is required for this event type.";
				string strLoc = ResourceMgr.getResString(ResourceStringName.MESSAGE_BOX_TITLE);
				MessageBox.Show(prompt4, strLoc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			DialogResult = System.Windows.Forms.DialogResult.OK;
			m_event.Title = txtTitle.Text;
			m_event.Notes = txtNotes.Text;
			m_event.PresetNumber = cboEventPresetList.getSelectedPreset().Number;
			// The label ID is the combo box position, matching how the constructor selected it.
			m_event.LabelID = cboLabels.SelectedIndex;
			if (optOneTimeEvent.Checked == true)
			{
				m_event.RecurrenceType = eRecurrenceType.ONE_TIME_ONLY;
				m_event.StartTime = startTimePicker.Value;
				// A one-time event keeps just the picked date and drops any earlier include dates;
				// ALL_DAYS_OF_WEEK sets all seven weekday bits.
				m_event.IncludeDates = new System.DateTime[1];
				m_event.IncludeDates[0] = onetimeDatePicker.Value;
				//for a one time event, set the mask to every day of the week since that's required when the item is saved
				m_event.WeekDayMask = Event.ALL_DAYS_OF_WEEK;
			}
			else if (optRecurringEvent.Checked == true)
			{
				// The custom branch keeps the existing WeekDayMask and include dates and takes the
				// full date and time from the start time picker.
				if (optCustomRecurrence.Checked == true)
				{
					m_event.RecurrenceType = eRecurrenceType.IncludeDate;
					m_event.RecurrencePattern = eRecurrencePattern.CUSTOM;
					m_event.StartTime = startTimePicker.Value;
				}
				else if (optDailyRecurrence.Checked == true)
				{
					m_event.RecurrenceType = eRecurrenceType.Recurring;
					m_event.RecurrencePattern = eRecurrencePattern.Daily;
					// The cast to byte cannot lose bits, since seven days give at most 127.
					m_event.WeekDayMask = (byte)getWeekdayMask();
					//we need to ensure the start date is set as today since we're recurring
					m_event.StartTime = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, startTimePicker.Value.Hour, startTimePicker.Value.Minute, 0);
				}
			}

			// we want to hide the form and keep it resident, because if this form is invoked again, it won't have
			// all the events and things loaded
			this.Hide();
		}

		/// <summary>
		/// Only the dialog result is set; the event is not restored, so earlier date dialog edits
		/// stay on it.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Hide();
		}

		/// <summary>
		/// Passes the current exclude dates to the dialog; on OK the returned list replaces them
		/// and the count label is refreshed, and the dialog is closed either way.
		/// </summary>
		private void cmdExcludeDatesEvents_Click(object sender, System.EventArgs e)
		{
			EditSpecialDatesForm editSpecialDatesForm = new EditSpecialDatesForm(m_event.ExcludeDates);
			editSpecialDatesForm.Text = "Edit Excluded Dates";
			if (editSpecialDatesForm.ShowDialog(this) == DialogResult.OK)
			{
				m_event.ExcludeDates = editSpecialDatesForm.SpecialDatesList;
				updateExcludeDatesLabel();
			}
			editSpecialDatesForm.Close();
		}

		/// <summary>
		/// Works like the exclude dates button but on the include dates, which custom recurrence
		/// requires.
		/// </summary>
		private void cmdIncludeDatesEvents_Click(object sender, System.EventArgs e)
		{
			EditSpecialDatesForm editSpecialDatesForm = new EditSpecialDatesForm(m_event.IncludeDates);
			editSpecialDatesForm.Text = "Edit Included Dates";
			if (editSpecialDatesForm.ShowDialog(this) == DialogResult.OK)
			{
				m_event.IncludeDates = editSpecialDatesForm.SpecialDatesList;
				updateIncludeDatesLabel();
			}
			editSpecialDatesForm.Close();
		}
		#endregion form control button handlers

		/// <summary>
		/// A null array is shown as zero dates.
		/// </summary>
		private void updateExcludeDatesLabel()
		{
			if (m_event.ExcludeDates != null)
			{
				setLabelCount(lblExcludeDates, m_event.ExcludeDates.Length);
			}
			else
			{
				setLabelCount(lblExcludeDates, 0);
			}
		}

		private void updateIncludeDatesLabel()
		{
			if (m_event.IncludeDates != null)
			{
				setLabelCount(lblIncludeDates, m_event.IncludeDates.Length);
			}
			else
			{
				setLabelCount(lblIncludeDates, 0);
			}
		}

		/// <summary>
		/// Only a count of exactly 1 is singular, so zero shows as "0 dates", replacing the
		/// designer's placeholder text.
		/// </summary>
		private void setLabelCount(System.Windows.Forms.Label lbl, int count)
		{
			if (count == 1)
			{
				lbl.Text = string.Format("{0} date", count);
			}
			else
			{
				lbl.Text = string.Format("{0} dates", count);
			}
		}

		#region event type handlers
		/// <summary>
		/// Both group boxes sit at the same position, so showing one and hiding the other swaps
		/// them in place.
		/// </summary>
		private void updateRecurranceGroup()
		{
			recurrencePatternGroupBox.Visible = optRecurringEvent.Checked;
			oneTimeEventGroupBox.Visible = optOneTimeEvent.Checked;
		}

		/// <summary>
		/// Acts only on the button that became checked, because the button being unchecked also
		/// raises CheckedChanged.
		/// </summary>
		private void optOneTimeEvent_CheckedChanged(object sender, System.EventArgs e)
		{
			if (optOneTimeEvent.Checked == true)
			{
				updateRecurranceGroup();
			}
		}

		private void optRecurringEvent_CheckedChanged(object sender, System.EventArgs e)
		{
			if (optRecurringEvent.Checked == true)
			{
				updateRecurranceGroup();
			}
		}
		#endregion event type handlers

		#region recurrence pattern handlers
		/// <summary>
		/// The daily and custom panels overlap at the same position, so only the chosen pattern's
		/// panel is visible.
		/// </summary>
		private void updatePanels()
		{
			dailyPanel.Visible = optDailyRecurrence.Checked;
			customPanel.Visible = optCustomRecurrence.Checked;
		}

		private void optDailyRecurrence_CheckedChanged(object sender, System.EventArgs e)
		{
			if (optDailyRecurrence.Checked == true)
			{
				updatePanels();
			}
		}

		private void optCustomRecurrence_CheckedChanged(object sender, System.EventArgs e)
		{
			if (optCustomRecurrence.Checked == true)
			{
				updatePanels();
			}
		}
		#endregion recurrence pattern handlers

		/// <summary>
		/// The edit form gets a copy of the label names, so cancelling leaves the user settings
		/// untouched; on OK the settings are replaced, the combo box is reloaded, and the earlier
		/// selection is restored by index.
		/// </summary>
		private void cmdEditLabels_Click(object sender, System.EventArgs e)
		{
			string[] curLabelNames = new string[userSettings.EventLabelNames.Length];
			Array.Copy(userSettings.EventLabelNames, curLabelNames, curLabelNames.Length);

			EditLabelsForm editLabelsForm = new EditLabelsForm(curLabelNames);
			int origIndex = cboLabels.SelectedIndex;

			if (editLabelsForm.ShowDialog(this) == DialogResult.OK)
			{
				userSettings.EventLabelNames = editLabelsForm.EditedLabels;
				cboLabels.loadLabels(userSettings.EventLabelNames);
				cboLabels.SelectedIndex = origIndex;
			}

			editLabelsForm.Close();
		}

		private void cmdEditLabels_MouseHover(object sender, System.EventArgs e)
		{
		}

		private void EditEventForm_Load(object sender, System.EventArgs e)
		{
		}

	}
}
