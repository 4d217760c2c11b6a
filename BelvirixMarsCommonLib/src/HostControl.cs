/*
 * Wraps a native device-control library through P/Invoke and exposes it as instance and static
 * methods for reading and writing controller values, presets, scheduled events, analog input
 * settings, ARC wall-controller menus, clocks, security tables and serial settings on a connected
 * unit. A caller constructs the object, which initialises the native side, then calls
 * connectToUnit, which stores the unit and adapter addresses that later logging, clock, ARC2 and
 * FTP calls reuse; cleanUp releases the native side. Controller values move as flat ushort arrays
 * of (controller number, value) pairs, and sortArray orders and de-duplicates them after each bulk
 * read. Several downloads are bracketed by native start/stop or init/commit calls, and an ARC2
 * menu is built by a create call, a series of add-menu calls and a preferences call before the
 * final download or web save. File-level work such as site uploads and registry edits goes over
 * FTP to paths built by the getRemote*URI helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Instance state is limited to the connected unit and adapter addresses plus the retry count
    /// and timeout that IsConnected passes to the native connection check; everything else lives on
    /// the native side.
    /// </summary>
    [Serializable()] public class HostControl
    {
        /// <summary>
		/// Determine a valid Page Station PTT Controller
		/// </summary>
        public static int getPagePTTController( int pageStation )
        {
            // Page stations are 1-based and spaced 100 controller numbers apart from
            // PAGE_PUSHTOTALK_BASE, so station 3 gives 8101 + 2 * 100 = 8301; station 0 would give
            // 8001, below the base.
            return PAGE_PUSHTOTALK_BASE + ( pageStation - 1 ) * 100;
        }

        /// <summary>
        /// Determine a valid Page Station Zone Selection Controller
        /// </summary>
        public static int getPageZoneSelectController( int pageStation, int zone )
        {
            // Stations step by 100 and zones by 1 inside a station's block, both 1-based: station
            // 2, zone 4 gives 8151 + 100 + 3 = 8254.
            return PAGE_ZONESELECT_BASE + ( pageStation - 1 ) * 100 + ( zone - 1 );
        }

        /// <summary>
        /// Determine a valid Page Station Active LED Controller
        /// </summary>
        public static int getPageActiveLEDController( int zone, int pageStation )
        {
            // The parameter order here is zone first, and the roles of the two strides are swapped
            // compared with the zone-select helper: zone steps by 100 and station by 1, so zone 2,
            // station 3 gives 7191 + 100 + 2 = 7293.
            return PAGE_ACTIVE_LED_BASE + ( zone - 1 ) * 100 + ( pageStation - 1 );
        }

        #region Fir Functions

        /// <summary>
        /// Imports a FIR Filter file to get the taps
        /// </summary>
        /// <param name="path">path FIR Filter file</param>
        /// <param name="nCoeff">holds taps</param>
        /// <param name="nTaps">returns number of Taps</param>
        /// <returns>true on success</returns>
        public static bool importFirFilterFile(string path, ref float[] nCoeff, ref int nTaps)
        {
            // The array is handed to the native call as it is; the ref on nCoeff never replaces
            // it, so the caller allocates the coefficient buffer before calling and the native
            // side fills it in place while nTaps receives the tap count.
            return _importFirFilterFile(path, nCoeff, ref nTaps);
        }

        #endregion

        #region Controller value helper methods

        public static string getArcWebUpgradeFile()
        {
            // Fixed upgrade package name; the version embedded in it is the same one
            // getIdealArcWebVersion returns, so the two are changed together.
            return "ArcWeb_V1.11.CAB";
        }

        public static float getIdealArcWebVersion()
        {
            // Returned as a float, so comparisons against parsed device versions use the nearest
            // binary value of 1.11 rather than an exact decimal.
            return (float)1.11;
        }

        public static string getFirmwareUpgradeFile()
        {
            // Fixed firmware package name whose embedded version matches getIdealFirmwareVersion.
            return "Jupiter_V2.68.CAB";
        }

        public static float getIdealFirmwareVersion()
        {
            // Kept in step with the version in getFirmwareUpgradeFile; comparisons happen in
            // float.
            return (float)2.68;
        }

        public static string getFirmwareUpgradeGUID()
        {
            // Returns a fixed GUID string that accompanies the firmware upgrade file.
            return "{AD2FA3E6-7717-4d08-8C79-50883399153F}";
        }

        public static float getIdealARC2FirmwareVersion()
        {
            // Target firmware version for ARC2 devices, with no matching package name in this
            // class.
            return (float)3.09;
        }

        public static float getIdealModARCFirmwareVersion()
        {
            // Target firmware version for modular ARC devices, compared as a float like the
            // others.
            return (float)1.29;
        }

		/// <summary>
		/// Read the ARC firmware version of the ARC
        /// this function is used for both 485 connected ARC/Arc2/SW4s
		/// </summary>
        /// <param name="rs485Address">The ARC's 485 address on the network</param>
        /// <param name="arcType">The ARC's type: ARC, ARC2, SW4, or Mic</param>
		/// <param name="version">m.mm</param>
		/// <returns>true on success</returns>
		public bool getARCFirmwareVersion(int rs485Address, eControllerClass arcType, ref float version)
		{
			// The native call fills this revision structure; only its revision_msb and
			// revision_lsb fields are read below.
			ARCDateRevision av;
			av = new ARCDateRevision();
            // Only the menu controller class is treated as ARC2; every other class, including SW4
            // and microphone units, is read with the non-ARC2 protocol flag.
            bool bARC2 = arcType == eControllerClass.menu ? true : false;
            // The native function reports success with 0 and any other value as an error code.
            int errVal = _getARCFirmwareVersion( rs485Address, ref av, bARC2 );

			if ( errVal == 0 )
			{
				// The minor part is padded to two digits so revision 3 and 9 formats as "3.09" and
				// parses to 3.09, not 3.9; a minor part of 100 or more would produce three digits
				// after the point.
				string versionStr = String.Format("{0}.{1:00}",av.revision_msb,av.revision_lsb);
				// Invariant culture makes '.' the decimal separator whatever the machine's locale,
				// so the string built above always parses the same way.
				bool success = float.TryParse(versionStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out version);
				if (!success)
				{
					// A string that fails to parse still reports success, with version set to 0.0,
					// so callers see a zero version rather than a failure.
					version = (float)0.0;
				}
				return true;
			}

			// On a native error the ref argument is left untouched and keeps whatever the caller
			// passed in.
			return false;
		}

        public int getLastRecalledDynamicPreset()
        {
            // Any exception from the native call, such as a failure to load the library, is
            // swallowed, so 0 is returned both on failure and when the device itself reports 0.
            int iRet = 0;
            try
            {
                iRet = _getLastRecalledDynamicPreset();
            }
            catch ( Exception )
            {
            }

            return iRet;
        }

        /// <summary>
        /// Download scheduling events to device RNet
        /// </summary>
        /// <param name="events"></param>
        /// <returns>true on success</returns>
        public bool downloadEvents(Events events)
        {
            // A null list fails without any device traffic, while an empty list below is treated
            // as a request to wipe the schedule.
            if (events == null)
            {
                return false;
            }
            if (events.Count == 0)
            {
                // The clear call's own result is ignored; the empty case always reports success.
                _clearEvents();
                // no events to download
                return true;
            }

            //boolean expecting a true or false
            bool retVal = false;

            //cache the total control blocks
            int totalEvents = Events.getTotalControlBlocks(events);
            //call the HW function "_initAddEvents" to erase any past events stored in RNET
            int returnValue = _initAddEvents(totalEvents);

            // check for error
            if (returnValue != (int)enumHostComReturnValue.nOk)
            {
                // The total block count across all events is announced to the device before any
                // event is streamed; if that init step fails nothing else is sent and the method
                // returns false.
                return retVal;
            }
            //loop manually through all the events
            foreach (Event evt in events)
            {
                // A one-time event is sent as an all-days timer with exactly one expansion block,
                // and its single date is streamed right after it as an included date.
                if (evt.RecurrenceType == eRecurrenceType.OneTime)
                {
                    // Each branch builds its own timer structure and pairs every _addEvent with
                    // the _addExpansionDates call that follows it, so the dates land after the
                    // timer they belong to.
                    TIMER_CONTROLLER timerController = new TIMER_CONTROLLER();
                    timerController.nDay = Event.ALL_DAYS_OF_WEEK;
                    timerController.nHour = (byte)evt.StartTime.Hour;
                    timerController.nMinute = (byte)evt.StartTime.Minute;
                    timerController.nExpansionBlocks = 1;//always 1 block reserved for OneTime
                    _addEvent(evt.PresetNumber, timerController, true /*always stream in dates to a OneTime timer*/);

                    //add OneTime expansion date to the RESTRICTED_DATE structures
                    RESTRICTED_DATE[] expListOneTime = new RESTRICTED_DATE[1];
                    // Fields are assigned on the array element without constructing it first,
                    // which relies on RESTRICTED_DATE being a value type; the explicit new in the
                    // other branches only resets an element to its defaults.
                    expListOneTime[0].nValid = 1;
                    // Only the first included date is used and it must exist; an empty
                    // IncludeDates array throws IndexOutOfRangeException. Years are stored as two
                    // digits, so a year ending in 07 is sent as 7.
                    expListOneTime[0].nYear = (byte)(evt.IncludeDates[0].Year % 100);
                    expListOneTime[0].nMonth = (byte)(evt.IncludeDates[0].Month);
                    expListOneTime[0].nDay = (byte)(evt.IncludeDates[0].Day);
                    // The count of 1 matches the single reserved expansion block set on the timer
                    // above.
                    _addExpansionDates(expListOneTime, 1);
                }
                else if (evt.RecurrenceType == eRecurrenceType.IncludeDate)
                {
                    //format the TIMER_CONTROLLER structure
                    TIMER_CONTROLLER timerController = new TIMER_CONTROLLER();
                    // Included-date events also use the all-days mask; which days fire is decided
                    // by the streamed dates rather than by the week mask.
                    timerController.nDay = Event.ALL_DAYS_OF_WEEK;
                    timerController.nHour = (byte)evt.StartTime.Hour;
                    timerController.nMinute = (byte)evt.StartTime.Minute;
                    //look at the count of IncludeDates entries and subtract 1 for the initial bock
                    //IE: first block + 1 more seems to = 2 blocks
                    //IE: first block + (2 IncludeDates)/5 expansion blocks + 1 more seems to = 2 Blocks
                    //IE: first block + (6 IncludeDates)/5 expansion blocks + 1 more seems to = 3 Blocks
                    //IE: first block + (11 IncludeDates)/5 expansion blocks + 1 more seems to = 4 Blocks
                    timerController.nExpansionBlocks = (byte)(evt.getBlockCount() - 1);
                    // The timer is sent first with the include flag set, telling the device that
                    // date blocks follow.
                    _addEvent(evt.PresetNumber, timerController, true /*always stream in dates to a IncludeDate timer*/);

                    //add IncludeDate expansion date to the RESTRICTED_DATE structures
                    int incCount = evt.IncludeDates.Length;
                    // Every included date is streamed in one call, and the count passed equals the
                    // array length.
                    RESTRICTED_DATE[] expList = new RESTRICTED_DATE[incCount];
                    for (int i=0; i<incCount; i++)
                    {
                        expList[i] = new RESTRICTED_DATE();
                        expList[i].nValid = 1;
                        // Year % 100 keeps two digits; month and day are cast to byte directly.
                        expList[i].nYear = (byte)(evt.IncludeDates[i].Year % 100);
                        expList[i].nMonth = (byte)(evt.IncludeDates[i].Month);
                        expList[i].nDay = (byte)(evt.IncludeDates[i].Day);
                    }
                    _addExpansionDates(expList, expList.Length);
                }
                else if (evt.RecurrenceType == eRecurrenceType.Recurring)
                {
                    //format the TIMER_CONTROLLER structure
                    TIMER_CONTROLLER timerController = new TIMER_CONTROLLER();
                    // Recurring events are the only kind that use the event's own week-day mask
                    // instead of all days.
                    timerController.nDay = evt.WeekDayMask;
                    timerController.nHour = (byte)evt.StartTime.Hour;
                    timerController.nMinute = (byte)evt.StartTime.Minute;
                    // One block is the timer itself, so a recurring event with no exclusions has
                    // getBlockCount() of 1 and zero expansion blocks.
                    timerController.nExpansionBlocks = (byte)(evt.getBlockCount() - 1);

                    // The false flag means no dates are streamed inline with this timer; exclusion
                    // dates, if any, follow separately below.
                    _addEvent(evt.PresetNumber, timerController, false);

                    // Exclusion dates are sent only when the event needs more than its first
                    // block, so with zero expansion blocks the ExcludeDates array is not read at
                    // all.
                    if (timerController.nExpansionBlocks > 0)
                    {
                        //add Recurring expansion date to the RESTRICTED_DATE structures
                        int excCount = evt.ExcludeDates.Length;
                        RESTRICTED_DATE[] expList = new RESTRICTED_DATE[excCount];
                        for (int i = 0; i < excCount; i++)
                        {
                            expList[i] = new RESTRICTED_DATE();
                            expList[i].nValid = 1;
                            // Exclusion dates use the same two-digit-year packing as included
                            // dates.
                            expList[i].nYear = (byte)(evt.ExcludeDates[i].Year % 100);
                            expList[i].nMonth = (byte)(evt.ExcludeDates[i].Month);
                            expList[i].nDay = (byte)(evt.ExcludeDates[i].Day);
                        }
                        _addExpansionDates(expList, expList.Length);
                    }
                }
            }

            // tell the unit to take all events added and download them
            retVal = _commitAddEvents();

            // The outcome is decided by the init step and by _commitAddEvents alone; the return
            // values of the per-event _addEvent and _addExpansionDates calls are not checked.
            return retVal;
        }


        /// <summary>
        /// Download linked control groups to device RNet
        /// </summary>
        /// <param name="cGroups">LinkedControllerGroups</param>
        /// <returns>true on success</returns>
        public bool downloadLinkedControllers(LinkedControllerGroups cGroups)
        {
            // Starts true and is only cleared by a failed set download or a failed stop, so one
            // bad group does not prevent the remaining groups from being sent.
            bool bSuccess = true;
            // special transaction is required for this
            if (!_startTransaction(3, 0))
            {
                // Transaction number 3 is opened with a timeout of 0 and must be closed with the
                // same number, as _stopTransaction does at the end.
                LogFile.writeLine("downloadLinkedControllers error: _startTransaction failed");
                return false;
            }

            if (!_clearControllerSets())
            {
                // The device's existing controller sets are wiped before any group is added, so
                // groups not in cGroups end up absent.
                LogFile.writeLine("downloadLinkedControllers error: _clearControllerSets failed");
                return false;
            }

            //iterate thru the "linked groups" which are a type of Controller object
            foreach (Zone linkedItem in cGroups.LinkedGroups)
            {
                // Layout: [0] is the group's own controller number, [1] the item count and [2..]
                // the item ids; a group with items 12 and 13 becomes {group, 2, 12, 13, 0, ...}.
                // The fixed size leaves room for 128 items; more would throw
                // IndexOutOfRangeException.
                int[] linkedControllers = new int[130];
                //get the "child" objects as "LinkedControlItems
                LinkedControlItems lcItems = linkedItem.getCheckedLinkedControlItems();
                // place count and IDs on array
                linkedControllers[0] = linkedItem.ControllerNumber;
                // Only checked items are included, so the count can be smaller than the group's
                // full item list.
                linkedControllers[1] = lcItems.Count;
                // Item ids start right after the two header slots.
                int i = 2;
                //place the unique ids from the linked controls, onto the array
                foreach (LinkedControlItem lcitem in lcItems)
                {
                    linkedControllers[i] = lcitem.ControlNumber;
                    i++;
                }

                //download to device
                if (!_addControllerSet(linkedControllers, lcItems.Count))
                {
                    bSuccess = false;
                    // A failure is logged with the group's controller number and the loop
                    // continues with the next group.
                    LogFile.writeLine("downloadLinkedControllers error: _addControllerSet failed, controllerNumber=" + linkedItem.ControllerNumber);
                }
                else
                {
                    // Console trace only; it does not affect the result.
                    Console.WriteLine("ControllerSet written to HW: " + linkedControllers[0]);
                }
            }

            // Closing uses TRANSACTION_TIMEOUT; a failure here marks the whole download as failed
            // even if every set was added.
            if (!_stopTransaction(3, TRANSACTION_TIMEOUT))
            {
                LogFile.writeLine("downloadLinkedControllers error: _stopTransaction failed");
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Download fir tables to device RNet
        /// </summary>
        /// <param name="firData"></param>
        /// <returns>true on success</returns>
        public bool downloadFirTables(FirFilterData firData)
        {         
            // Starts false, so when no slot has any taps the method returns false even though the
            // tables were cleared and refreshed.
            bool bSuccess = false;
            //clear the tables in hW first
            Console.WriteLine("_clearFirTables");
            // All device tables are cleared first, so slots with no taps end up empty on the
            // device rather than keeping old coefficients.
            _clearFirTables();

            //loop thru the possible "slots", some with and sone without taps, etc.
            for (int i = 0; i < firData.MaxSlots; i++)
            {
                //if there are any taps...
                if (firData.FirSlots[i].TapCount > 0)
                {
                    // The console shows a 1-based table number while the native call below
                    // receives the 0-based slot index i.
                    Console.WriteLine("Writing Table #{0} to HW", (i + 1));
                    // Only slots with at least one tap are sent, each with its own tap count and
                    // coefficient array.
                    bSuccess = _downloadFirTable(i, firData.FirSlots[i].TapCount, firData.FirSlots[i].TapValues);
                    if (!bSuccess)
                    {
                        // The first failing slot stops the loop, so later slots stay cleared; the
                        // refresh below still runs.
                        break;
                    }
                }
            }
            //toggle the refreshFliterTables "rising edge" 
            _refreshFirTables();


            // Reports the result of the last table download attempted; the refresh call's own
            // result is not considered.
            return bSuccess;
        }


        /// <summary>
        /// Backup Device RNet State
        /// </summary>
        /// <returns>true on success</returns>
		public bool backupDSPState()
		{
            // Option 0 is the only value passed to the native backup here.
            bool bSuccess = _backupDSPState(0);
            if (!bSuccess)
            {
				// The log line includes the unit address stored by connectToUnit, formatted as a
				// dotted string.
				LogFile.writeLine("backupDSPState command to device at " + ControlNetCom.formatIPAddressStr(m_IPAddress)+ "failed");
			}
			return bSuccess;
		}

        public bool getSecurityEntries(ref SecurityEntry[] securityEntries)
        {
            // The caller must pass an array with at least two slots: index 0 receives security
            // level 1 and index 1 receives level 2.
            securityEntries[0] = new SecurityEntry();
            bool success = getSecurityEntry(ref securityEntries[0], 1);

            securityEntries[1] = new SecurityEntry();
            // The returned flag comes from the level 2 read alone; the level 1 result is
            // overwritten before it is returned.
            success = getSecurityEntry(ref securityEntries[1], 2);
            return success;
        }

        public bool getSecurityEntry(ref SecurityEntry securityEntry, int level)
        {
            // Name and password are filled with 32 and 16 placeholder characters before the ref
            // call, so the structure reaches the native side with non-null strings of those
            // lengths, which the native read then replaces.
            securityEntry.name = new string('n', 32);
            securityEntry.password = new string('p', 16);
            // Passed by ref so the native table read can write the entry back into the caller's
            // structure.
            return _getSecurityTable(ref securityEntry, level);
        }

        public bool setSecurityEntry(SecurityEntry securityEntry, int level)
        {
            // The entry is passed by value; the native side reads it and the caller's copy is not
            // changed.
            return _setSecurityTable(securityEntry, level);
        }

        public bool setSecurityEntries(SecurityEntry[] securityEntries)
        {
            bool success = setSecurityEntry(securityEntries[0], 1);
            // As with the read, only the level 2 result is returned.
            success = setSecurityEntry(securityEntries[1], 2);
            return success;
        }

        public bool getUserAccess(SecurityManager securityManager, eSecurityAccess access, SiteData siteData)
        {
            // Two slots, matching the two security levels getSecurityEntries reads.
            SecurityEntry[] securityEntries = new SecurityEntry[2];
            MarsDateTime dt;
            dt = new MarsDateTime();
            // The unit's clock supplies the date used for the login form and the
            // temporary-password check; the call's result is not checked, so a failed read leaves
            // the structure at its defaults.
            this.getClock(ref dt);
            // Month and day are padded to two digits and the year is rebuilt as nCentury * 100 +
            // nYear, giving an MM/DD/YYYY string.
            string currDateStr = String.Format("{0:00}/{1:00}/{2}", dt.nMonth, dt.nDay, dt.nYear + dt.nCentury * 100);
            bool accessGranted = false;
            // The read result is ignored; whatever entries were filled are handed to the security
            // manager next.
            getSecurityEntries(ref securityEntries);

            //make sure that we have the most current info about who is allowed to login
            securityManager.setHWSecurityData(securityEntries, siteData);

            // When no password is needed for this access level, no dialog is shown and access is
            // granted directly below.
            if (securityManager.isPasswordRequired(access))
            {
                bool loginLoop = true;
                while (loginLoop)
                {
                    //set the loop to be terminated by default, we don't want to run the loop again unless the password was wrong
                    loginLoop = false;
                    // A fresh dialog is created for every attempt, given whether admin rights are
                    // required, the unit's MAC address and the unit's date string.
                    SecurityLoginForm login = new SecurityLoginForm(SecurityManager.isAdminRequired(access), siteData.macAddress, currDateStr);

                    //Launch the Login form
                    System.Windows.Forms.DialogResult dr = login.ShowDialog();

                    // Cancelling or closing the dialog leaves accessGranted false and ends the
                    // loop, because the retry flag was cleared at the top of the pass.
                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        // The normal password check runs first; the temporary-password check below
                        // only runs when it fails.
                        accessGranted = securityManager.loginUser(login.Password, access);

                        if (accessGranted == false)
                        {
                            // The temporary password is validated against the unit's MAC address
                            // and the date read from the unit clock, not the PC clock.
                            accessGranted = securityManager.testTempPassword(login.Password, siteData.macAddress, SecurityManager.getDateTimeFromStr(currDateStr) );
                        }

                        if (accessGranted == false)
                        {
                            string message = "Invalid password to access this feature. Try Again.";
                            string title = ResourceMgr.getResString(ResourceStringName.AppFullName);
                            System.Windows.Forms.MessageBox.Show(message, title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            // Only a wrong password after OK sets the flag that shows the dialog
                            // again.
                            loginLoop = true;
                        }
                    }
                    // Each dialog is closed before the next pass creates a new one.
                    login.Close();
                } //loginLoop
            }
            else
            {
                accessGranted = true;
            }
            return accessGranted;
        }
        /// <summary>
        /// Load Preset and Configuration files
        /// </summary>
        /// <returns>true on success</returns>
        public bool loadConfig()
        {
            // Always asks the native loader to include its optional pre-load step by passing true.
            return _loadConfig(true);
        }

        public void sendDebugMessage(string msg)
        {
            // Forwarded unchanged to the native side.
            _sendDebugMsg(msg);
        }

        /// <summary>
        /// Get string from device RNet
        /// </summary>
        /// <returns>the value, empty on failure</returns>
        public string getServerString(string key)
        {
            // The builder's capacity of IP_STRING_VALUE_SIZE (256) is the buffer the native side
            // writes the value into.
            StringBuilder val = new StringBuilder(IP_STRING_VALUE_SIZE);
            bool success = _getServerString(key, val);
            if (success)
            {
                return val.ToString();
            }
            else
            {
                // A failed read and a stored empty value both come back as an empty string.
                return "";
            }
        }

        /// <summary>
        /// Sends the specified value for all entries that contain the specified key
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns>true on success</returns>
        public bool setServerString(string key, string value)
        {
            // The third native flag is always false from this class; the two-argument overload
            // also sends false for the RS-485 flag.
            return _setServerString(key, value, false, false);
        }
        public bool setServerString(string key, string value, bool b485)
        {
            // Same as the two-argument form but lets the caller set the RS-485 flag.
            return _setServerString(key, value, false, b485);
        }
        #endregion

        #region Controller value methods
        /// <summary>
        /// Gets the controller values for every int in nContollerList
        /// The default value is 32112
        /// The total pairs   are returned, -1 on error
        /// </summary>
        public int getControllerList(int[] nContollerList, ref ushort[] controllerPairs)
        {
            // two values per controller number
            controllerPairs = new ushort[nContollerList.Length * 2];

            // cast the array holding the controller values into a new array
            int[] int_controllerPairs = new int[nContollerList.Length];
            // The ids are copied into a separate int array that is handed to the native call, so
            // the caller's list is not passed directly.
            nContollerList.CopyTo(int_controllerPairs, 0);

            // The native call writes (controller number, value) pairs into controllerPairs and
            // returns the pair count or a negative error, which is passed straight back; the
            // caller's original controllerPairs array is always replaced before the call.
            int totalPairs = _getControllerValuesFromList
            (
                int_controllerPairs,
                nContollerList.Length,
                controllerPairs,
                controllerPairs.Length
            );

            // A count smaller than nContollerList.Length means some controllers were not found;
            // the tail of the array stays zero.
            return totalPairs;
        }

        /// <summary>
        /// Gets the controller value for nControllerNumber
        /// </summary>
        /// <param name="nControllerNumber">unique id</param>
        /// <returns>controllerValue</returns>
        public int getControllerValue(int nControllerNumber)
        {
            // the return value from the function call
            int nRetVal = 0;

            // put the nControllerNumber in an
            int[] controllerList = new int[]{nControllerNumber};

            // put the return value into the return ushort array
            ushort[] controllerValue = new ushort[2];


            // A return of 0 (controller unknown) still passes this test and reads index 1, which
            // is 0 from allocation, so unknown controllers and failed reads both yield 0. For a
            // reply of {9999, 65535} the result is 65535.
            if (getControllerList(controllerList, ref controllerValue) >= 0)
            {
                // V2.00 fix: read the second ushort of the ushort array, which contains the value
                nRetVal = controllerValue[1];
            }

            return nRetVal;
        }


        /// <summary>
        /// Turns 'contact closures' into 'virt openers' for ARC K1 contact closures in analog I/O Wizard
        /// </summary>
        /// <param name="switchData">any analog switch</param>
        /// <returns>will return true or false</returns>
        public bool setAnalogSwitchContactClosure(AnalogSwitchData switchData)
        {
            // The switch's channel index addresses the analog input for both the position reset
            // and the level setting below.
            int nInput = (int)switchData.getAnalogControllerChannel();
            int minPos = 0; 
            int maxPos = HostControl.Max_Analog_Value;
            // The position range is first reset to the full 0..Max_Analog_Value span; this call's
            // result is not checked.
            this.resetAnalogPotMinMaxPos(nInput, minPos, maxPos);
            int minLevel = 0; 
            int maxLevel = HostControl.Max_Analog_Value;
            // A normally-closed contact swaps the level range so min is 0xFFFF and max is 0,
            // inverting the switch's output; normally-open keeps 0..0xFFFF.
            if ( switchData.ContactClosure == eSwitchContactClosure.NormallyClosed )
            {
                minLevel = HostControl.Max_Analog_Value; 
                maxLevel = 0;
            }
            // The method's result is the level call alone.
            return _setAnalogControlMinMaxLevel( nInput, minLevel, maxLevel );
        }
        /// <summary>
        /// Sets the mode of an analog input port
        /// </summary>
        /// <param name="nInput">0-based input number</param>
        /// <param name="inputMode">Element of eAnalogControlMode</param>
        /// <returns>will return true or false</returns>
        public bool setAnalogPortMode(int nInput, eAnalogControlMode inputMode)
        {
            // The enum is sent as its underlying integer value.
            return _setAnalogPortMode(nInput, (int)inputMode);
        }

        public bool getAnalogPortMode(int nInput, ref eAnalogControlMode inputMode)
        {
            bool bSuccess = false;
            int _inputMode=0;
            // inputMode is written only when the native read succeeds; on failure the caller's
            // value is left as it was.
            bSuccess = _getAnalogPortMode(nInput, ref _inputMode);

            if (bSuccess)
            {
                try
                {
                    // The raw integer from the device is cast straight to the enum.
                    inputMode = (eAnalogControlMode)_inputMode;
                }
                catch
                {
                    // default to POT on error
                    inputMode = eAnalogControlMode.POT;
                }
            }
            return bSuccess;

        }

        public eAnalogControlMode[] getAnalogPortModes()
        {
            // Four analog ports, numbered 0 to 3, are read.
            eAnalogControlMode[] res = new eAnalogControlMode[4];
            for (int i = 0; i < res.Length; i++)
            {
                // Each slot is preset to POT before the read so a failed read leaves POT in place
                // rather than the enum's default.
                res[i] = eAnalogControlMode.POT;
                this.getAnalogPortMode(i, ref res[i]);
            }
            return res;
        }

        public bool setAnalogPotMaxPos(int nInput, ref int minPost, ref int maxPos)
        {
            // Thin pass-through; both positions are passed by ref so the native side can report
            // the positions it actually applied.
            return _setAnalogPotMaxPos(nInput, ref minPost, ref maxPos);
        }

        public bool setAnalogPotMinPos(int nInput, ref int minPost, ref int maxPos)
        {
            // Thin pass-through, mirroring setAnalogPotMaxPos for the minimum position.
            return _setAnalogPotMinPos(nInput, ref minPost, ref maxPos);
        }

        public bool getAnalogPotMinMaxPos(int nInput, ref int minPost, ref int maxPos)
        {
            // Reads both stored positions back into the caller's variables.
            return _getAnalogPotMinMaxPos(nInput, ref minPost, ref maxPos);
        }

        public bool getAnalogPotCurrentPos(int nInput, ref int currPos)
        {
            // Reads the current position of the given input.
            return _getAnalogPotCurrentPos(nInput, ref currPos);
        }

        public bool resetAnalogPotMinMaxPos(int nInput, int minPos, int maxPos)
        {
            // Thin pass-through; setAnalogSwitchContactClosure uses it to restore the full
            // 0..Max_Analog_Value position range.
            return _resetAnalogPotMinMaxPos(nInput, minPos, maxPos);
        }

        public bool getAnalogPotMinMaxLevel(int nInput, ref int minPos, ref int maxPos)
        {
            // Reads the configured level range back into the caller's variables.
            return _getAnalogPotMinMaxLevel(nInput, ref minPos, ref maxPos);
        }

        public bool setAnalogPotMinMaxLevel(int nInput, int minPos, int maxPos)
        {
            // Thin pass-through; the data-object overloads below compute and clamp the range
            // before calling it.
            return _setAnalogPotMinMaxLevel(nInput, minPos, maxPos);
        }

        public bool setAnalogPotMinMaxLevel(AnalogPotData potData)
        {
            // Both limits are converted to device levels relative to the pot's minimum level and
            // total resolution.
            int minPos = Controller.getAnalogControlLevel(potData.LowLimit, potData.MinLevel, potData.getTotalResolution());
            int maxPos = Controller.getAnalogControlLevel(potData.HighLimit, potData.MinLevel, potData.getTotalResolution());

            // Only the lower end is clamped at 0 and only the upper end at Max_Analog_Value: a
            // computed range of -12..70000 becomes 0..65535.
            if (minPos < 0)
            {
                minPos = 0;
            }

            if (maxPos > Max_Analog_Value)
            {
                maxPos = Max_Analog_Value;
            }

            // The pot's own analog channel addresses the input.
            return setAnalogPotMinMaxLevel(potData.getAnalogChannel(), minPos, maxPos);
        }

        public bool setAnalogRC4MinMaxLevel(AnalogRC4Data rc4Data)
        {
            // The RC4 volume limits use the single-argument level conversion, unlike the pot
            // overload.
            int minPos = Controller.getAnalogControlLevel(rc4Data.VolumeData.LowLimit);
            int maxPos = Controller.getAnalogControlLevel(rc4Data.VolumeData.HighLimit);

            // Same one-sided clamping as the pot overload.
            if (minPos < 0)
            {
                minPos = 0;
            }

            if (maxPos > Max_Analog_Value)
            {
                maxPos = Max_Analog_Value;
            }

            // The false argument selects which of the RC4's channels receives the range.
            return setAnalogPotMinMaxLevel(rc4Data.getAnalogChannel(false), minPos, maxPos);
        }
        #endregion

        #region Utility methods

        public HostControl(int retries, int timeout)
        {
            // Native initialisation runs first; no connection is made here, so connectToUnit must
            // be called before any device command.
            _init();
           
            // Retry count and timeout are only stored here and only used by IsConnected.
            m_ConnRetries = retries;
            m_ConnTimeout = timeout;
        }

		/// <summary>
		/// Synchronized locks on the instance, so concurrent IsConnected calls on the same object
		/// run one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool IsConnected()
        {
            bool flag = false;
            try
            {
                int now = Environment.TickCount;
				// Uses the retry count and timeout given to the constructor.
				flag = _areWeStillConnected(m_ConnRetries, m_ConnTimeout);
            }
            catch
            {
                // Any exception from the native check, including a library load failure, is
                // reported as not connected.
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Reboot mars
        /// </summary>
        /// <returns></returns>
        public bool rebootSystem()
        {
            bool success = false;
            try
            {
                // Exceptions are swallowed, so a thrown error and a refused reboot both return
                // false.
                success = _rebootSystem();
            }
            catch (Exception)
            {

            }
            return success;
        }

        /// <summary>
        /// Flashes the unit by blinking LEDs
        /// </summary>
        /// <param name="ipAddress">The ip address of the unit to flash</param>
        /// <param name="ipAdapter">the ip address of the PC's network adapter being used</param>
        public bool flashUnit(uint ipAddress, uint ipAdapter)
        {
            // Uses the application-wide connection timeout from AppSettings, not the per-instance
            // timeout given to the constructor.
            return _flashUnit(ipAddress, ipAdapter, AppSettings.ConnTimeout);
        }

		public bool flashUnit(uint ipAddress, string ipAdapter)
		{
			// The adapter address string is converted to the packed uint form before reaching the
			// native call.
			return flashUnit(ipAddress, ControlNetCom.formatIpAddress(ipAdapter, false));
		}

        /// <summary>
        /// Gets the controller values for all entries in device RNet in a specified Controller range
        /// </summary>
        /// <param name="startContNumber">first controller id</param>
        /// <param name="stopContNumber">last controller id</param>
        /// <returns></returns>
        public ushort[] getControllerValues(int startContNumber, int stopContNumber)
        {
            // No extra controllers beyond the inclusive range.
            return getControllerValues(startContNumber, stopContNumber, null);
        }
        public ushort[] getControllerValues(int startContNumber, int stopContNumber, ushort[] additionalControllers)
        {
            ArrayList al = new ArrayList();
            ushort[] cVals = new ushort[1]; // HACK: We need to pass something in... otherwise we will crash
            // The device is always read over the full MIN..MAX controller range and filtered
            // locally afterwards; because the one-element buffer is under 1000 entries,
            // getControllerValuesRange allocates a buffer sized for that range.
            int numCVals = getControllerValuesRange(ref cVals, ControlNetCom.MIN_CONTROLLER_NUMBER, ControlNetCom.MAX_CONTROLLER_NUMBER);

            // numCVals counts pairs, so pair i sits at indices 2i and 2i+1.
            if (numCVals >= 1)
            {
                for (int i = 0; i < numCVals; i++)
                {
                    ushort controller = cVals[i*2];
                    // A pair is kept if its controller number lies in the inclusive range or
                    // appears in additionalControllers: with range 100..200 and extras {9999},
                    // pairs for 150 and 9999 are kept and 300 is dropped.
                    if ( (controller >= startContNumber && controller <= stopContNumber) ||
                        (additionalControllers != null && Utility.findNumberInList(controller, additionalControllers))
                       )
                    {
                        al.Add(controller);
                        // The value is added right after its controller number, keeping the pair
                        // layout.
                        al.Add(cVals[i * 2 + 1]);
                    }
                }
            }
            // The kept pairs remain in ascending controller order because getControllerValuesRange
            // already sorted them; the boxed ArrayList is converted back to a ushort array.
            return (ushort[])al.ToArray(typeof(ushort));
        }

		public int getAllControllerValues(ref ushort[] myValues)
		{
			// Caller buffers under 1000 entries are replaced with a 10000-entry (5000-pair)
			// buffer; larger buffers are used as supplied, since the native call takes no length.
			if (myValues.Length < 1000)
			{
				myValues = new ushort[10000];
			}

			// The native call returns the number of pairs written, or a negative error that is
			// passed back unchanged.
			int resCount = _getControllerValues(myValues);
			try
			{
				if (resCount > 0)
				{
					// sortArray replaces myValues with a new array holding exactly the sorted,
					// de-duplicated pairs, and the count drops by the number of duplicates.
					resCount = sortArray(ref myValues, resCount);
				}
			}
			catch (Exception)
			{
				// Any exception while sorting turns the result into 0.
				resCount = 0;
			}

			return resCount;
		}

		/// <summary>
		/// Gets Controller Values by Range
		/// </summary>
		/// <param name="myValues"></param>
		/// <param name="startValue"></param>
		/// <param name="stopValue"></param>
		/// <returns>-1 on error</returns>
		public int getControllerValuesRange(ref ushort[] myValues, int startValue, int stopValue)
		{
			if (myValues.Length < 1000)
			{
				// A small caller buffer is replaced by one sized for two entries per controller in
				// the inclusive range: 100..109 needs 20 entries.
				myValues = new ushort[(stopValue - startValue + 1) * 2];
			}

			// Returns the pair count or a negative error, which bypasses the sort below and is
			// returned as-is.
			int resCount = _getControllerValuesRange(myValues, startValue, stopValue);
			try
			{
				if (resCount > 0)
				{
					// The array is trimmed to the returned pairs, sorted by controller number,
					// with duplicate controller numbers reduced to their first occurrence.
					resCount = sortArray(ref myValues, resCount);
				}
			}
			catch (Exception)
			{
				resCount = 0;
			}

			return resCount;
		}


        public int getPresetValues(int nPresetNum, ref ushort[] controllerValuePairs)
        {
            // Fixed scratch buffer of 10000 ints; its length is passed so the native side knows
            // the limit.
            int[] tmpArray = new int[10000];
            // The result counts (controller, value) pairs, so twice as many ints are meaningful.
            int values = _getPresetValues(nPresetNum, tmpArray, tmpArray.Length);
            try
            {
                if (values > 0)
                {
                    // Each int is narrowed to ushort while copying the values * 2 meaningful
                    // entries into a new array that replaces the caller's.
                    int total = values * 2;
                    controllerValuePairs = new ushort[total];
                    for(int i = 0; i < total; i++)
                    {
                        controllerValuePairs[i]=(ushort)tmpArray[i];
                    }
                    // Sorting by controller number may lower the count if the preset holds
                    // duplicate controller numbers.
                    values = sortArray(ref controllerValuePairs, values);
                }
            }
            catch (Exception)
            {
                // An exception while copying or sorting returns 0; when the count is 0 or
                // negative, controllerValuePairs is left untouched.
                values = 0;
            }

            return values;
        }

        public bool clearAllPresets()
        {
            // Forwarded unchanged to the native side.
            return _clearAllPresets();
        }

        #region Array processing routines
        public static ushort[] combineControllerPairArrays(ushort[] array1, ushort[] array2, bool sortResults)
        {
            // Null arrays are treated as empty; array1's values come first, then array2's.
            List<ushort> arr = new List<ushort>();

            if (array1 != null)
            {
                foreach (ushort val in array1)
                {
                    arr.Add(val);
                }
            }

            if (array2 != null)
            {
                foreach (ushort val in array2)
                {
                    arr.Add(val);
                }
            }

            // Without sorting, the result is a plain concatenation and can hold the same
            // controller number twice.
            ushort[] result = arr.ToArray();

            if (sortResults)
            {
                // Sorting keeps the first pair for each controller number, so array1 wins over
                // array2: {10,1} plus {10,2, 5,7} gives {5,7, 10,1}. With an odd total length the
                // last unpaired value is dropped. The returned count is not needed since result is
                // replaced.
                HostControl.sortArray(ref result, result.Length/2);
            }

            return result;
        }

		public static int sortArray(ref ushort[] myValues, int numPairs)
		{
			int dupCount = 0;
			// SortedList keyed by controller number both orders the pairs ascending and rejects
			// repeated keys.
			SortedList<ushort, ushort> tempList = new SortedList<ushort, ushort>();
			for (int i = 0; i < numPairs; i++)
			{
                try
                {
                    // myValues must hold at least numPairs * 2 entries; a shorter array throws
                    // IndexOutOfRangeException, which this handler does not catch.
                    tempList.Add(myValues[i * 2], myValues[i * 2 + 1]);
                }
                catch(System.ArgumentException)
                {
                    // A repeated controller number throws ArgumentException on Add; it is counted
                    // and skipped, so the first value seen for that number is the one kept.
                    dupCount++;
                }
			}
			// Example: {30,1, 10,2, 30,5} with numPairs 3 has one duplicate, giving 2 items.
			int numItems = numPairs - dupCount;
			// Since the first pair is always added, numItems falls below 1 only when numPairs is 0
			// or negative.
			if (numItems >= 1)
			{
				// The array is replaced by one of exactly numItems * 2 entries, dropping any
				// unused tail of the caller's buffer; the example above becomes {10,2, 30,1}.
				myValues = new ushort[numItems * 2];
                int i = 0;
				foreach (KeyValuePair<ushort,ushort> pair in tempList)
				{
					myValues[i * 2] = pair.Key;
					myValues[i * 2 + 1] = pair.Value;
                    i++;
				}
			}
			else
			{
				// With no pairs, myValues is left unchanged and 0 is returned.
				numItems = 0;
			}
			return numItems;
		}
        #endregion

        /// <summary>
        /// Send a single controller value to ControlNet and RNet.
        /// Useful for debugging purposes.
        /// </summary>
        /// <param name="controllerNumber">ControllerNumber to send</param>
        /// <param name="value">Value to send</param>
        public void sendControllerValue(int controllerNumber, int value)
        {
            // Builds a single (controller number, value) pair; both ints are narrowed to ushort,
            // and the send result is discarded.
            ushort[] arr = new ushort[2];
            arr[0] = (ushort)controllerNumber;
            arr[1] = (ushort)value;
            setControllerValues(arr);
        }

        public int setControllerValues(System.Array myValues)
        {
            // Any Array is accepted, but each element is unboxed as ushort, so an int[] or other
            // element type throws InvalidCastException.
            int size = myValues.Length;
            int[] tmpArray = new int[size];

            for (int i = 0; i < size; i++)
            {
                ushort tmpValue = (ushort)myValues.GetValue(i);
                // The values are widened to int because the native call takes an int array.
                tmpArray[i] = tmpValue;

            }
            // The pair count is the element count halved: 5 elements give 2 pairs, and the odd
            // trailing element is copied but not counted. The native result is returned unchanged.
            int res =  _setControllerValues(tmpArray, (size / 2));
            return res;
        }

        #region File transfer methods

        public bool isArcWebInstalled()
        {
            // Installation is judged only by whether the server folder exists over FTP on the
            // connected unit's address.
            string ftpArcWebServer = getRemoteArcWebServerFolderURI(getIPAddressStr());
            bool bInstalled = FtpControl.DoesDirectoryExist(ftpArcWebServer);
            return bInstalled;
        }

        public string getArcWebFirmwareVersion(bool bOnline)
        {
            // When offline, a fixed message is returned instead of a version.
            if (!bOnline == true)
                return "Off-line not available";

            // Returned unchanged when the folder is missing, the manifest download fails or the
            // manifest cannot be parsed.
            string version = "Not Installed";

            if (isArcWebInstalled())
            {
                string ftpArcWebServer = getRemoteArcWebServerHttpdURI(getIPAddressStr(), ArcWebFirmwareManifest.FileName);
                // GetTempFileName creates an empty file on disk, which the finally block deletes.
                string localManifest = System.IO.Path.GetTempFileName();
                try
                {
                    bool success = FtpControl.Download(ftpArcWebServer, localManifest, true, null);

                    if (success)
                    {
                        // The manifest is XML-deserialized; its minor version is padded to two
                        // digits, so major 1 and minor 5 give "1.05".
                        ArcWebFirmwareManifest awManifest = ObjectXMLSerializer<ArcWebFirmwareManifest>.Load(localManifest);
                        version = String.Format("{0}.{1:00}", awManifest.VersionMajor, awManifest.VersionMinor);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    try
                    {
                        // The temp file is removed whether or not the download succeeded, and any
                        // error during removal is ignored.
                        System.IO.File.Delete(localManifest);
                    }
                    catch
                    {}
                }
            }

            return version;
        }

        public string getFirmwareVersion()
        {
			int HardwareRevision = 0;
			int MajorVersion = 0;
			int MinorVersion = 0;
			// All three numbers are filled by the native call; only major and minor appear in the
			// returned string.
			bool ret = _getFirmwareVersion(ref HardwareRevision, ref MajorVersion, ref MinorVersion);
            String sFirmwareVersion = "Off-line not available";
			if (ret == true)
			{
                // Major 2 and minor 8 give "2.08", matching the m.mm style of the other version
                // helpers.
                sFirmwareVersion = String.Format("{0}.{1:00}", MajorVersion, MinorVersion); //Support initial 0 in firmware revision.		
			}
            return sFirmwareVersion;
        }

        public bool setClock(MarsDateTime unitClock)
        {
            // Uses the unit address stored by connectToUnit.
            return _setClock(m_IPAddress, unitClock);
        }

        #endregion


        //Keep Outside of File Transfer Region
        /// <summary>
        /// Mute ALL controllers
        /// </summary>
        /// <param name="bMute">Turns Global Mute ON or OFF</param>
        public bool setMuteAllOverride(bool bMute)
        {
            // Uses the native mute-all entry point directly, unlike setMuteAll, which writes
            // controller MUTE_CONTROLLER_NUM.
            return _setMuteAll(bMute);
        }

        /// <summary>
        /// Get global Mute override value
        /// </summary>
        /// <returns>true on success</returns>
        public bool getMuteAllOverride()
        {
            bool bIsGlobalMute = false;
            // The call's success flag is ignored, so a failed read reports "not muted".
            _getMuteAll(ref bIsGlobalMute);
            return bIsGlobalMute;
        }

        /// <summary>
        /// Stop Audio from being transmited
        /// </summary>
        /// <returns>true on success</returns>
        public bool toggleMuteAll()
        {
            bool res = false;

            bool bIsGlobalMute= false;
            // Reads and writes through the controller-value path (getMuteAll and setMuteAll on
            // controller 9999); when the read fails nothing is written and false is returned.
            if (getMuteAll(ref bIsGlobalMute))
            {
                // Couldn't get Global Mute to work with setValue function... Not Sure Why it works
                // through controlNet??
                res = setMuteAll(!bIsGlobalMute);
            }

            return res;
        }


        public bool setAnalogPresetTrigger(AnalogSwitchData aSwitch, int slotNumber)
        {
            enumConfigTriggerType nCfgTriggerType = enumConfigTriggerType.cttNone;

            // No trigger is written for a switch without an on preset.
            if (aSwitch == null || aSwitch.PresetParam == null)
                return false;

            // Console traces only; the second line prints the zero-based preset number that is
            // sent below.
            System.Console.WriteLine("slotNumber=" + slotNumber);
            //presetNum is zero-based for the hardware
            System.Console.WriteLine("PresetParam.Number={0}\n", aSwitch.PresetParam.Number - 1);

            // A single on preset uses the simple trigger type.
            nCfgTriggerType = enumConfigTriggerType.cttAnalogSimple;
            // The fifth native argument starts as the switch's trigger max level and keeps it
            // unless an off preset is present.
            int minLevel = aSwitch.getTriggerMaxLevel();
            if (aSwitch.PresetOffParam != null)
            {
                // With an off preset, the fifth argument becomes that preset's zero-based number
                // (off preset 3 sends 2) and the trigger type becomes latched dual.
                minLevel = aSwitch.PresetOffParam.Number - 1;
                nCfgTriggerType = enumConfigTriggerType.cttAnalogLatchedDual;
            }
            // Arguments are: channel, zero-based on preset (preset 1 sends 0), slot, trigger min
            // level, the value chosen above and the trigger type.
            return _setAnalogPresetTrigger((int)aSwitch.getAnalogControllerChannel(), aSwitch.PresetParam.Number - 1, slotNumber, aSwitch.getTriggerMinLevel(), minLevel, (int)nCfgTriggerType);
        }

        public bool clearAnalogPresetTriggers()
        {
            bool bRes = false;
            // Slots 0 to 15, sixteen in all, are overwritten with all-zero triggers.
            for (int i = 0; i <= 15; i++)
            {
                bRes = _setAnalogPresetTrigger(0, 0, i, 0, 0, 0);
                // Stops at the first failure, so true is returned only when all sixteen writes
                // succeed.
                if ( ! bRes )
                    break;
            }
            return bRes;
        }

        public void setEmergencyTestState(bool state)
        {
            // The state is sent as ControlNetCom's boolean controller values rather than 0 or 1.
            ushort controllerValue = ControlNetCom.CN_FALSE;
            if (state == true)
            {
                controllerValue = ControlNetCom.CN_TRUE;
            }
            ushort[] controllerValuePairs = new ushort[2];
            controllerValuePairs[0] = ControlNetCom.EMERGENCY_TEST_CONTROLLER_NUMBER;
            controllerValuePairs[1] = controllerValue;
            // The native result is only printed; the method has no return value.
            int setResult = this.setControllerValues( controllerValuePairs);
            Console.WriteLine("{0} values sent", setResult);
        }

        public void clearRC4Parameters()
        {
            // Eight selector and pot controllers are set to the disconnected value, one call each.
            sendControllerValue(ControlNetCom.RC4_SELECTOR1_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
            sendControllerValue(ControlNetCom.RC4_SELECTOR2_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
            sendControllerValue(ControlNetCom.RC4_POT1_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
            sendControllerValue(ControlNetCom.RC4_POT2_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
            sendControllerValue(ControlNetCom.RC4_SELECTOR3_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
            sendControllerValue(ControlNetCom.RC4_SELECTOR4_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
            sendControllerValue(ControlNetCom.RC4_POT3_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
            sendControllerValue(ControlNetCom.RC4_POT4_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);

            // Six consecutive enable controllers starting at each preset base are set false, base
            // + 0 to base + 5.
            for (int i = 0; i < 6; i++)
            {
                sendControllerValue(ControlNetCom.RC4_PRESET1_ENABLE_BASE_CONTROLLER_NUMBER + i, ControlNetCom.CN_FALSE);
            }

            for (int i = 0; i < 6; i++)
            {
                sendControllerValue(ControlNetCom.RC4_PRESET2_ENABLE_BASE_CONTROLLER_NUMBER + i, ControlNetCom.CN_FALSE);
            }
        }

        public void clearAllAnalogInputs()
        {
            // The four pot controllers are disconnected first, then switches and RC4 controls via
            // the helpers below.
            sendControllerValue(ControlNetCom.POT1_CONTROLLER_NUMBER, ControlNetCom.POT_DISCONNECTED);
            sendControllerValue(ControlNetCom.POT2_CONTROLLER_NUMBER, ControlNetCom.POT_DISCONNECTED);
            sendControllerValue(ControlNetCom.POT3_CONTROLLER_NUMBER, ControlNetCom.POT_DISCONNECTED);
            sendControllerValue(ControlNetCom.POT4_CONTROLLER_NUMBER, ControlNetCom.POT_DISCONNECTED);

            // Switch and RC4 clearing are part of clearing all analog inputs, so callers need not
            // call them separately.
            clearSwitchMuteParameters();
            clearRC4Parameters();
        }

        public void clearSwitchMuteParameters()
        {
            // A and B controllers exist for each of the four switch inputs, eight writes in all.
            sendControllerValue(ControlNetCom.SWITCH1A_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
            sendControllerValue(ControlNetCom.SWITCH1B_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
            sendControllerValue(ControlNetCom.SWITCH2A_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
            sendControllerValue(ControlNetCom.SWITCH2B_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
            sendControllerValue(ControlNetCom.SWITCH3A_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
            sendControllerValue(ControlNetCom.SWITCH3B_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
            sendControllerValue(ControlNetCom.SWITCH4A_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
            sendControllerValue(ControlNetCom.SWITCH4B_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
        }

        public void clearEmergencyParameters()
        {
            // Each emergency controller is written false, one call each.
            sendControllerValue(ControlNetCom.EMERGENCY_CONTROLLER_VALUE, ControlNetCom.CN_FALSE);
            sendControllerValue(ControlNetCom.EMERGENCY_ROUTE_CONTROLLER_NUMBER, ControlNetCom.CN_FALSE);
            sendControllerValue(ControlNetCom.EMERGENCY_MUTE_CONTROLLER_NUMBER, ControlNetCom.CN_FALSE);
        }

        public static void clearAnalogControlMappings(HostControl hostControl, ControlNetCom controlNet, bool hasPushedOnline)
        {
            // Order: triggers, emergency test off, analog inputs, emergency parameters, open
            // collectors, then ports 0 and 1 back to dual-switch mode.
            hostControl.clearAnalogPresetTriggers();
            hostControl.setEmergencyTestState(false);
            hostControl.clearAllAnalogInputs();
            hostControl.clearEmergencyParameters();
            // The flag passed is the inverse of hasPushedOnline.
            hostControl.clearOpenCollectors(!hasPushedOnline);
            hostControl.setAnalogPortMode(0, eAnalogControlMode.DUAL_SWITCH);
            hostControl.setAnalogPortMode(1, eAnalogControlMode.DUAL_SWITCH);
        }

        public void clearOpenCollectors(bool bClearPreset)
        {
            //remove override on all open collectors
            for( int i = 21; i <= 24; i++)
                sendControllerValue( i, 0 );
            //clear the preset string on each open collector
            for (int i = 41; i <= 44; i++)
                sendControllerValue( i, 32112 );
        }

        public static void mapAnalogControlConnections(HostControl hostControl, ControlNetCom controlNet, Controllers externalControllers)
        {
            // Defaults hasPushedOnline to true.
            mapAnalogControlConnections(hostControl, controlNet, externalControllers, true);
        }

        public static void mapAnalogControlConnections(HostControl hostControl, ControlNetCom controlNet, Controllers externalControllers, bool hasPushedOnline)
        {
            // Returns silently when the unit is not reachable; nothing is cleared or mapped.
            if (!hostControl.IsConnected())
            {
                return;
            }

            // Every mapping is cleared first, so analog controls missing from externalControllers
            // end up disconnected.
            HostControl.clearAnalogControlMappings(hostControl, controlNet, hasPushedOnline);
            // Preset trigger slots are handed out in list order: the first preset switch gets slot
            // 0, the next slot 1, matching the sixteen slots cleared earlier.
            int presetTriggerNumber = 0;

            foreach (Controller controller in externalControllers)
            {
                if (controller.cType == eControllerType.pot)
                {
                    // The cast follows the cType check; a controller whose cType says pot must be
                    // an AnalogPotData.
                    AnalogPotData pot = (AnalogPotData)controller;
                    hostControl.setAnalogPortMode(pot.inputNum, eAnalogControlMode.POT);
                    hostControl.setAnalogPotMinMaxLevel(pot);
                    // Device-side port mode and level range are set through this object, while the
                    // controller-to-parameter mapping goes through controlNet.
                    controlNet.mapPotToParameter(pot.inputNum, pot.controlParam);

                }
                else if (controller.cType == eControllerType.rc4)
                {
                    AnalogRC4Data rc4 = (AnalogRC4Data)controller;
                    // RC4 inputs run in dual-rheostat mode; the volume mapping is always made and
                    // a source or preset mapping is added by control type.
                    hostControl.setAnalogPortMode(rc4.InputNum, eAnalogControlMode.DUAL_RHEOSTAT);
                    hostControl.setAnalogRC4MinMaxLevel(rc4);
                    controlNet.mapRC4PotToParameter(rc4.InputNum, rc4.VolumeData.ControlParameter);
                    if (rc4.ControlType == eRC4ControlType.Source)
                    {
                        controlNet.mapRC4SourceSelection(rc4.InputNum, rc4.SourceSelectData);
                    }
                    else if (rc4.ControlType == eRC4ControlType.Preset)
                    {
                        controlNet.mapRC4ToPresets(rc4.InputNum, rc4.PresetData);
                    }
                }
                else if (controller.cType == eControllerType.switchType)
                {
                    AnalogSwitchData switchData = (AnalogSwitchData)controller;
                    // The port mode uses the switch's port-mode input number, which can differ
                    // from the channel used for its levels.
                    hostControl.setAnalogPortMode(switchData.getPortModeInputNumber(), eAnalogControlMode.DUAL_SWITCH);

                    if (switchData.EmergencyType == eEmergencySwitchType.NotEmergency)
                    {
                        if (switchData.ControlType == eSwitchControlType.Mute || switchData.ControlType == eSwitchControlType.RoomCombine)
                        {
                            // Mute and room-combine switches both get the contact-closure levels
                            // and a mute-parameter mapping.
                            hostControl.setAnalogSwitchContactClosure(switchData);
                            controlNet.mapSwitchToMuteParameter(switchData);
                        }
                        else if (switchData.ControlType == eSwitchControlType.Preset)
                        {
                            hostControl.setAnalogSwitchContactClosure(switchData);
                            // Postfix increment passes the current slot and then advances the
                            // counter for the next preset switch.
                            hostControl.setAnalogPresetTrigger(switchData, presetTriggerNumber++);
                        }
                    }
                    else if (switchData.EmergencyType == eEmergencySwitchType.MuteAll)
                    {
                        // Emergency switches skip the control-type test and are mapped by
                        // emergency type only.
                        hostControl.setAnalogSwitchContactClosure(switchData);
                        controlNet.mapEmergencySwitchMuteAll(switchData);
                    }
                    else if (switchData.EmergencyType == eEmergencySwitchType.Route)
                    {
                        hostControl.setAnalogSwitchContactClosure(switchData);
                        controlNet.mapEmergencySwitchRoute(switchData);
                    }
                }
                else if (controller.cType == eControllerType.openCollector)
                {
                    AnalogOpenCollectorData ocData = (AnalogOpenCollectorData)controller;
                    // Open collectors are mapped and given their contact-closure value entirely
                    // through controlNet.
                    controlNet.mapOCToParameter(ocData);
                    controlNet.sendControllerValue(ocData.getContactClosureControlNumber(), ocData.getContactClosureControlValue());
                }

            }
            // Short pause before the analog controller values are stored as a preset.
            System.Threading.Thread.Sleep(100);
            // Stores the analog controllers as preset ANALOG_CONTROL_PRESET using the fixed list
            // in storeAnalogControlPreset.
            hostControl.storeAnalogControlPreset();
        }

        public bool getMuteAll(ref bool bMute)
        {
            // Under 1000 entries, so getControllerValuesRange replaces it with a two-entry buffer
            // for the single controller.
            ushort[] controllerWithValue = new ushort[2];
            bool res = false;
            // Reads only MUTE_CONTROLLER_NUM.
            int numPairs = getControllerValuesRange(ref controllerWithValue, MUTE_CONTROLLER_NUM, MUTE_CONTROLLER_NUM);
            // Muted only when the value equals Max_Analog_Value exactly; if the controller was not
            // returned the buffer stays zero and reads as unmuted.
            if (numPairs >= 0 && controllerWithValue[1] == HostControl.Max_Analog_Value)
            {
                res = true;
            }
            bMute = res;
            // Success means the read returned a count of 0 or more, even when the controller
            // itself was absent.
            return numPairs>=0;
        }

        public bool setMuteAll(bool bMute)
        {
            // Mute is written as the full-scale value MUTE_ON and unmute as 0.
            int value = MUTE_OFF;
            if (bMute)
            {
                value = MUTE_ON;
            }
            // One (controller number, value) pair, hence the count of 1 below.
            int[] arr = new int[2] { MUTE_CONTROLLER_NUM, value };
            int res = _setControllerValues(arr, 1);
            bool bRes = false;
            // Success requires the native result to equal nOk exactly.
            if (res == (int)CommonLib.enumHostComReturnValue.nOk)
            {
                bRes = true;
            }
            return bRes;
        }

        /// <summary>
        /// Sets the unit clock from a date and time zone information
        /// </summary>
        public bool setClock(DateTime dateTime, MarsTimeZoneInfo mtz)
        {
            MarsDateTime unitClock;
            unitClock = new MarsDateTime();
            // The year is split into century and two-digit year, so a four-digit year abcd becomes
            // century ab and year cd.
            unitClock.nCentury = (byte)(dateTime.Year / 100);
            unitClock.nYear = (byte)(dateTime.Year % 100);
            unitClock.nMonth = (byte)dateTime.Month;
            unitClock.nDay = (byte)dateTime.Day;
            // DayOfWeek's underlying value is sent, with Sunday as 0 through Saturday as 6.
            unitClock.nDayOfWeek = (byte)(int)dateTime.DayOfWeek;
            unitClock.nHour = (byte)dateTime.Hour;
            unitClock.nMinute = (byte)dateTime.Minute;
            unitClock.nSecond = (byte)dateTime.Second;
            // Time-option, daylight-saving and time-zone fields are copied unchanged from the zone
            // info.
            unitClock.nTimeOptions = mtz.nTimeOptions;
            unitClock.nDSTMinutes = mtz.nDSTMinutes;
            unitClock.nDSTTime = mtz.nDSTTime;
            unitClock.nDSTWeekBck = mtz.nDSTWeekBck;
            unitClock.nDSTDayBck = mtz.nDSTDayBck;
            unitClock.nDSTMonthBck = mtz.nDSTMonthBck;
            unitClock.nDSTWeekFwd = mtz.nDSTWeekFwd;
            unitClock.nDSTDayFwd = mtz.nDSTDayFwd;
            unitClock.nDSTMonthFwd = mtz.nDSTMonthFwd;
            unitClock.nTimeZoneHours = mtz.nTimeZoneHours;
            // Sent with the stored unit address by the structure overload.
            return setClock(unitClock);
        }

        public bool getClock(ref MarsDateTime dt)
        {
            // The native call fills the caller's structure in place.
            return _getClock(ref dt);
        }

        public bool getRS232SettingsFromHW(ref RS232MasterSettings rs232SettingsOut)
        {
            MarsAccessorySettings hwSettings;
            hwSettings = new MarsAccessorySettings();
            // The fields below are converted even when the native read fails, so a failed read
            // yields the defaults: a baud rate of 0 maps to br57600 and every flag to false.
            bool bRes = _getRS232Settings(ref hwSettings);
            rs232SettingsOut.BaudRate = getBaudEnumFromInt(hwSettings.nBaudRate);
            // Convert.ToBoolean maps any non-zero integer to true.
            rs232SettingsOut.PortSettings.QuietMode = Convert.ToBoolean(hwSettings.bQuietMode);
            rs232SettingsOut.PortSettings.EchoMode = Convert.ToBoolean(hwSettings.bEchoMode);
            rs232SettingsOut.PortSettings.DeafMode = Convert.ToBoolean(hwSettings.bDeafMode);
            rs232SettingsOut.EtherNetSettings.QuietMode = Convert.ToBoolean(hwSettings.bTelnetQuietMode);
            rs232SettingsOut.EtherNetSettings.EchoMode = Convert.ToBoolean(hwSettings.bTelnetEchoMode);
            rs232SettingsOut.EtherNetSettings.DeafMode = Convert.ToBoolean(hwSettings.bTelnetDeafMode);
            return bRes;
        }

        public bool saveRS232SettingsToHW(RS232MasterSettings rs232SettingsIn)
        {
            MarsAccessorySettings hwSettings;
            hwSettings = new MarsAccessorySettings();
            // Unknown enum values are sent as 57600.
            hwSettings.nBaudRate = getIntFromBaudEnum(rs232SettingsIn.BaudRate);
            hwSettings.bQuietMode = rs232SettingsIn.PortSettings.QuietMode ? 1 : 0;
            hwSettings.bEchoMode = rs232SettingsIn.PortSettings.EchoMode ? 1 : 0;
            hwSettings.bDeafMode = rs232SettingsIn.PortSettings.DeafMode ? 1 : 0;
            hwSettings.bTelnetQuietMode = rs232SettingsIn.EtherNetSettings.QuietMode ? 1 : 0;
            hwSettings.bTelnetEchoMode = rs232SettingsIn.EtherNetSettings.EchoMode ? 1 : 0;
            hwSettings.bTelnetDeafMode = rs232SettingsIn.EtherNetSettings.DeafMode ? 1 : 0;
            // The RS-485 baud rate and host port are fixed at 38400 and 1 regardless of the input
            // settings.
            hwSettings.n485BaudRate = 38400;
            hwSettings.nHostCommPort = 1;
            bool bRes = _setRS232Settings(ref hwSettings);
            return bRes;
        }

        private int getIntFromBaudEnum(eBaudRate baudRate)
        {
            // Values not listed in the switch default to 57600.
            int baudRateInt = 57600;
            switch (baudRate)
            {
                case eBaudRate.br1200:
                    baudRateInt = 1200;
                    break;
                case eBaudRate.br2400:
                    baudRateInt = 2400;
                    break;
                case eBaudRate.br4800:
                    baudRateInt = 4800;
                    break;
                case eBaudRate.br9600:
                    baudRateInt = 9600;
                    break;
                case eBaudRate.br19200:
                    baudRateInt = 19200;
                    break;
                case eBaudRate.br31250:
                    baudRateInt = 31250;
                    break;
                case eBaudRate.br38400:
                    baudRateInt = 38400;
                    break;
                case eBaudRate.br57600:
                    baudRateInt = 57600;
                    break;
                case eBaudRate.br115200:
                    baudRateInt = 115200;
                    break;
            }
            return baudRateInt;
        }

        private eBaudRate getBaudEnumFromInt(int baudRate)
        {
            // Rates not listed below, such as 14400, map to br57600, so listed rates round-trip
            // exactly and others do not.
            eBaudRate baudRateEnum = eBaudRate.br57600;
            switch (baudRate)
            {
                case 1200:
                    baudRateEnum = eBaudRate.br1200;
                    break;
                case 2400:
                    baudRateEnum = eBaudRate.br2400;
                    break;
                case 4800:
                    baudRateEnum = eBaudRate.br4800;
                    break;
                case 9600:
                    baudRateEnum = eBaudRate.br9600;
                    break;
                case 19200:
                    baudRateEnum = eBaudRate.br19200;
                    break;
                case 31250:
                    baudRateEnum = eBaudRate.br31250;
                    break;
                case 38400:
                    baudRateEnum = eBaudRate.br38400;
                    break;
                case 57600:
                    baudRateEnum = eBaudRate.br57600;
                    break;
                case 115200:
                    baudRateEnum = eBaudRate.br115200;
                    break;
            }
            return baudRateEnum;
        }

        /// <summary>
        /// Store the global preset to device RNet
        /// </summary>
        /// <param name="preset"></param>
        /// <returns></returns>
        public bool storeGlobalPreset(Preset preset)
        {
            // apply changes to RNet database
            return _storeGlobalPreset(preset.Number);
        }
        public bool storeZonePreset(Preset preset)
        {
            // Only the zone's own controllers are stored under the preset number.
            int[] zoneControllerList = preset.getZoneControllerListAsArray();
            // apply changes to RNet database
            return _storeZonePreset(preset.Number, zoneControllerList, zoneControllerList.Length);
        }

        public bool storeAnalogControlPreset()
        {
            // Fixed list of 54 controller numbers covering analog inputs, open collectors and
            // related controllers; 21 to 24 and 41 to 44 match clearOpenCollectors.
            int[] analogControlControllerList = new int[]{
                                                11, 12, 13, 14, 15, 16, 17, 18,
                                                21, 22, 23, 24,
                                                41, 42, 43, 44,
                                                9101, 9102, 9103, 9104, 9105, 9106,
                                                9111, 9112, 9113, 9114, 9115, 9116,
                                                9121, 9122, 9123, 9124, 9125, 9126,
                                                9131, 9132, 9133, 9134, 9135, 9136,
                                                9141, 9142, 9143, 9144, 9145, 9146,
                                                9151, 9152, 9153, 9154, 9155, 9156,
                                                9204, 9205};
                // apply changes to RNet database
            return _storeZonePreset(HostControl.ANALOG_CONTROL_PRESET, analogControlControllerList, analogControlControllerList.Length);
        }

        /// <summary>
        /// Start the preset download as transaction with the device
        /// </summary>
        /// <returns></returns>
        public bool startPresetTransaction()
        {
            // Opens the preset download; writePreset calls follow and stopPresetTransaction closes
            // it.
            return _startPresetTransaction();
        }

        public bool writePreset(Preset preset)
        {
            // total counts ushort entries, two per (controller, value) pair.
            int total = preset.presetData.Length;
            // The preset's data is copied into a separate array before it is handed to the native
            // write.
            ushort[] tempArray = new ushort[total];

            // copy array
            preset.presetData.CopyTo(tempArray, 0);

            // apply changes to RNet database
            int numValues = _writePreset(preset.Number, tempArray, total);

            // The native call returns how many values it wrote; success needs at least 2, one full
            // pair.
            bool bRes = (numValues >= 2);
            return bRes;
        }

        /// <summary>
        /// Stop the preset download transaction with the device
        /// </summary>
        /// <returns></returns>
        public bool stopPresetTransaction()
        {
            // Closes the transaction with TRANSACTION_TIMEOUT.
            return _stopPresetTransaction(TRANSACTION_TIMEOUT);
        }

        /// <summary>
        /// Start the registry write transaction with the device
        /// </summary>
        /// <returns></returns>
        public bool startWriteRegistry()
        {
            // Opens the registry write; stopWriteRegistry closes it.
            bool bRes = _startWriteRegistry();
            // if bRes is true then the controllers we just sent to device will be stored as preset 0, actually in NV RAM.
            System.Console.WriteLine("startWriteRegistry = {0}", bRes);
            return bRes;
        }

        /// <summary>
        /// Stop the registry write transaction with the device
        /// </summary>
        /// <returns></returns>
        public bool stopWriteRegistry()
        {
            // Closes the registry write with TRANSACTION_TIMEOUT and prints the result.
            bool bRes = _stopWriteRegistry(TRANSACTION_TIMEOUT);
            System.Console.WriteLine("stopWriteRegistry = {0}", bRes);
            return bRes;
        }

        public bool setPowerOnState(ePowerOnStateType powerState, int nPreset)
        {
            // The enum is sent as its integer value.
            return _setPowerOnState((int)powerState, nPreset);
        }

        public bool getPowerOnState(ref ePowerOnStateType powerState, ref int nPreset)
        {
            // Pre-seeded with DC_LOAD_CONFIG; the native call overwrites it.
            int nConfigVal = DC_LOAD_CONFIG;
            bool bRes = _getPowerOnState(ref nConfigVal);
            if (bRes)
            {
                // Flags are tested in priority order: designated preset (0x8), then last saved
                // state (0x2), then load config (0x1).
                if ((nConfigVal & DC_DESIGNATED_PRESET) == DC_DESIGNATED_PRESET)
                {
                    powerState = ePowerOnStateType.Preset;
                    // The preset number sits in the upper 16 bits and is converted to 1-based:
                    // 0x00040008 gives preset 4 from the shift, then 5.
                    nPreset = nConfigVal >> 16;
                    //0 based, less by one for this function
                    nPreset = nPreset + 1;
                }
                else if ((nConfigVal & DC_LAST_SAVED_STATE) == DC_LAST_SAVED_STATE)
                {
                    powerState = ePowerOnStateType.LastKnown;
                }
                else if ((nConfigVal & DC_LOAD_CONFIG) == DC_LOAD_CONFIG)
                {
                    // When none of the three bits is set, powerState is left unchanged even though
                    // true is returned.
                    powerState = ePowerOnStateType.Factory;
                }
            }

            return bRes;
        }


        public string getIPAddressStr()
        {
            // Formats the address stored by connectToUnit as a dotted string.
            return ControlNetCom.formatIPAddressStr(getIPAddress());
        }

        /// <summary>
        /// Gets IP Address of Device to connect
        /// </summary>
        /// <returns></returns>
        public uint getIPAddress()
        {
            // Stays 0 until connectToUnit stores an address.
            return m_IPAddress;
        }

        public uint getPCIPAddress()
        {
            // Adapter address stored by connectToUnit; 0 until then.
            return m_IPAdapter;
        }

		public bool connectToUnit(uint ipAddress, uint ipAdapter)
        {
			// Addresses are stored before connecting, so they stay set even when the connection
			// fails.
			m_IPAddress = ipAddress;
			m_IPAdapter = ipAdapter;
            // The native result is ignored; success is decided by the IsConnected check that
            // follows.
            _connectToMars(m_IPAddress, m_IPAdapter, AppSettings.ConnTimeout);
            
            // Uses the retry count and timeout given to the constructor.
            return IsConnected();
        }

        public string getServerString(string key, uint ipAddress, uint ipAdapter)
        {
            //Connect to Device
            string value = "";
            // Connecting replaces the stored unit and adapter addresses, so later calls target
            // this unit; an empty string comes back when the connection fails.
            if (connectToUnit(ipAddress, ipAdapter))
            {
                value = getServerString(key);
            }
            return value;
        }

        public bool connectToUnit(string ipAddressStr, uint ipAdapter)
        {
            //Connect to Device
            uint ipAdd =  ControlNetCom.formatIpAddress(ipAddressStr, false);
            // The address string has already been packed into a uint by formatIpAddress with false
            // as its second argument.
            return connectToUnit(ipAdd, ipAdapter);
        }

        /// <summary>
        /// Disconnect from device
        /// </summary>
        /// <returns></returns>
        public void disconnect()
        {
            // The stored addresses are not cleared.
            _disconnectFromMars();           
        }

		public void createARC2Device(String ARC2Name, int rs485Address, bool bArcWeb)
		{
			// ArcWeb devices get their name as UTF-8 bytes, while other ARC2 devices go through
			// the ANSI string overload.
			if (bArcWeb == true)
			{
				// One byte larger than the encoded name and never written at the end, so the name
				// carries a terminating zero byte.
				byte[] bytes = new byte[System.Text.Encoding.UTF8.GetByteCount(ARC2Name) + 1];
				System.Text.Encoding.UTF8.GetBytes(ARC2Name, 0, ARC2Name.Length, bytes, 0);
				// Uses the same native entry point as the string form, bound to accept a byte
				// array.
				_createARC2Bytes(bytes, rs485Address);
			}
			else
			{
				_createARC2( ARC2Name, rs485Address);
			}
        }

        public int addARC2MenuEnumeratedVolume(ARC2MenuItemData menuItem)
        {
            string[] itemStrings = null;
            // The label count becomes numItems; the values are fetched separately and must line up
            // with the labels by index.
            int numItems = menuItem.volumeData.enumVolume.getLabels(ref itemStrings);

            ushort[] itemValues = null;
            menuItem.volumeData.enumVolume.getValues(ref itemValues);

            // Enumerated volume menus never wrap and never ask for button confirmation.
            return addARC2MenuEnumerated
            (
                menuItem.controlParam.ControllerNumber,
                menuItem.menuName,
                itemStrings,
                itemValues,
                numItems, 
                false,
                false
            );
        }

        public int addARC2MenuSelect(ARC2MenuItemData menuItem)
        {
            string[] itemStrings = null;
            // Only the filtered labels and values are sent.
            int numItems = menuItem.selectData.getFilteredLabels(ref itemStrings);

            ushort[] itemValues = null;
            menuItem.selectData.getFilteredValues(ref itemValues);

            // since based on selections, it is possible that
            // 0 items are selected, so make sure we have some to download
            if (numItems > 0)
            {
                return addARC2MenuEnumerated
                (
                    menuItem.controlParam.ControllerNumber,
                    menuItem.menuName,
                    itemStrings,
                    itemValues,
                    numItems,
                    menuItem.selectData.menuWrap,
                    false
                );

            }
            // Returns 0 without any native call when no items are selected.
            return 0;
        }

        public int addARC2PresetMenu(ARC2MenuItemData muteItem)
        {
            string[] itemStrings = null;
            int numItems = muteItem.presetData.getLabels(ref itemStrings);

            ushort[] itemValues = null;
            muteItem.presetData.getValues(ref itemValues);

            // The only menu builder that passes a button-confirmation setting, taken from the
            // preset data.
            return addARC2MenuEnumerated
            (
                muteItem.controlParam.ControllerNumber,
                muteItem.menuName,
                itemStrings,
                itemValues,
                numItems,
                muteItem.presetData.menuWrap,
                muteItem.presetData.menuButtonConfirmation
            );
        }

        public int addARC2MenuMute(ARC2MenuItemData muteItem)
        {
            string[] itemStrings = null;
            int numItems = muteItem.muteData.getLabels(ref itemStrings);

            ushort[] itemValues = null;
            muteItem.muteData.getValues(ref itemValues);

            // Wrap comes from the mute data; confirmation is always false.
            return addARC2MenuEnumerated
            (
                muteItem.controlParam.ControllerNumber,
                muteItem.menuName,
                itemStrings,
                itemValues,
                numItems,
                muteItem.muteData.menuWrap,
                false
            );
        }


        public int addARC2MenuContinuousVolume(ARC2MenuItemData menuItem)
        {
            // Limits are converted to ControlNet values, while the display range stays in the
            // volume's own float units.
            int lowLimit = menuItem.volumeData.contVolume.getLowLimitControlNetValue();
            int highLimit = menuItem.volumeData.contVolume.getHighLimitControlNetValue();
            float minDisplay = menuItem.volumeData.contVolume.MinLevel;
            float maxDisplay = menuItem.volumeData.contVolume.MaxLevel;

            // The native call takes the maximum before the minimum for both the display range and
            // the limits.
            return _addARC2MenuContinuousVolume
            ( 
                menuItem.controlParam.ControllerNumber,
                menuItem.menuName,
                maxDisplay,
                minDisplay,
                highLimit,
                lowLimit,
                menuItem.volumeData.contVolume.Resolution,
                menuItem.volumeData.contVolume.DisplayDBOff
            );
        }


		public int addARC2MenuEnumerated(int controllerNum, string menuName, string[] itemStrings, ushort[] itemValues, int numItems, bool menuWrap, bool buttonConfimation)
        {
			// Shared by the enumerated builders above; the native side returns an int result.
			return _addARC2MenuEnumerated( controllerNum, menuName, itemStrings, itemValues, numItems, menuWrap, buttonConfimation);
        }

		private int setARC2Preferences(byte menuBrightness, bool clickOnce, byte inactiveBrightness, bool inactiveLong, bool revertFirstmenu, string idleMessage, bool enableARCWEB)
        {
            // Sent after all menu items in setARC2Structure.
            return _addARC2Preferences(menuBrightness, clickOnce, inactiveBrightness, inactiveLong, revertFirstmenu, idleMessage, enableARCWEB);
        }



        /// <summary>
        /// Fills four button entries per expansion unit, at index i * 4 + j, so the caller's buffer
        /// must hold at least four entries per element of the expansion data array.
        /// </summary>
        private void fillSW4DownloadDataForArcK1eOrSW4e(eControllerType controllerType, ARCMenuItemData menuItem, ref SW4ButtonData[] buttonData, ref ModARCPrefData prefData)
        {
            if (menuItem.MenuType == ModARCMenuType.Select_Set)
            {
                // Select-set mode makes every button inert: controller number Max_Analog_Value and
                // both values 0.
                for (int i = 0; i < buttonData.Length; i++)
                {
                    buttonData[i].ControllerNumber = HostControl.Max_Analog_Value;
                    buttonData[i].MaxValue = 0;
                    buttonData[i].MinValue = 0;
                    buttonData[i].bMomentary = false;
                    buttonData[i].bSwitchInitOn = false;
                    buttonData[i].bPresetMode = false;
                    buttonData[i].bResendOnPresets = false;
                }
                prefData.buttonMode = (byte)eButtonMode.Select_Set;
            }
            else if (menuItem.MenuType == ModARCMenuType.Mute)
            {
                ARCSW4Mute[] arcEx4Mutes = null;
                // controllerType must be arcK1 or arcSW4; each branch casts to the matching
                // expansion type.
                if (controllerType == eControllerType.arcK1)
                {
                    ArcK1eMuteVolume arcMute = menuItem as ArcK1eMuteVolume;
                    arcEx4Mutes = arcMute.ArcEx4eDataArray;
                }
                else if (controllerType == eControllerType.arcSW4)
                {
                    ArcSW4eMuteVolume arcMute = menuItem as ArcSW4eMuteVolume;
                    arcEx4Mutes = arcMute.ArcEx4eDataArray;
                }

                for (int i = 0; i < arcEx4Mutes.Length; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // Example: the second expansion (i = 1), third button (j = 2) fills entry
                        // 6.
                        int index = i * 4 + j;
                        //On mutes after deleting an existing mute, the controlNumber is zero
                        // instead of HostControl.Max_Analog_Value,
                        if (arcEx4Mutes[i].Parameters[j].ControllerNumber == 0)
                        {
                            // The zero is rewritten in the source data itself, not only in the
                            // button entry.
                            arcEx4Mutes[i].Parameters[j].ControllerNumber = HostControl.Max_Analog_Value;
                        }
                        buttonData[index].ControllerNumber = (ushort)arcEx4Mutes[i].Parameters[j].ControllerNumber;
                        // An inverted mute uses a red LED and swaps the values to max 0 and min
                        // Max_Analog_Value; otherwise the LED is green with max Max_Analog_Value
                        // and min 0.
                        if (arcEx4Mutes[i].Inverts[j])
                        {
                            buttonData[index].LedColor = (ushort)enumArcLedColor.Red;
                            buttonData[index].MaxValue = 0;
                            buttonData[index].MinValue = HostControl.Max_Analog_Value;
                        }
                        else
                        {
                            buttonData[index].LedColor = (ushort)enumArcLedColor.Green;
                            buttonData[index].MaxValue = HostControl.Max_Analog_Value;
                            buttonData[index].MinValue = 0;
                        }
                        // Momentary behaviour comes directly from the mute's per-button setting.
                        buttonData[index].bMomentary = arcEx4Mutes[i].Momentaries[j];
                        buttonData[index].bSwitchInitOn = false;
                        buttonData[index].bPresetMode = false;
                        buttonData[index].bResendOnPresets = false;
                    }
                }
                prefData.buttonMode = (byte)eButtonMode.Standard;
            }
            else if (menuItem.MenuType == ModARCMenuType.Preset)
            {
                ARCSW4Preset[] arcEx4Presets = null;
                if (controllerType == eControllerType.arcK1)
                {
                    ArcK1ePresetVolume arcPreset = menuItem as ArcK1ePresetVolume;
                    arcEx4Presets = arcPreset.ArcEx4eDataArray;
                }
                else if (controllerType == eControllerType.arcSW4)
                {
                    ArcSW4ePresetVolume arcPreset = menuItem as ArcSW4ePresetVolume;
                    arcEx4Presets = arcPreset.ArcEx4eDataArray;
                }

                for (int i = 0; i < arcEx4Presets.Length; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        int index = i * 4 + j;
                        Preset onPreset = arcEx4Presets[i].PresetItems[j];
                        // PresetItems holds the on presets in slots 0 to 3 and their off presets
                        // in slots 4 to 7, so it must have eight entries even when off presets are
                        // disabled.
                        Preset offPreset = arcEx4Presets[i].PresetItems[j + 4];

                        if (arcEx4Presets[i].EnableOffPresets)//means that we are using the 8 preset array, not the 4 preset array
                        {
                            // In off-preset mode a button gets controller number 0 if either
                            // preset is set, and Max_Analog_Value when neither is.
                            if (onPreset.IsSet || offPreset.IsSet)
                            {
                                buttonData[index].ControllerNumber = 0;
                            }
                            else
                            {
                                buttonData[index].ControllerNumber = HostControl.Max_Analog_Value;
                            }
                        }
                        else if (arcEx4Presets[i].EnableRadioButtonMode)
                        {
                            // In radio mode the controller number is always 0 and a button without
                            // an on preset is flagged radio-inactive.
                            if (onPreset.IsSet == false)
                            {
                                buttonData[index].ControllerNumber = 0;
                                buttonData[index].bRadioInactive = true;
                            }
                            else
                            {
                                buttonData[index].ControllerNumber = 0;
                            }
                        }
                        else
                        {
                            // Without off presets or radio mode, only an on preset gives
                            // controller number 0.
                            if (onPreset.IsSet)
                            {
                                buttonData[index].ControllerNumber = 0;
                            }
                            else
                            {
                                buttonData[index].ControllerNumber = HostControl.Max_Analog_Value;
                            }
                        }

                        if (onPreset.IsSet)
                        {
                            // The on preset number goes into MaxValue; an unset preset leaves
                            // MaxValue as the entry was created.
                            buttonData[index].MaxValue = (ushort)onPreset.Number;
                        }
                        if (arcEx4Presets[i].EnableOffPresets)
                        {
                            if (offPreset.IsSet)
                            {
                                // The off preset number goes into MinValue only in off-preset
                                // mode.
                                buttonData[index].MinValue = (ushort)offPreset.Number;
                            }
                        }

                        if (arcEx4Presets[i].EnableRadioButtonMode)
                        {
                            buttonData[index].bMomentary = false;
                        }
                        else
                        {
                            // Without off presets the buttons are momentary; with them they latch
                            // between on and off presets; radio mode is never momentary.
                            buttonData[index].bMomentary = !arcEx4Presets[i].EnableOffPresets;
                        }
                        buttonData[index].bSwitchInitOn = false;
                        // All preset buttons run in preset mode without resending on preset
                        // recalls.
                        buttonData[index].bPresetMode = true;
                        buttonData[index].bResendOnPresets = false;
                    }
                    // buttonMode is set once per expansion unit, so the last unit's radio setting
                    // decides the mode sent.
                    if (arcEx4Presets[i].EnableRadioButtonMode)
                    {
                        prefData.buttonMode = (byte)eButtonMode.Select;
                    }
                    else
                    {
                        prefData.buttonMode = (byte)eButtonMode.Standard;
                    }
                }
            }
            else if (menuItem.MenuType == ModARCMenuType.Select)
            {

                ARCSW4Select[] arcEx4Select = null;
                if (controllerType == eControllerType.arcK1)
                {
                    ArcK1eSourceSelectVolume arcSelect = menuItem as ArcK1eSourceSelectVolume;
                    arcEx4Select = arcSelect.ArcEx4eDataArray;
                }
                else if (controllerType == eControllerType.arcSW4)
                {
                    ArcSW4eSourceSelectVolume arcSelect = menuItem as ArcSW4eSourceSelectVolume;
                    arcEx4Select = arcSelect.ArcEx4eDataArray;
                }

                for (int i = 0; i < arcEx4Select.Length; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        int index = i * 4 + j;
                        // Starts as Max_Analog_Value and takes the select's controller number only
                        // when it is positive.
                        buttonData[index].ControllerNumber = HostControl.Max_Analog_Value;
                        if (arcEx4Select[i].Parameter.ControllerNumber > 0)
                        {
                            buttonData[index].ControllerNumber = (ushort)arcEx4Select[i].Parameter.ControllerNumber;
                        }
                        // Each button's on value is the ControlNet value of its own selection.
                        buttonData[index].MaxValue = (ushort)arcEx4Select[i].getControlNetValue(j);
                        buttonData[index].MinValue = 0;
                        buttonData[index].bMomentary = false;
                        buttonData[index].bSwitchInitOn = false;
                        buttonData[index].bPresetMode = false;
                        buttonData[index].bResendOnPresets = false;
                        // A button with an empty label is flagged radio-inactive.
                        buttonData[index].bRadioInactive = arcEx4Select[i].Buttons[j].label == "";
                    }
                }
                prefData.buttonMode = (byte)eButtonMode.Select;
            }
            else if (menuItem.MenuType == ModARCMenuType.PageStation)
            {
                ARCSW4PageStation[] arcEx4PageStation = null;
                if (controllerType == eControllerType.arcK1)
                {
                    ArcK1ePageStationVolume arcPS = menuItem as ArcK1ePageStationVolume;
                    arcEx4PageStation = arcPS.ArcEx4eDataArray;
                }
                else if (controllerType == eControllerType.arcSW4)
                {
                    ArcSW4ePageStationVolume arcPS = menuItem as ArcSW4ePageStationVolume;
                    arcEx4PageStation = arcPS.ArcEx4eDataArray;
                }

                for (int i = 0; i < arcEx4PageStation.Length; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        int index = i * 4 + j;
                        buttonData[index].ControllerNumber = HostControl.Max_Analog_Value;
                        // With a page station set, every button drives PRESET_CONTROLLER_NUMBER;
                        // otherwise it keeps Max_Analog_Value.
                        if (arcEx4PageStation[i].PageStationNumber > 0)
                        {
                            buttonData[index].ControllerNumber = (ushort)ControlNetCom.PRESET_CONTROLLER_NUMBER;
                        }
                        // The on and off values are the station's preset numbers for that button,
                        // fetched with true and false.
                        buttonData[index].MaxValue = (ushort)arcEx4PageStation[i].getPresetNumber(j, true);
                        buttonData[index].MinValue = (ushort)arcEx4PageStation[i].getPresetNumber(j, false);
                        buttonData[index].bMomentary = false;
                        buttonData[index].bSwitchInitOn = false;
                        buttonData[index].bPresetMode = true;
                        // Page-station buttons are the only ones marked to resend on presets.
                        buttonData[index].bResendOnPresets = true;
                    }
                }
                prefData.buttonMode = (byte)eButtonMode.Standard;
            }
        }



        /// <summary>
        /// Fills exactly four button entries, indices 0 to 3, for a single unit; downloadARCMic
        /// passes five and fills the fifth itself.
        /// </summary>
        private void fillSW4DownloadData(ARCMenuItemData menuItem, ref SW4ButtonData[] buttonData, ref ModARCPrefData prefData)
        {
            if (menuItem.MenuType == ModARCMenuType.Select_Set)
            {
                // Select-set mode makes all four buttons inert, as in the expansion version.
                for (int i = 0; i < 4; i++)
                {
                    buttonData[i].ControllerNumber = HostControl.Max_Analog_Value;
                    buttonData[i].MaxValue = 0;
                    buttonData[i].MinValue = 0;
                    buttonData[i].bMomentary = false;
                    buttonData[i].bSwitchInitOn = false;
                    buttonData[i].bPresetMode = false;
                    buttonData[i].bResendOnPresets = false;
                }
                prefData.buttonMode = (byte)eButtonMode.Select_Set;
            }
            else if (menuItem.MenuType == ModARCMenuType.Mute || menuItem.MenuType == ModARCMenuType.MicMute || menuItem.MenuType == ModARCMenuType.RoomCombine)
            {
                // Mute data is found by trying, in order, a direct ARCSW4Mute, the mic-mute
                // wrapper, the SWK mute-volume wrapper and finally the mic PTT wrapper.
                ARCSW4Mute arcEx4Mutes = menuItem as ARCSW4Mute;
                if (menuItem.MenuType == ModARCMenuType.MicMute)
                {
                    ARCMICMuteMute arcMute = menuItem as ARCMICMuteMute;
                    arcEx4Mutes = arcMute.SW4MuteData;
                }
                else if (arcEx4Mutes == null)//K1 doesn't have SW4 mute and volume
                {
                    ARCSWKMuteVolume arcMute = menuItem as ARCSWKMuteVolume;
                    if (arcMute != null)
                    {
                        arcEx4Mutes = arcMute.SW4MuteData;
                    }
                    if (arcEx4Mutes == null)
                    {
                        ARCMICMutePTT arcMute2 = menuItem as ARCMICMutePTT;
                        // This cast assumes the item is an ARCMICMutePTT when no earlier type
                        // matched.
                        arcEx4Mutes = arcMute2.SW4MuteData;
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    //On mutes after deleting an existing mute, the controlNumber is zero
                    // instead of HostControl.Max_Analog_Value,
                    if (arcEx4Mutes.Parameters[i].ControllerNumber == 0)
                    {
                        // The zero is rewritten in the source data, as in the expansion version.
                        arcEx4Mutes.Parameters[i].ControllerNumber = HostControl.Max_Analog_Value;
                    }
                    buttonData[i].ControllerNumber = (ushort)arcEx4Mutes.Parameters[i].ControllerNumber;
                    // Inverted mutes use a red LED and values max 0 and min Max_Analog_Value;
                    // others are green with the values swapped.
                    if (arcEx4Mutes.Inverts[i])
                    {
                        buttonData[i].LedColor = (ushort)enumArcLedColor.Red;
                        buttonData[i].MaxValue = 0;
                        buttonData[i].MinValue = HostControl.Max_Analog_Value;
                    }
                    else
                    {
                        buttonData[i].LedColor = (ushort)enumArcLedColor.Green;
                        buttonData[i].MaxValue = HostControl.Max_Analog_Value;
                        buttonData[i].MinValue = 0;
                    }
                    buttonData[i].bMomentary = arcEx4Mutes.Momentaries[i];
                    buttonData[i].bSwitchInitOn = false;
                    buttonData[i].bPresetMode = false;
                    buttonData[i].bResendOnPresets = false;
                }
                prefData.buttonMode = (byte)eButtonMode.Standard;
            }
            else if (menuItem.MenuType == ModARCMenuType.Preset || menuItem.MenuType == ModARCMenuType.MicPreset)
            {
                // Preset data is resolved the same way: direct ARCSW4Preset, mic preset wrapper,
                // SWK preset-volume wrapper, then mic PTT wrapper.
                ARCSW4Preset arcEx4Preset = menuItem as ARCSW4Preset;
                if (menuItem.MenuType == ModARCMenuType.MicPreset)
                {
                    ARCMicPresetPreset arcPreset = menuItem as ARCMicPresetPreset;
                    arcEx4Preset = arcPreset.SW4PresetData;
                }
                else if (arcEx4Preset == null)//K1 doesn't have SW4 preset and volume
                {
                    ARCSWKPresetVolume arcPreset = menuItem as ARCSWKPresetVolume;
                    if (arcPreset != null)
                    {
                        arcEx4Preset = arcPreset.SW4PresetData;
                    }
                    if (arcEx4Preset == null)
                    {
                        ARCMICPresetPTT arcPreset2 = menuItem as ARCMICPresetPTT;
                        arcEx4Preset = arcPreset2.SW4PresetData;
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    Preset onPreset = arcEx4Preset.PresetItems[i];
                    // Off presets live four slots after their on presets.
                    Preset offPreset = arcEx4Preset.PresetItems[i + 4];

                    // Same controller-number rules as the expansion version: either preset in
                    // off-preset mode, always 0 in radio mode, otherwise only the on preset.
                    if (arcEx4Preset.EnableOffPresets)//means that we are using the 8 preset array, not the 4 preset array
                    {
                        if (onPreset.IsSet || offPreset.IsSet)
                        {
                            buttonData[i].ControllerNumber = 0;
                        }
                        else
                        {
                            buttonData[i].ControllerNumber = HostControl.Max_Analog_Value;
                        }
                    }
                    else if (arcEx4Preset.EnableRadioButtonMode)
                    {
                        if (onPreset.IsSet == false)
                        {
                            buttonData[i].ControllerNumber = 0;
                            buttonData[i].bRadioInactive = true;
                        }
                        else
                        {
                            buttonData[i].ControllerNumber = 0;
                        }
                    }
                    else
                    {
                        if (onPreset.IsSet)
                        {
                            buttonData[i].ControllerNumber = 0;
                        }
                        else
                        {
                            buttonData[i].ControllerNumber = HostControl.Max_Analog_Value;
                        }
                    }

                    if (onPreset.IsSet)
                    {
                        buttonData[i].MaxValue = (ushort)onPreset.Number;
                    }
                    if (arcEx4Preset.EnableOffPresets)
                    {
                        if (offPreset.IsSet)
                        {
                            buttonData[i].MinValue = (ushort)offPreset.Number;
                        }
                    }

                    if (arcEx4Preset.EnableRadioButtonMode)
                    {
                        buttonData[i].bMomentary = false;
                    }
                    else
                    {
                        // Buttons latch only when off presets are enabled; radio mode is never
                        // momentary.
                        buttonData[i].bMomentary = !arcEx4Preset.EnableOffPresets;
                    }

                    buttonData[i].bSwitchInitOn = false;
                    buttonData[i].bPresetMode = true;
                    buttonData[i].bResendOnPresets = false;
                }
                // buttonMode is Select in radio mode and Standard otherwise.
                if (arcEx4Preset.EnableRadioButtonMode)
                {
                    prefData.buttonMode = (byte)eButtonMode.Select;
                }
                else
                {
                    prefData.buttonMode = (byte)eButtonMode.Standard;
                }
            }
            else if (menuItem.MenuType == ModARCMenuType.Select)
            {
                // The select data is looked up through four possible item types in turn until one
                // matches.
                ARCSW4Select arcEx4Select = menuItem as ARCSW4Select;
                if (arcEx4Select == null)
                {
                    ARCSWKSourceSelectVolume arcSelect = menuItem as ARCSWKSourceSelectVolume;
                    if (arcSelect != null)
                    {
                        arcEx4Select = arcSelect.SelectData;
                    }
                }
                if (arcEx4Select == null)
                {
                    ARCMICSourceSelectPTT arcSelect = menuItem as ARCMICSourceSelectPTT;
                    if (arcSelect != null)
                    {
                        arcEx4Select = arcSelect.SW4SelectData;
                    }
                }
                if (arcEx4Select == null)
                {
                    ARCMICSourceSelectMute arcSelect = menuItem as ARCMICSourceSelectMute;
                    if (arcSelect != null)
                    {
                        arcEx4Select = arcSelect.SW4SelectData;
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    buttonData[i].ControllerNumber = HostControl.Max_Analog_Value;
                    // Falls back to Max_Analog_Value when the select has no positive controller
                    // number.
                    if (arcEx4Select.Parameter.ControllerNumber > 0)
                    {
                        buttonData[i].ControllerNumber = (ushort)arcEx4Select.Parameter.ControllerNumber;
                    }
                    buttonData[i].MaxValue = (ushort)arcEx4Select.getControlNetValue(i);
                    buttonData[i].MinValue = 0;
                    buttonData[i].bMomentary = false;
                    buttonData[i].bSwitchInitOn = false;
                    buttonData[i].bPresetMode = false;
                    buttonData[i].bResendOnPresets = false;
                    // Buttons with empty labels are flagged radio-inactive.
                    buttonData[i].bRadioInactive = arcEx4Select.Buttons[i].label == "";
                }
                prefData.buttonMode = (byte)eButtonMode.Select;
            }
            else if (menuItem.MenuType == ModARCMenuType.PageStation)
            {
                // Page-station data comes from a direct ARCSW4PageStation, the SWK wrapper, or the
                // mic PTT wrapper, tried in that order.
                ARCSW4PageStation arcEx4PageStation = menuItem as ARCSW4PageStation;
                if (arcEx4PageStation == null)
                {
                    ARCSWKPageStationVolume arcPS = menuItem as ARCSWKPageStationVolume;
                    if (arcPS != null)
                    {
                        arcEx4PageStation = arcPS.SW4PageStationData;
                    }
                    if (arcEx4PageStation == null)
                    {
                        ARCMICPageStationPTT arcPS2 = menuItem as ARCMICPageStationPTT;
                        arcEx4PageStation = arcPS2.SW4PageStationData;
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    buttonData[i].ControllerNumber = HostControl.Max_Analog_Value;
                    // Only a positive station number points the buttons at
                    // PRESET_CONTROLLER_NUMBER.
                    if (arcEx4PageStation.PageStationNumber > 0)
                    {
                        buttonData[i].ControllerNumber = (ushort)ControlNetCom.PRESET_CONTROLLER_NUMBER;
                    }
                    // On and off values come from the station's preset numbers for each button.
                    buttonData[i].MaxValue = (ushort)arcEx4PageStation.getPresetNumber(i, true);
                    buttonData[i].MinValue = (ushort)arcEx4PageStation.getPresetNumber(i, false);
                    buttonData[i].bMomentary = false;
                    buttonData[i].bSwitchInitOn = false;
                    buttonData[i].bPresetMode = true;
                    buttonData[i].bResendOnPresets = true;
                }
                prefData.buttonMode = (byte)eButtonMode.Standard;
            }
        }
        #endregion

        #region HW Interface downloads
        public int downloadARCSWK(ARCSWKMenu swkMenu)
        {
            ModARCPrefData hwPrefData = new ModARCPrefData();
            // Copies the five locking and dimming flags into the hardware preferences.
            setPrefsData(ref hwPrefData, swkMenu.Preferences);

            //fill the SW4 data into the 4 buttons on the K1 device
            int numButtons = 4;
            // Each of the four entries is created explicitly before fillSW4DownloadData writes
            // into it.
            SW4ButtonData[] buttonData = new SW4ButtonData[numButtons];
            for (int i=0; i<numButtons; i++)
            {
                buttonData[i] = new SW4ButtonData();
            }
            fillSW4DownloadData(swkMenu.MenuItem, ref buttonData, ref hwPrefData);
            
            // fill the press and twist encoder state
            InputEncoderData[] encoderData;
            ARCVolume[] k1Volumes;
            // Select-set mode uses eight encoders taken from the item's Volumes, which must hold
            // at least eight entries; every other mode uses the two knobs A and B.
            if (swkMenu.MenuItem.MenuType == ModARCMenuType.Select_Set)
            {
                encoderData = new InputEncoderData[8];
                ARCSWKSelectSet selectSetItem = swkMenu.MenuItem as ARCSWKSelectSet;
                k1Volumes = selectSetItem.Volumes;
            }
            else
            {
                encoderData = new InputEncoderData[2];
                k1Volumes = new ARCVolume[2];
                // Only mute, room-combine, preset, select and page-station items fill the two
                // knobs; any other type leaves them null.
                if (swkMenu.MenuItem.MenuType == ModARCMenuType.Mute || swkMenu.MenuItem.MenuType == ModARCMenuType.RoomCombine)
                {
                    ARCSWKMuteVolume swkmute = (ARCSWKMuteVolume)swkMenu.MenuItem;
                    k1Volumes[0] = swkmute.K1ConfigData.KnobA;
                    k1Volumes[1] = swkmute.K1ConfigData.KnobB;
                }
                else if (swkMenu.MenuItem.MenuType == ModARCMenuType.Preset)
                {
                    ARCSWKPresetVolume swkpreset = (ARCSWKPresetVolume)swkMenu.MenuItem;
                    k1Volumes[0] = swkpreset.K1ConfigData.KnobA;
                    k1Volumes[1] = swkpreset.K1ConfigData.KnobB;
                }
                else if (swkMenu.MenuItem.MenuType == ModARCMenuType.Select)
                {
                    ARCSWKSourceSelectVolume swkselect = (ARCSWKSourceSelectVolume)swkMenu.MenuItem;
                    k1Volumes[0] = swkselect.K1ConfigData.KnobA;
                    k1Volumes[1] = swkselect.K1ConfigData.KnobB;
                }
                else if (swkMenu.MenuItem.MenuType == ModARCMenuType.PageStation)
                {
                    ARCSWKPageStationVolume swkPageStation = (ARCSWKPageStationVolume)swkMenu.MenuItem;
                    k1Volumes[0] = swkPageStation.K1ConfigData.KnobA;
                    k1Volumes[1] = swkPageStation.K1ConfigData.KnobB;
                }
            }
            for (int i = 0; i < encoderData.Length; i++)
            {
                encoderData[i] = new InputEncoderData();
                ARCVolume arcVol = k1Volumes[i];
                // A knob is enabled only when its parameter has a positive controller number.
                encoderData[i].KnobEnabled = arcVol.ControlParameter.ControllerNumber > 0;
                encoderData[i].ControllerNumber = (ushort)arcVol.ControlParameter.ControllerNumber;
                encoderData[i].MaxValue = (ushort)arcVol.getHighLimitControlNetValue();
                encoderData[i].MinValue = (ushort)arcVol.getLowLimitControlNetValue();
                encoderData[i].Resolution = (ushort)arcVol.getK1CtrlNetIncrDelta();
                // Each encoder starts at its minimum value.
                encoderData[i].InitialValue = encoderData[i].MinValue;
            }

            // The native call receives the unit's RS-485 address, name, preferences and both
            // arrays with their lengths.
            int result = _downloadARCSWK(swkMenu.ARCAddress, swkMenu.ARCName,
                hwPrefData, buttonData, buttonData.Length,
                encoderData, encoderData.Length);

            // The native result code is returned unchanged for getModARCErrorString to translate.
            return result;

        }

        public int downloadARCSW4(ARCSW4Menu sw4Menu)
        {
            ModARCPrefData hwPrefData = new ModARCPrefData();
            // Preferences are copied from the menu before the button data is filled.
            setPrefsData(ref hwPrefData, sw4Menu.Preferences);

            //fill the SW4 data into the 4 buttons on the ArcSW4 device
            int numButtons = (1 + sw4Menu.ArcEx4eCount) * 4;
            // One base unit plus each expansion unit, four buttons each: two expansion units give
            // (1 + 2) * 4 = 12 entries.
            SW4ButtonData[] buttonData = new SW4ButtonData[numButtons];
            for (int i = 0; i < numButtons; i++)
            {
                buttonData[i] = new SW4ButtonData();
            }

            ARCMenuItemData menuItem = sw4Menu.MenuItem;

            // The filler writes four entries for each element of the item's expansion data array.
            fillSW4DownloadDataForArcK1eOrSW4e(sw4Menu.cType, menuItem, ref buttonData, ref hwPrefData);

            // The expansion count is sent along with the flattened button array.
            int result = _downloadARCSW4(sw4Menu.ArcEx4eCount, sw4Menu.ARCAddress, sw4Menu.ARCName,
                hwPrefData, buttonData, buttonData.Length);

            return result;

        }

        public int downloadARCMic(ARCMICMenu micMenu)
        {
            ModARCPrefData hwPrefData = new ModARCPrefData();
            setPrefsData(ref hwPrefData, micMenu.Preferences);

            //fill the SW4 data into the 4 buttons on the ArcSW4 device
            int numButtons = 5;
            // Five entries: 0 to 3 are filled by fillSW4DownloadData and entry 4 is the unit's own
            // extra button, filled below.
            SW4ButtonData[] buttonData = new SW4ButtonData[numButtons];
            for (int i = 0; i < numButtons; i++)
            {
                buttonData[i] = new SW4ButtonData();
            }
            fillSW4DownloadData(micMenu.MenuItem, ref buttonData, ref hwPrefData);

            bool bSourceSelectPTT = false;

            // Identifies the PTT form of source select, which takes the final branch below instead
            // of the mute branch.
            ARCMICSourceSelectPTT ptt = (micMenu.MenuItem as ARCMICSourceSelectPTT);
            if (ptt != null)
            {
                bSourceSelectPTT = true;
            }
            // Mic-mute items and non-PTT select items both configure button 4 as a mute.
            if (micMenu.MenuItem.MenuType == ModARCMenuType.MicMute || (micMenu.MenuItem.MenuType == ModARCMenuType.Select && !bSourceSelectPTT))
            {
                ARCMicMute arcEx4Mutes;
                if (micMenu.MenuItem.MenuType == ModARCMenuType.MicMute)
                {
                    ARCMICMuteMute arcMute = micMenu.MenuItem as ARCMICMuteMute;
                    // Mute items read the mic mute data; the select branch reads it from the
                    // mute-select item.
                    arcEx4Mutes = arcMute.MICMuteData;
                }
                else
                {
                    ARCMICSourceSelectMute arcSelect = micMenu.MenuItem as ARCMICSourceSelectMute;
                    arcEx4Mutes = arcSelect.MICMuteData;
                }
                //On mutes after deleting an existing mute, the controlNumber is zero
                // instead of HostControl.Max_Analog_Value,
                if (arcEx4Mutes.Parameter.ControllerNumber == 0)
                {
                    // A deleted mute's zero controller number is rewritten as Max_Analog_Value in
                    // the source data.
                    arcEx4Mutes.Parameter.ControllerNumber = HostControl.Max_Analog_Value;
                }
                buttonData[4].ControllerNumber = (ushort)arcEx4Mutes.Parameter.ControllerNumber;
                // Inversion swaps the values and uses a red LED, as for the other mute buttons.
                if (arcEx4Mutes.Invert)
                {
                    buttonData[4].LedColor = (ushort)enumArcLedColor.Red;
                    buttonData[4].MaxValue = 0;
                    buttonData[4].MinValue = HostControl.Max_Analog_Value;
                }
                else
                {
                    buttonData[4].LedColor = (ushort)enumArcLedColor.Green;
                    buttonData[4].MaxValue = HostControl.Max_Analog_Value;
                    buttonData[4].MinValue = 0;
                }
                buttonData[4].bMomentary = arcEx4Mutes.Momentary;
                buttonData[4].bSwitchInitOn = false;
                buttonData[4].bPresetMode = false;
                buttonData[4].bResendOnPresets = false;
            }
            else if (micMenu.MenuItem.MenuType == ModARCMenuType.MicPreset)
            {
                ARCMicPresetPreset arcPreset = micMenu.MenuItem as ARCMicPresetPreset;
                ARCMicPreset arcEx4Preset = arcPreset.MicPresetData;
                // Button 4 follows the same preset rules as the other buttons, with a single on
                // and off preset.
                if (arcEx4Preset.EnableOffPresets)
                {
                    if (arcEx4Preset.OnPreset.IsSet || arcEx4Preset.OffPreset.IsSet)
                    {
                        buttonData[4].ControllerNumber = 0;
                    }
                    else
                    {
                        buttonData[4].ControllerNumber = HostControl.Max_Analog_Value;
                    }
                }
                else if (arcEx4Preset.OnPreset.IsSet)
                {
                    buttonData[4].ControllerNumber = 0;
                }
                else
                {
                    buttonData[4].ControllerNumber = HostControl.Max_Analog_Value;
                }

                if (arcEx4Preset.OnPreset.IsSet)
                {
                    buttonData[4].MaxValue = (ushort)arcEx4Preset.OnPreset.Number;
                }
                if (arcEx4Preset.EnableOffPresets)
                {
                    if (arcEx4Preset.OffPreset.IsSet)
                    {
                        buttonData[4].MinValue = (ushort)arcEx4Preset.OffPreset.Number;
                    }
                }
                // Momentary unless off presets are enabled.
                buttonData[4].bMomentary = !arcEx4Preset.EnableOffPresets;
                buttonData[4].bSwitchInitOn = false;
                buttonData[4].bPresetMode = true;
                buttonData[4].bResendOnPresets = false;

            }
            else//select
            {
                // Every other case, including PTT items, makes button 4 drive the page-station
                // controller with a red LED and a full 0..Max_Analog_Value range.
                buttonData[4].ControllerNumber = (ushort)micMenu.getPageStationControllerNumber();
                buttonData[4].MaxValue = HostControl.Max_Analog_Value;
                buttonData[4].MinValue = 0;
                buttonData[4].bMomentary = false;
                buttonData[4].bSwitchInitOn = false;
                buttonData[4].bPresetMode = false;
                buttonData[4].bResendOnPresets = false;
                buttonData[4].LedColor = (ushort)enumArcLedColor.Red;
            }
            // The native result is returned unchanged.
            int result = _downloadARCMic(micMenu.ARCAddress, micMenu.ARCName,
                hwPrefData, buttonData, buttonData.Length);

            return result;

        }

        public int downloadARCK1(ARCK1Menu k1Menu)
        {
            ModARCPrefData hwPrefData = new ModARCPrefData();
            // Preferences are copied before buttons and encoders are prepared.
            setPrefsData(ref hwPrefData, k1Menu.Preferences);

            //fill the SW4 data into the 4 buttons on the ExpansionARC device
            int numButtons = k1Menu.ArcEx4eCount * 4;
            SW4ButtonData[] buttonData = new SW4ButtonData[numButtons];
            for (int i = 0; i < numButtons; i++)
            {
                buttonData[i] = new SW4ButtonData();
            }

            ARCMenuItemData menuItem = k1Menu.MenuItem;

            // Fills four entries per expansion element, the same helper used by the SW4 download.
            fillSW4DownloadDataForArcK1eOrSW4e(k1Menu.cType, menuItem, ref buttonData, ref hwPrefData);

            // fill the press and twist encoder state

            InputEncoderData[] encoderData;
            ARCVolume[] k1Volumes;
            // Running index into k1Volumes across all expansion units.
            int setIndex = 0;
            if (k1Menu.MenuItem.MenuType == ModARCMenuType.Select_Set)
            {
                // Eight encoders per expansion unit: two expansion units give 16 encoders.
                encoderData = new InputEncoderData[k1Menu.ArcEx4eCount * 8];
                k1Volumes = new ARCVolume[k1Menu.ArcEx4eCount * 8];
                ArcK1eSelectSetVolume selectSetItem = k1Menu.MenuItem as ArcK1eSelectSetVolume;
                // Each configuration adds knob A then knob B, so the array is exactly filled only
                // when every expansion unit supplies four configurations.
                foreach (ARCSWKSelectSet arcEx4eData in selectSetItem.ArcEx4eDataArray)
                {
                    ARCK1Configuration[] k1Configs = arcEx4eData.K1ConfigData;
                    for (int j = 0; j < k1Configs.Length; j++)
                    {
                        k1Volumes[setIndex++] = k1Configs[j].KnobA;
                        k1Volumes[setIndex++] = k1Configs[j].KnobB;
                    }
                }
                
            }
            else
            {
                // Non-select-set items use two encoders taken from the item's knobs A and B.
                encoderData = new InputEncoderData[2];
                k1Volumes = new ARCVolume[2];
                if (k1Menu.MenuItem.MenuType == ModARCMenuType.Mute)
                {

                    ArcK1eMuteVolume swkmute = (ArcK1eMuteVolume)k1Menu.MenuItem;
                    k1Volumes[0] = swkmute.K1ConfigData.KnobA;
                    k1Volumes[1] = swkmute.K1ConfigData.KnobB;
                }
                else if (k1Menu.MenuItem.MenuType == ModARCMenuType.Preset)
                {
                    ArcK1ePresetVolume swkpreset = (ArcK1ePresetVolume)k1Menu.MenuItem;
                    k1Volumes[0] = swkpreset.K1ConfigData.KnobA;
                    k1Volumes[1] = swkpreset.K1ConfigData.KnobB;
                }
                else if (k1Menu.MenuItem.MenuType == ModARCMenuType.Select)
                {
                    ArcK1eSourceSelectVolume swkselect = (ArcK1eSourceSelectVolume)k1Menu.MenuItem;
                    k1Volumes[0] = swkselect.K1ConfigData.KnobA;
                    k1Volumes[1] = swkselect.K1ConfigData.KnobB;
                }
                else if (k1Menu.MenuItem.MenuType == ModARCMenuType.PageStation)
                {
                    ArcK1ePageStationVolume swkPageStation = (ArcK1ePageStationVolume)k1Menu.MenuItem;
                    k1Volumes[0] = swkPageStation.K1ConfigData.KnobA;
                    k1Volumes[1] = swkPageStation.K1ConfigData.KnobB;
                }
                else if (k1Menu.MenuItem.MenuType == ModARCMenuType.Configuration)
                {
                    // Configuration items take their knobs from the menu's own Configuration
                    // rather than from the item.
                    k1Volumes[0] = k1Menu.Configuration.KnobA;
                    k1Volumes[1] = k1Menu.Configuration.KnobB;                
                }
            }
            for (int i = 0; i < encoderData.Length; i++)
            {
                encoderData[i] = new InputEncoderData();
                ARCVolume arcVol = k1Volumes[i];
                // A knob is enabled only when its parameter has a positive controller number.
                encoderData[i].KnobEnabled = arcVol.ControlParameter.ControllerNumber > 0;
                encoderData[i].ControllerNumber = (ushort)arcVol.ControlParameter.ControllerNumber;
                encoderData[i].MaxValue = (ushort)arcVol.getHighLimitControlNetValue();
                encoderData[i].MinValue = (ushort)arcVol.getLowLimitControlNetValue();
                encoderData[i].Resolution = (ushort)arcVol.getK1CtrlNetIncrDelta();
                // Each encoder starts at its minimum value.
                encoderData[i].InitialValue = encoderData[i].MinValue;
            }

            // The expansion count is sent with the flattened button and encoder arrays.
            int result = _downloadARCK1(k1Menu.ArcEx4eCount, k1Menu.ARCAddress, k1Menu.ARCName,
                hwPrefData, buttonData, buttonData.Length,
                encoderData, encoderData.Length);

            return result;
        }

        private void setPrefsData(ref ModARCPrefData hwPrefs, ARCPreferences swPrefs)
        {
            // Only these five flags are copied; the button mode is set separately by the fill
            // helpers.
            hwPrefs.bTimeout = swPrefs.AutoDim;
            hwPrefs.swLocking = swPrefs.EnableSoftwareLocking;
            hwPrefs.swStartupLocking = swPrefs.SoftwareLockedOnPower;
            hwPrefs.hwLocking = swPrefs.EnableHardwareLocking;
            hwPrefs.hwPinLocking = swPrefs.LockedOnLockoutPinsOpen;
        }

        #endregion

        #region ARC2 specific
        private int downloadARC2()
        {
            // Downloads whatever ARC2 structure was last built on the native side, to the unit
            // stored by connectToUnit.
            return _downloadARC2(m_IPAddress);
        }
        public int upgradeARC(int rs485Address, string upgradeFile, bool bARC2)
        {
            // Passes the result code through for getARC2UpgradeErrorString to translate.
            return _upgradeARC(rs485Address, upgradeFile, bARC2);
        }

        public bool isARC2Complete(ARC2Menu arc2Device)
        {
            // An empty menu list counts as complete; any item without a control parameter makes
            // the device incomplete.
            bool retVal = true;
            foreach (ARC2MenuItemData menuItem in arc2Device.menuItems)
            {
                if (menuItem.controlParam == null)
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        private void setARC2Structure(ARC2Menu arc2Device)
        {
            // Starts a new ARC2 structure on the native side; ArcWeb devices take the UTF-8 name
            // path.
            createARC2Device(arc2Device.ARCName, arc2Device.rs485Address, arc2Device.cType == eControllerType.arcWeb);
            foreach (ARC2MenuItemData menuItem in arc2Device.menuItems)
            {
                // Items without a control parameter are skipped silently.
                if (menuItem.controlParam != null)
                {
                    switch (menuItem.menuType)
                    {
                        // Mute, open-collector, noise-generator and room-combine items share the
                        // mute menu builder.
                        case ARCMenuType.Mute:
                        case ARCMenuType.OpenCollector:
                        case ARCMenuType.NoiseGenerator:
                        case ARCMenuType.RoomCombine:
                            addARC2MenuMute(menuItem);
                            break;
                        case ARCMenuType.Preset:
                            addARC2PresetMenu(menuItem);
                            break;
                        case ARCMenuType.Select:
                            addARC2MenuSelect(menuItem);
                            break;
                        case ARCMenuType.Volume:
                            // Continuous volumes use the range builder; all other volume types use
                            // the enumerated builder.
                            if (menuItem.volumeData.type == eARC2VolumeType.ContinuousStyle)
                            {
                                addARC2MenuContinuousVolume(menuItem);
                            }
                            else
                            {
                                addARC2MenuEnumeratedVolume(menuItem);
                            }
                            break;
                    }

                }
            }
            ARC2Preferences myMenuPrefs = arc2Device.menuPrefs;
            // Preferences are added after every menu item; brightness values are cast to byte.
            setARC2Preferences((byte)myMenuPrefs.menuBrightness, myMenuPrefs.clickOnceToReactivate, (byte)myMenuPrefs.inactiveBrightness,
                myMenuPrefs.inactiveLong, myMenuPrefs.revertToFirstMenu, myMenuPrefs.idleMessage, arc2Device.arcWebEnabled);
        }

        public int downloadARC2(ARC2Menu arc2Device)
        {
            // The structure must be built on the native side before the private download sends it.
            setARC2Structure(arc2Device);
            return downloadARC2();
        }

        public bool downloadAllArcWebs(Controllers controllers)
        {
            // is it installed ?
            if (isArcWebInstalled() == false)
                return false;

            // Stays false when no ArcWeb controllers are present; the install check above is done
            // once for the whole batch.
            bool bRes = false;
            foreach (Controller controller in controllers)
            {
                if (controller.cType == eControllerType.arcWeb)
                {
                    ARC2Menu arcWeb = (ARC2Menu)controller;
                    // The per-device install check is skipped because it ran above.
                    bRes = downloadARCWeb(arcWeb, false);
                    // Stops at the first failed device, leaving later ArcWeb devices not
                    // downloaded.
                    if (bRes == false)
                        break;
                }
            }
            return bRes;
        }

        public bool downloadARCWeb(ARC2Menu arc2Device, bool checkForInstall)
        {
            bool retVal = false;

            if (checkForInstall)
            {
                if (isArcWebInstalled() == false)
                    return false;
            }

            // Builds the same native ARC2 structure as a normal download before it is saved as a
            // web file.
            setARC2Structure(arc2Device);

            // GetTempFileName creates the local file that the native save writes into.
            string localFile = System.IO.Path.GetTempFileName();
            bool bSaved = false;

            String userName = "";
            String password = "";
            int timeout = 0;

            // Credentials are sent only when security is enabled; otherwise empty strings are
            // passed.
            if (arc2Device.menuPrefs.EnableSecurity)
            {
                userName = arc2Device.menuPrefs.UserName;
                password = arc2Device.menuPrefs.Password;
            }
            // A timeout of 0 is sent unless auto-logoff is enabled.
            if (arc2Device.menuPrefs.EnableAutoLogoff)
            {
                timeout = arc2Device.menuPrefs.AutoLogoffTime;
            }

            // The native side writes the web configuration into the local file along with the
            // credentials and timeout.
            bSaved = _saveARCWeb(userName, password, timeout, localFile);

            if (bSaved == true)
            {
                string ipStr = ControlNetCom.formatIPAddressStr(getIPAddress());
                // The upload target is built from the device and the stored unit address.
                string ftpFile = arc2Device.getWebArcFtpUrl(ipStr);
                if (FtpControl.Upload(localFile, ftpFile, true, null, null))
                {
                    // The ArcWeb state for the device's RS-485 address is set only after a
                    // successful upload.
                    _setARCWebState(arc2Device.rs485Address, true);
                    retVal = true;
                }
            }

            if (retVal == false)
            {
                string message = "";
                System.Console.WriteLine(message);
                LogFile.writeLine(message);
            }

            return retVal;
        }

        public static string getModARCErrorString(int val, eARCType ctype)
        {
            // The cast keeps the numeric value, so an eARCType value is read as the
            // eControllerType with the same number.
            return getARC2ErrorString(val, (eControllerType)ctype);
        }

        public static string getARC2ErrorString(int val, eControllerType arcType)
        {
            // Unlisted codes return an empty string; some messages contain a {0} placeholder that
            // the caller fills, such as the device address.
            string retVal = "";
			string arcTypeStr = Controller.getControllerTypeString(arcType);
            switch (val)
            {
                // Two distinct codes share the same RS-485 network message.
                case (int)UNITWIZARDERRORS.NO_CAB_FILE_FOUND:
                case (int)UNITWIZARDERRORS.CAB_FILE_NOT_FOUND:
                    retVal = "No RS-485 network can be located to download to.";
                    break;
                case (int)UNITWIZARDERRORS.ARC2_NOT_PRESENT: //same as ARC
                    retVal = "An " + arcTypeStr + " could not be located at address {0}.";
                    break;
                case (int)UNITWIZARDERRORS.ARC2_ADDRESS_NOT_PRESENT: //same as modARC
                    retVal = arcTypeStr + " device with address {0} is not present to download to.";
                    break;
                case (int)UNITWIZARDERRORS.ARC2_FILE_EXCEEDS_MAX_STRINGS: //same as modARC
                    retVal = "Maximum number of ARC text items exceeded.  Try reducing the length of menu names or the number of enumerated menu items to correct this.";
                    break;
            }
            return retVal;
        }

        public static string getARCUpgradeErrorString(int val, eARCType ctype)
        {
            return getARC2UpgradeErrorString(val, (eControllerType)ctype);
        }

        public static string getARC2UpgradeErrorString(int val, eControllerType arcType)
        {
            // Unlisted codes return an empty string.
            string retVal = "";
            string arcTypeStr = Controller.getControllerTypeString(arcType);
            switch (val)
            {
                case (int)UNITWIZARDERRORS.UPGRADE_FILE_NOT_FOUND: //only for non-ARCWeb
                    retVal = "File could not be opened.";
                    break;
                case (int)UNITWIZARDERRORS.NO_CAB_FILE_FOUND: //only for non-ARCWeb
                    retVal = "No RS-485 network can be located to download to.";
                    break;
                case (int)UNITWIZARDERRORS.ARC2_NOT_PRESENT: //same as ARC
                    retVal = "An " + arcTypeStr + " could not be located at address {0}.";
                    break;
                case (int)UNITWIZARDERRORS.ARC2_ADDRESS_NOT_PRESENT:  //same as ARC
                    retVal = arcTypeStr + " device with address {0} is not present to download to.";
                    break;
                case (int)UNITWIZARDERRORS.GC_ERROR_HOST_MEMORY_CREATION_FAILURE: //same as ARC
                    retVal = "Failure to aquire memory buffer.";
                    break;
                case (int)UNITWIZARDERRORS.GC_ERROR_HOST_READ: //same as ARC
                    retVal = "File could not be read.";
                    break;
                case (int)UNITWIZARDERRORS.HOST_SEND_FAILURE: //same as ARC
                    retVal = "File could not be sent to unit.";
                    break;
                case (int)UNITWIZARDERRORS.UPGRADE_FAILED_ARC2_ADDRESS_NOT_PRESENT://ARC2
                    retVal = "Upgrade of " + arcTypeStr + " firmware failed.  ";
                    retVal += arcTypeStr + " device with RS-485 address #{0} is not present to upgrade.";
                    break;
                case (int)UNITWIZARDERRORS.UPGRADE_FAILED: //ARC
                    // This message is already formatted with the type name; the address messages
                    // keep a {0} placeholder for the caller.
                    retVal = string.Format("Upgrade of {0} firmware failed.", arcTypeStr);
                    break;
                case (int)UNITWIZARDERRORS.UPGRADE_FAILED_TIMEOUT: //ARC2
                    retVal = "Upgrade of " + arcTypeStr + " firmware failed.  ";
                    retVal += arcTypeStr + " device with RS-485 address #{0} timed-out while performing upgrade.";
                    break;
            }
            return retVal;
        }

        #endregion

        #region IDisposable Members

        public void cleanUp()
        {
            try
            {
                // Exceptions during native cleanup are ignored.
                _cleanUp();
            }
            catch (Exception)
            {
            	// ignore
            }
        }

        #endregion

        #region Front panel methods

        public bool getDeviceName(string sIPAddress, ref string deviceName)
        {
            bool returnVal = false;
            // Each call downloads the unit's registry file fresh over FTP; nothing is cached
            // between calls.
            MarsRegistryFile localMrf = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI(sIPAddress));
            if (localMrf.loadFromUnit(this))
            {
                // deviceName is changed only when the registry loads.
                deviceName = localMrf.UnitName;
                returnVal = true;
            }
            return returnVal;
        }

        public bool getFrontARCPortEnabled(string sIPAddress)
        {
            bool returnVal = false;
            MarsRegistryFile localMrf = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI(sIPAddress));
            if (localMrf.loadFromUnit(this))
            {
                // Returns false both when the load fails and when the port is disabled.
                returnVal = localMrf.FrontARCPortEnabled;
            }
            return returnVal;
        }

        public void setFrontARCPortEnabled(string sIPAddress, bool frontARCPortEnabled)
        {
            MarsRegistryFile localMrf = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI(sIPAddress));
            // Read-modify-write: the whole registry is loaded, one value changed and the file
            // saved back; nothing is written when the load fails, and the save result is not
            // checked.
            if (localMrf.loadFromUnit(this))
            {
                localMrf.FrontARCPortEnabled = frontARCPortEnabled;
                localMrf.saveToUnit(this);
            }
        }

        public bool getFrontPanelEnabled(string sIPAddress)
        {
            bool returnVal = false;
            MarsRegistryFile localMrf = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI(sIPAddress));
            if (localMrf.loadFromUnit(this))
            {
                // Returns false both when the load fails and when the panel is disabled.
                returnVal = localMrf.FrontPanelEnabled;
            }
            return returnVal;
        }

        public void setFrontPanelEnabled(string sIPAddress, bool frontPanelEnabled)
        {
            MarsRegistryFile localMrf = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI(sIPAddress));
            // Same read-modify-write as the ARC port setting.
            if (localMrf.loadFromUnit(this))
            {
                localMrf.FrontPanelEnabled = frontPanelEnabled;
                localMrf.saveToUnit(this);
            }
        }

        #endregion

        #region 722 specific
        public bool get722StereoMode(string sIPAddress)
        {
            // Defaults to "1", so a failed registry load reads as mono.
            string mode = "1";

            MarsRegistryFile localMrf = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI(sIPAddress));
            if (localMrf.loadFromUnit(this))
            {
                mode = localMrf.getValue("configuration id");
            }

            // Only the exact value "2" means stereo; any other value means mono.
            if (mode == "2")
            {
                return true; //stereo mode
            }
            else
            {
                return false;//mono mode
            }
        }
        public void set722OperationMode(bool isStereo, string sIPAddress)
        {
            MarsRegistryFile localMrf = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI(sIPAddress));
            if (localMrf.loadFromUnit(this))
            {
                // Stereo writes "2" and mono "1" under the same registry key that get722StereoMode
                // reads.
                string mode = "1";
                if (isStereo)
                {
                    mode = "2";
                }
                localMrf.setValue("configuration id", mode);
                localMrf.saveToUnit(this);
            }
        }
        #endregion

        #region FTP Methods

        /// <summary>
        /// Upgrades the selected Jupiter application modules
        /// </summary>
        /// <param name="jupApp">Selected application description to upgrade</param>
        /// <param name="ipStr">IP of Mars Device</param>
        public static void transferJupiterAppBits(JupiterAppDesc jupApp, string ipStr)
        {
            // Hold the current source and destination for each upload.
            string srcfile = "";
            string dstfile = "";

            AppFolders appFolders = new AppFolders();

            //Added some logging to see if we have problems with the dsp_backup file
            //for customers who already had 2.0 installed and performed the upgrade to version 2.25
            //are still having connction problems.  If we can't remove the file, let it be known in
            //the log file.  The most likely problem they are having is that their directory rights
            //are not qualifying them to be able to remove the dsp_backup_0.dat file.
            if(!FtpControl.RemoveFile(getRemoteMarsURI(ipStr, "flash_dsp_backup_0.dat")))
                LogFile.writeLine("Transfer Jupiter App: flash_dsp_backup_0.dat NOT REMOVED!");

            // Both backup files are removed before the transfer; a failed removal is only logged
            // and the transfer continues.
            if (!FtpControl.RemoveFile(getRemoteMarsURI(ipStr, "flash_dsp_backup_1.dat")))
                LogFile.writeLine("Transfer Jupiter App:  flash_dsp_backup_1.dat NOT REMOVED!");


            Dictionary<string, string> fileList;

            //dst
            Dictionary<string, string> remotePath = new Dictionary<string, string>();
            // Destinations are keyed by file name, and the source dictionary below uses the same
            // keys so each source finds its destination.
            remotePath.Add("config_control.dat", getRemoteMarsURI(ipStr, "config_control.dat"));
            remotePath.Add("config_flash.dat", getRemoteMarsURI(ipStr, "config_flash.dat"));
            remotePath.Add("static_preset.dat", getRemotePresetsURI(ipStr, "static_preset.dat"));
            remotePath.Add("static_event.dat", getRemotePresetsURI(ipStr, "static_event.dat"));

            //src
            string appFilesMonoPath = System.IO.Path.Combine(appFolders.getPath(MarsFolder.jupiterAppsData), jupApp.AppFolder);
            fileList = new Dictionary<string, string>();
            fileList.Add("config_control.dat", System.IO.Path.Combine(appFilesMonoPath, "config_control.dat"));
            fileList.Add("config_flash.dat", System.IO.Path.Combine(appFilesMonoPath, "config_flash.dat"));
            fileList.Add("static_preset.dat", System.IO.Path.Combine(appFilesMonoPath, "static_preset.dat"));
            fileList.Add("static_event.dat", System.IO.Path.Combine(appFilesMonoPath, "static_event.dat"));

            bool fileFound;
            bool bResult;
            // Each file is uploaded in turn; the fileFound flag guards a key with no destination
            // entry.
            foreach (KeyValuePair<string, string> pair in fileList)
            {
                fileFound = true;
                try
                { dstfile = remotePath[pair.Key]; srcfile = pair.Value; fileFound = true; }
                catch { fileFound = false; }
                if (fileFound)
                {
                    Console.WriteLine(srcfile);
                    Console.WriteLine(dstfile);
                    // Each source file goes to the matching remote path on the unit.
                    bResult = FtpControl.Upload(srcfile, dstfile, true, null, null);
                    // The first failed upload throws with the application name, leaving files
                    // already uploaded in place on the unit.
                    if (!bResult)
                        throw (new Exception(String.Format("Site file information missing for the '{0}' application", jupApp.AppName)));
                    Console.WriteLine(bResult);
                }
            }
        }

        /// <summary>
        /// Upgrades the selected site file
        /// </summary>
        /// <param name="Stereo">Selected mode of operation (mono/stereo) </param>
        /// <param name="ipStr">IP of Mars Device</param>
        /// <param name="fwVersion">Site file version</param>
        public static void transferSymnetSite(bool Stereo, string ipStr, string fwVersion)
        {
            string srcfile = "";
            string dstfile = "";

            // Resolves the local folders for site files, upgrade packages and temp space.
            AppFolders appFolders = new AppFolders();

            //Added some logging to see if we have problems with the dsp_backup file
            //for customers who already had 2.0 installed and performed the upgrade to version 2.25
            //are still having connction problems.  If we can't remove the file, let it be known in
            //the log file.  The most likely problem they are having is that their directory rights
            //are not qualifying them to be able to remove the dsp_backup_0.dat file.
            if (!FtpControl.RemoveFile(getRemoteMarsURI(ipStr, "flash_dsp_backup_0.dat")))
                LogFile.writeLine("Firmware Upgrade: flash_dsp_backup_0.dat NOT REMOVED!");

            // As in the app transfer, failed backup removals are only logged.
            if (!FtpControl.RemoveFile(getRemoteMarsURI(ipStr, "flash_dsp_backup_1.dat")))
                LogFile.writeLine("Firmware Upgrade:  flash_dsp_backup_1.dat NOT REMOVED!");

            Dictionary<string, string> fileList;

            //dst
            Dictionary<string, string> remotePath = new Dictionary<string, string>();
            remotePath.Add("config_control.dat", getRemoteMarsURI(ipStr, "config_control.dat"));
            remotePath.Add("config_flash.dat", getRemoteMarsURI(ipStr, "config_flash.dat"));
            // Site transfers add site_file.dat to the set of files uploaded by the application
            // transfer.
            remotePath.Add("site_file.dat", getRemoteMarsURI(ipStr, "site_file.dat"));
            remotePath.Add("static_preset.dat", getRemotePresetsURI(ipStr, "static_preset.dat"));
            remotePath.Add("static_event.dat", getRemotePresetsURI(ipStr, "static_event.dat"));

            //src
            string appFilesMonoPath;
            // Stereo and mono site files come from different local folders.
            if (Stereo)
                appFilesMonoPath = appFolders.getPath(MarsFolder.siteFilesStereo);
            else
                appFilesMonoPath = appFolders.getPath(MarsFolder.siteFilesMono);
            fileList = new Dictionary<string, string>();

            string monostereoFilePath = System.IO.Path.Combine(appFilesMonoPath, "config_control.dat");
            // When config_control.dat is missing from the chosen folder, the site files are
            // extracted from the matching upgrade package first.
            if (!System.IO.File.Exists(monostereoFilePath))
            {
                DeviceFileCabHandler handler = new DeviceFileCabHandler();
                // fwVersion must contain a '.', and the part after it must be numeric; otherwise
                // IndexOutOfRangeException or FormatException is thrown.
                string[] fwVersion_array = fwVersion.Split('.');
                int rev_val = int.Parse(fwVersion_array[1]);
                // The minor part is padded to three digits: a fwVersion of 2.5 gives V2.005 in the
                // package name.
                string cabFilePath = String.Format("Belvirix722_V{0}.{1:000}.cab", fwVersion_array[0], rev_val);
                if (handler.startExtraction(System.IO.Path.Combine(appFolders.getPath(MarsFolder.upgrade), cabFilePath), appFolders.getPath(MarsFolder.temp), (int)fileIndexType.fitMono))
                {
                    // Pumps the Windows message loop while waiting, so the UI keeps responding
                    // until extraction completes.
                    while (!handler.isCompleted())
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Moves the extracted files into their destination folders once extraction is
                    // done.
                    handler.moveFiles();
                }
                else
                {
                    // A package that cannot be opened for extraction stops the transfer with an
                    // exception.
                    throw (new Exception(String.Format("Site file information could not be transfered to your device")));
                }
            }
            fileList.Add("config_control.dat", System.IO.Path.Combine(appFilesMonoPath, "config_control.dat"));
            fileList.Add("config_flash.dat", System.IO.Path.Combine(appFilesMonoPath, "config_flash.dat"));
            fileList.Add("site_file.dat", System.IO.Path.Combine(appFilesMonoPath, "site_file.dat"));
            fileList.Add("static_preset.dat", System.IO.Path.Combine(appFilesMonoPath, "static_preset.dat"));
            fileList.Add("static_event.dat", System.IO.Path.Combine(appFilesMonoPath, "static_event.dat"));

            bool fileFound;
            bool bResult;
            foreach (KeyValuePair<string, string> pair in fileList)
            {
                fileFound = true;
                try { dstfile = remotePath[pair.Key]; srcfile = pair.Value; fileFound = true; }
                catch { fileFound = false; }
                if (fileFound)
                {
                    Console.WriteLine(srcfile);
                    Console.WriteLine(dstfile);
                    bResult = FtpControl.Upload(srcfile, dstfile, true, null, null);
                    // Any failed upload throws, leaving earlier files on the unit.
                    if (!bResult)
                        throw (new Exception(String.Format("Site file information could not be transfered to your device")));
                    Console.WriteLine(bResult);
                }
            }
        }
        /// <summary>
        /// Gets mars device application remote file path
        /// </summary>
        /// <param name="ipStr">IP Address of device</param>
        /// <param name="folder">Folder path on device</param>
        /// <param name="fileName">Name of file</param>
        /// <returns>File path on unit</returns>
        public static string getRemoteURI(string ipStr, string folder, string fileName)
        {
            folder = folder.Replace("\\", "/");
            if (folder.StartsWith("/"))
            {
                folder = folder.Substring(1, folder.Length - 1);
            }
            if (!folder.EndsWith("/"))
            {
                folder += "/";
            }
            return String.Format("ftp://{0}//{1}{2}", ipStr, folder, fileName);
        }

		public static string getRemoteBinURI(string ipStr, string fileName)
		{
			// The double slash after the host makes the path absolute on the unit rather than
			// relative to the FTP login folder.
			return String.Format("ftp://{0}//bin/{1}", ipStr, fileName);
		}

		public static string getRemoteMarsURI(string ipStr, string fileName)
		{
			// Folder used for configuration files and DSP backups in the transfers above.
			return String.Format("ftp://{0}//home/mars/{1}", ipStr, fileName);
		}

		public static string getRemotePresetsURI(string ipStr, string fileName)
		{
			// Folder used for static preset and event files.
			return String.Format("ftp://{0}//home/mars/presets/{1}", ipStr, fileName);
		}

		public static string getRemoteFWUpgradeURI(string ipStr, string fileName)
		{
			// Firmware folder on the unit.
			return String.Format("ftp://{0}//home/mars/firmware/{1}", ipStr, fileName);
		}

        public static string getRemoteBinFolderURI(string ipStr, string filename)
        {
            // Builds the same URI as getRemoteBinURI.
            return String.Format("ftp://{0}//bin/{1}", ipStr, filename);
        }

        public static string getRemoteArcWebServerFolderURI(string ipStr)
        {
            // The existence of this folder is what isArcWebInstalled checks.
            return String.Format("ftp://{0}//home/httpd/", ipStr);
        }

        public static string getUnitTestFolderURI(string ipStr)
        {
            // A fixed test folder under the web server directory.
            return String.Format("ftp://{0}//home/httpd/foobar/", ipStr);

        }

		public static string getRemoteArcWebServerHttpdURI(string ipStr, string fileName)
		{
            // Used to fetch the ArcWeb firmware manifest.
            return String.Format("ftp://{0}//home/httpd/{1}", ipStr, fileName);
		}
        #endregion

        #region Class members
        public const int NoError = 0;
        /// <summary>
        /// Power-on bit flags decoded in getPowerOnState; the designated preset number rides in the
        /// upper 16 bits.
        /// </summary>
        public const int DC_LOAD_CONFIG = 0x1;
        public const int DC_LAST_SAVED_STATE = 0x2;
        public const int DC_DESIGNATED_PRESET = 0x8;
        /// <summary>
        /// Negative native error codes.
        /// </summary>
        public const int GC_ERROR_NO_HOST = -1;
        public const int GC_ERROR_HOST_MEMORY_CREATION_FAILURE = -2;
        public const int GC_ERROR_HOST_COPY = -3;
        public const int GC_ERROR_HOST_READ = -4;
        /// <summary>
        /// Set by connectToUnit and used for logging, clock and ARC2 downloads; 0 until then.
        /// </summary>
        private uint m_IPAddress = 0;
        private uint m_IPAdapter = 0;
        /// <summary>
        /// Given to the constructor and used only by IsConnected.
        /// </summary>
        private int m_ConnTimeout;
        private int m_ConnRetries;

        /// <summary>
        /// The controller that getMuteAll and setMuteAll read and write.
        /// </summary>
        public const int MUTE_CONTROLLER_NUM = 9999;
        public const ushort MUTE_OFF = 0x0000;
        /// <summary>
        /// Full scale; getMuteAll treats only this exact value as muted.
        /// </summary>
        public const ushort MUTE_ON = 0xffff;

        /// <summary>
        /// Timeout passed to every stop-transaction and stop-registry call.
        /// </summary>
        public const int TRANSACTION_TIMEOUT = 3000;
        /// <summary>
        /// Preset number under which storeAnalogControlPreset saves the analog controllers.
        /// </summary>
        public const int ANALOG_CONTROL_PRESET = 1024;

        /// <summary>
        /// Buffer capacity for server string reads.
        /// </summary>
        public const int IP_STRING_VALUE_SIZE = 256;

        /// <summary>
        /// Full-scale analog level; the button builders also use it as the controller number for
        /// buttons that drive nothing.
        /// </summary>
        public const int Max_Analog_Value = 0xffff;
        public const int Min_Analog_Value = 0x0000;

        public const int FIR_MAX_TAPS = 1024;

		/// <summary>
		/// Inclusive range of virtual controller numbers.
		/// </summary>
		public const int VIRTUAL_CONTROLLER_NUM_START = 13000;
        public const int VIRTUAL_CONTROLLER_NUM_END = 14999;
		/// <summary>
		/// 0x3A98 is 15000, one past VIRTUAL_CONTROLLER_NUM_END.
		/// </summary>
		public const int EDITABLE_CONTROLLER_SET = 0x3A98;

        /// <summary>
        /// Bases for the page-station helper methods at the top of the class.
        /// </summary>
        public const int PAGE_PUSHTOTALK_BASE = 8101;
        public const int PAGE_ZONESELECT_BASE = 8151;
        public const int PAGE_ACTIVE_LED_BASE = 7191;

        /// <summary>
        /// Start and stop flags for transactions.
        /// </summary>
        public const int TRANSACTION_START = 1;
        public const int TRANSACTION_STOP = 0;

		[DllImport("HostControl.dll",CallingConvention = CallingConvention.StdCall, EntryPoint="_init@0")]
		static extern void _init();
		/// <summary>
		/// Called by cleanUp, with exceptions ignored.
		/// </summary>
		[DllImport("HostControl.dll",CallingConvention = CallingConvention.StdCall, EntryPoint="_cleanUp@0")]
		static extern void _cleanUp();

        /// <summary>
        /// A bool is marshalled as a 4-byte Win32 BOOL by default, giving 4 + 4 = 8 bytes.
        /// </summary>
        [DllImport("HostControl.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "_setARCWebState@8")]
        static extern bool _setARCWebState(int address, bool bState);

        [DllImport("HostControl.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "_saveARCWeb@16")]
        static extern bool _saveARCWeb(string userName, string passWord, int minutesTimeout, string arcWebFile);

		[DllImport("HostControl.dll",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="_downloadARC2@4")]
		static extern int _downloadARC2(uint ipAddress);

        [DllImport("HostControl.dll",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "_downloadARC2Demo@4")]
		static extern int _downloadARC2Demo(uint ipAddress);

		/// <summary>
		/// The debug message is sent as an ANSI string.
		/// </summary>
		[DllImport("HostControl.dll",EntryPoint="_sendDebugMsg@4", CallingConvention = CallingConvention.StdCall, CharSet=CharSet.Ansi)]
		static extern void _sendDebugMsg(string msg);

		/// <summary>
		/// The same entry point is bound twice: once for an ANSI string and once below for a raw
		/// byte array.
		/// </summary>
		[DllImport("HostControl.dll",EntryPoint="_createARC2@8",CallingConvention = CallingConvention.StdCall, CharSet=CharSet.Ansi)]
		static extern void _createARC2(string ARC2Name, int rs485Address);
		/// <summary>
		/// The byte-array form lets createARC2Device pass UTF-8 bytes with a terminating zero.
		/// </summary>
		[DllImport("HostControl.dll",EntryPoint="_createARC2@8",CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        static extern void _createARC2Bytes(byte[] ARC2Name, int rs485Address);
        //	//just continuous volume
		[DllImport("HostControl.dll",EntryPoint="_addARC2MenuContinuousVolume@32",CallingConvention = CallingConvention.StdCall, CharSet=CharSet.Ansi)]
		static extern int _addARC2MenuContinuousVolume(int controllerNum, string menuName, float maxDisplay, float minDisplay, int highLimit, int lowLimit, int resolution, bool bShowDBOff);
        [DllImport("HostControl.dll",EntryPoint="_addARC2MenuEnumerated@28",CallingConvention = CallingConvention.StdCall, CharSet=CharSet.Ansi)]
        static extern int _addARC2MenuEnumerated(int controllerNum, string menuName, string[] itemStrings, ushort[] itemValues, int numItems, bool menuWrap, bool buttonConfimation);

		/// <summary>
		/// Byte and bool arguments each still take 4 bytes on a stdcall stack, giving 7 * 4 = 28.
		/// </summary>
		[DllImport("HostControl.dll", EntryPoint = "_addARC2Preferences@28", CallingConvention = CallingConvention.StdCall, CharSet=CharSet.Ansi)]
		static extern int _addARC2Preferences(byte menuBrightness, bool clickOnce, byte inactiveBrightness, bool inactiveLong, bool revertFirstmenu, string idleMessage, bool enableARCWEB);

        /// <summary>
        /// Both the state and the preset are sent as plain integers.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_setPowerOnState@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setPowerOnState(int powerState, int nPreset);

        /// <summary>
        /// The configuration word returned here is decoded by getPowerOnState.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getPowerOnState@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getPowerOnState(ref int pConfigVal);

        /// <summary>
        /// Takes only the preset number.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_storeGlobalPreset@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _storeGlobalPreset(int nPreset);

        /// <summary>
        /// Returns the number of values written; writePreset needs at least 2.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_writePreset@12", CallingConvention = CallingConvention.StdCall)]
        static extern int _writePreset(int nPreset, ushort [] nControllerList, int nCount);
        /// <summary>
        /// The controller list limits which controllers are stored.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_storeZonePreset@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _storeZonePreset(int nPreset, int[] nControllerList, int nCount);

        /// <summary>
        /// Transaction 3 is used for controller sets.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_startTransaction@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _startTransaction(int nTransaction, int timeout);
        [DllImport("HostControl.dll", EntryPoint = "_stopTransaction@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _stopTransaction(int nTransaction, int timeout);

        /// <summary>
        /// The set count is the number of item ids, not the array length.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_addControllerSet@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _addControllerSet(int[] controllerSetData, int setCount);

        /// <summary>
        /// Removes all controller sets before new ones are added.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_clearControllerSets@0", CallingConvention = CallingConvention.StdCall)]
        static extern bool _clearControllerSets();


        /// <summary>
        /// The clock structure is passed by value: 24 bytes minus the 4-byte address leaves 20
        /// bytes for MarsDateTime.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_setClock@24", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setClock( uint ipAddress, MarsDateTime unitClock);
    

        /// <summary>
        /// Passed by reference, so only a 4-byte pointer crosses.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getClock@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getClock(ref MarsDateTime unitClock);


        #region Accessory Settings functions

        /// <summary>
        /// The native side fills the settings structure in place.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getRS232Settings@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getRS232Settings(ref MarsAccessorySettings pRS232Settings);

        /// <summary>
        /// Passed by reference even for writing.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_setRS232Settings@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setRS232Settings(ref MarsAccessorySettings pRS232Settings);

        /// <summary>
        /// Direct mute-all entry points used by setMuteAllOverride and getMuteAllOverride.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_setMuteAll@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setMuteAll(bool bMuteAll);
        /// <summary>
        /// The native side writes the mute flag through the reference.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getMuteAll@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getMuteAll(ref bool pMuteAll);


        #endregion

        #region Utility functions

        [DllImport("HostControl.dll", EntryPoint = "_connectToMars@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _connectToMars( uint ipAddress, uint adapterIP, int timeoutWAN);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_disconnectFromMars@0", CallingConvention = CallingConvention.StdCall)]
        static extern void _disconnectFromMars();
        /// <summary>
        /// Retry count and timeout come from the instance fields set in the constructor.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_areWeStillConnected@8", CallingConvention = CallingConvention.StdCall)]
		static extern bool _areWeStillConnected( int nRetryCount, int nTimeOut );

        /// <summary>
        /// Address, adapter and timeout in the same order as _connectToMars.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_flashUnit@12", CallingConvention = CallingConvention.StdCall)]
		static extern bool _flashUnit( uint ipAddress, uint ipAdapter, int timeoutWAN );

        /// <summary>
        /// Three references filled by the native side.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getFirmwareVersion@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getFirmwareVersion( ref int HardwareRevision, ref int MajorVersion, ref int MinorVersion );





        /// <summary>
        /// No length is passed, so the array's size is the only bound; getAllControllerValues
        /// enlarges small buffers before calling.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getControllerValues@4", CallingConvention = CallingConvention.StdCall)]
        static extern int _getControllerValues(ushort [] values);
        /// <summary>
        /// Also takes no length; getControllerValuesRange sizes small buffers from the range.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getControllerValuesRange@12", CallingConvention = CallingConvention.StdCall)]
        static extern int _getControllerValuesRange(ushort [] values, int startValue, int endValue);
        /// <summary>
        /// The count is in pairs, half the array length.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_setControllerValues@8", CallingConvention = CallingConvention.StdCall)]
        static extern int _setControllerValues(int[] values, int count);

        /// <summary>
        /// Binds the same entry point as the int-returning _initAddEvents below, but returns bool;
        /// downloadEvents uses the int form.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_initAddEvents@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool initAddEvents(int controlBlockCount);
        /// <summary>
        /// Takes an array of date structures and its count.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_addExpansionDates@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _addExpansionDates(RESTRICTED_DATE[] dateList, int listCount);
        /// <summary>
        /// The timer structure is passed by value: 12 bytes minus the int and the bool leaves 4
        /// bytes for TIMER_CONTROLLER.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_addEvent@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _addEvent(int presetNumber, TIMER_CONTROLLER eventInfo, bool IncludeDates);
        /// <summary>
        /// Finishes the event download begun with _initAddEvents.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_commitAddEvents@0", CallingConvention = CallingConvention.StdCall)]
        static extern bool _commitAddEvents();

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_rebootSystem@0", CallingConvention = CallingConvention.StdCall)]
        static extern bool _rebootSystem();
        /// <summary>
        /// Used by downloadEvents for an empty event list.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_clearEvents@0", CallingConvention = CallingConvention.StdCall)]
        static extern bool _clearEvents();

        #region Added from XP Test Program
        /// <summary>
        /// The int result is compared with nOk in downloadEvents.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_initAddEvents@4", CallingConvention = CallingConvention.StdCall)]
        static extern int _initAddEvents(int controlBlockCount);
        //The return value will a negative error value if the function fails.  
        //The 'values' array will store nContollerList.Length * 2 ushort values specifying 
        //the (Controller Number, Controller Value) pairs for each controller quired.  
        //Unknown controllers will be skipped over and ignored.
        [DllImport("HostControl.dll", EntryPoint = "_getControllerValuesFromList@16", CallingConvention = CallingConvention.StdCall)]
        static extern int _getControllerValuesFromList(int[] nContollerList, int nControllerCount, ushort[] nData, int nDataCount);

        //Fills the nData array with the (controller # | value) pairs contained in the
        //preset indicated by nPreset.  Return value is the number of entries added
        //to the array.  Must be bounds checked.
        [DllImport("HostControl.dll", EntryPoint = "_getPresetValues@12", CallingConvention = CallingConvention.StdCall)]
        static extern int _getPresetValues(int nPreset, int[] nData, int arraySize);

        //Enable the given input as an analog input and set the minimum (LSB) and maximum (MSB) hardware pot positions.
        //Pot position values are 0x00 to 0xFF, so valid min & max positions are 0x0000-0x00FF & 0xFF00-0xFFFF
        //Returns the actual positions set into minPos & maxPos and a TRUE return.
        [DllImport("HostControl.dll", EntryPoint = "_setAnalogPotMaxPos@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setAnalogPotMaxPos(int nInput, ref int minPost, ref int maxPos);
        //set mini (lsb value) and max (msb value) pot positions
        [DllImport("HostControl.dll", EntryPoint = "_setAnalogPotMinPos@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setAnalogPotMinPos(int nInput, ref int minPost, ref int maxPos);

        //get mini (lsb value) and max (msb value) pot positions
        [DllImport("HostControl.dll", EntryPoint = "_getAnalogPotMinMaxPos@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getAnalogPotMinMaxPos(int nInput, ref int /*min*/minPost, ref int /*max*/ maxPos);

        //get current analog input value
        [DllImport("HostControl.dll", EntryPoint = "_getAnalogPotCurrentPos@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getAnalogPotCurrentPos(int nInput, ref int /*curr*/ currPos);

        //Used to redefine the hardware limit positions after being driven out of range.  Set min/max positions back to 0/0xffff
        [DllImport("HostControl.dll", EntryPoint = "_resetAnalogPotMinMaxPos@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _resetAnalogPotMinMaxPos(int nInput, int minPos, int maxPos);


        //Get the current minimum and maximum Level (range of continuous values the hardware pots can take) for the hardware pots.
        //valid range is 0x0000-0xffff 
        [DllImport("HostControl.dll", EntryPoint = "_getAnalogPotMinMaxLevel@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getAnalogPotMinMaxLevel(int nInput, ref int /*min*/minPost, ref int /*max*/ maxPos);
        //Set the minimum and maximum Level (range of continuous values the hardware pots can take) for the hardware pots.
        //valid range is 0x0000-0xffff 
        [DllImport("HostControl.dll", EntryPoint = "_setAnalogPotMinMaxLevel@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setAnalogPotMinMaxLevel(int nInput, int minPos, int maxPos);

        //Available port modes are: Disabled, Simple 10K, Basic 20K, Dual Sw, Dual R, Preset Trig & 10K Z 
        [DllImport("HostControl.dll", EntryPoint = "_setAnalogPortMode@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setAnalogPortMode(int nInput, int inputMode);
        //Available port modes are: Disabled, Simple 10K, Basic 20K, Dual Sw, Dual R, Preset Trig & 10K Z 
        [DllImport("HostControl.dll", EntryPoint = "_getAnalogPortMode@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getAnalogPortMode(int nInput, ref int inputMode);

        [DllImport("HostControl.dll", EntryPoint = "_upgradeARC@12", CallingConvention = CallingConvention.StdCall)]
        static extern int _upgradeARC(int rs485Address, string upgradeFile, bool bARC2);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_clearAllPresets@0", CallingConvention = CallingConvention.StdCall)]
        static extern bool _clearAllPresets();

        //Call startPresetTransaction() to begin downloading a preset to the unit.  
        //Create a list of controllers (ControllerList) and pass it to writePreset repeatedly.  
        //Once all desired controller writes have been made, call stopPresetTransaction().
        [DllImport("HostControl.dll", EntryPoint = "_startPresetTransaction@0", CallingConvention = CallingConvention.StdCall)]
        static extern bool _startPresetTransaction();
        /// <summary>
        /// Timeout closes the preset transaction.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_stopPresetTransaction@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _stopPresetTransaction(int timeout);
        /// <summary>
        /// Paired with _stopWriteRegistry.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_startWriteRegistry@0", CallingConvention = CallingConvention.StdCall)]
        static extern bool _startWriteRegistry();
        /// <summary>
        /// Closes the registry write with a timeout.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_stopWriteRegistry@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _stopWriteRegistry(int timeout);
        /// <summary>
        /// getLastRecalledDynamicPreset swallows any exception from this call.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getLastRecalledDynamicPreset@0", CallingConvention = CallingConvention.StdCall)]
        static extern int _getLastRecalledDynamicPreset();



        /// <summary>
        /// loadConfig always passes true.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_loadConfig@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _loadConfig(bool bLoadPre);
        /// <summary>
        /// Used by setAnalogSwitchContactClosure.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_setAnalogControlMinMaxLevel@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setAnalogControlMinMaxLevel(int nInput, int minPost, int maxPos);
        [DllImport("HostControl.dll", EntryPoint = "_setAnalogPresetTrigger@24", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setAnalogPresetTrigger(int nInput, int presetNum, int slotNum, int minLevel, int maxLevel, int type);
        /// <summary>
        /// Returns 0 on success and fills the revision structure.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getARCFirmwareVersion@12", CallingConvention = CallingConvention.StdCall)]
        static extern int _getARCFirmwareVersion(int nRS485Address, ref ARCDateRevision version, bool bARC2);

        /// <summary>
        /// Eight arguments, seven of them 4 bytes, leave 52 - 28 = 24 bytes for the preferences
        /// structure passed by value.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_downloadARCK1@52", CallingConvention = CallingConvention.StdCall)]
        static extern int _downloadARCK1(int arcEx4eCount, int nRS485Address, string arcName, ModARCPrefData prefs, SW4ButtonData[] buttonData, int buttonCount, InputEncoderData[] encoderData, int encoderCount);
        /// <summary>
        /// Six arguments: 44 - 20 = 24 bytes for the preferences, matching the K1 import.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_downloadARCSW4@44", CallingConvention = CallingConvention.StdCall)]
        static extern int _downloadARCSW4(int arcEx4eCount, int nRS485Address, string arcName, ModARCPrefData prefs, SW4ButtonData[] buttonData, int buttonCount);
        /// <summary>
        /// Seven arguments: 48 - 24 = 24 bytes for the preferences.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_downloadARCSWK@48", CallingConvention = CallingConvention.StdCall)]
        static extern int _downloadARCSWK(int nRS485Address, string arcName, ModARCPrefData prefs, SW4ButtonData[] buttonData, int buttonCount, InputEncoderData[] encoderData, int encoderCount);
        /// <summary>
        /// Five arguments: 40 - 16 = 24 bytes for the preferences.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_downloadARCMic@40", CallingConvention = CallingConvention.StdCall)]
        static extern int _downloadARCMic(int nRS485Address, string arcName, ModARCPrefData prefs, SW4ButtonData[] buttonData, int buttonCount);

        [DllImport("HostControl.dll", EntryPoint = "_setServerString@16", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setServerString( string key, string value, bool bVol, bool b485);

        /// <summary>
        /// The StringBuilder is marshalled as an ANSI buffer the native side writes into, limited
        /// by its capacity.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getServerString@8", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        static extern bool _getServerString(string key, [MarshalAs(UnmanagedType.LPStr)]StringBuilder value);


        /// <summary>
        /// Passed by reference so the native side can fill the entry.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_getSecurityTable@8", CallingConvention = CallingConvention.StdCall)]
        static extern bool _getSecurityTable(ref SecurityEntry securityEntry, int securityLevel );
        /// <summary>
        /// The entry is passed by value: 56 bytes minus the 4-byte level leaves 52 bytes for
        /// SecurityEntry.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_setSecurityTable@56", CallingConvention = CallingConvention.StdCall)]
        static extern bool _setSecurityTable(SecurityEntry securityEntry, int securityLevel );
        /// <summary>
        /// Takes a single options integer.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_backupDSPState@4", CallingConvention = CallingConvention.StdCall)]
        static extern bool _backupDSPState(int options);

        /// <summary>
        /// The float array is filled in place and the tap count comes back through the reference.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_importFirFilterFile@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _importFirFilterFile(string path, float [] nCoeff, ref int nTaps);

        [DllImport("HostControl.dll", EntryPoint = "_downloadFirTable@12", CallingConvention = CallingConvention.StdCall)]
        static extern bool _downloadFirTable(int tableNumber, int numTaps, float [] nCoeff);

        /// <summary>
        /// Clears every table on the device.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_clearFirTables@0", CallingConvention = CallingConvention.StdCall)]
        static extern void _clearFirTables();

        /// <summary>
        /// downloadFirTables calls it after writing tables and ignores its result.
        /// </summary>
        [DllImport("HostControl.dll", EntryPoint = "_refreshFirTables@0", CallingConvention = CallingConvention.StdCall)]
        static extern bool _refreshFirTables();

        #endregion
        #endregion
        #endregion

    }
}
