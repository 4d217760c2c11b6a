namespace Belvirix.Mars.CommonLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography;
	using System.Globalization;

	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct SecurityEntry
	{
		public ushort wData;
		public ushort wAccess;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
		public string name;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=16)]
		public string password;

		#region properties
		public bool SecurityEnabled
		{
			get { return ((wData & SecurityManager.SECURITY_ENABLED) == SecurityManager.SECURITY_ENABLED); }
			set
			{
				if (value)
				{
					// The guard is needed because += and -= carry into neighbouring bits if the
					// flag is already set or already clear.
					if ((wData & SecurityManager.SECURITY_ENABLED) != SecurityManager.SECURITY_ENABLED)
					{
						wData += SecurityManager.SECURITY_ENABLED;
					}
				}
				else
				{
					if ((wData & SecurityManager.SECURITY_ENABLED) == SecurityManager.SECURITY_ENABLED)
					{
						wData -= SecurityManager.SECURITY_ENABLED;
					}
				}
			} //end of att property setter: SecurityEnabled
		} //end of att property: SecurityEnabled

		public bool TimeoutEnabled
		{
			get { return ((wData & SecurityManager.TIMEOUT_ENABLED) == SecurityManager.TIMEOUT_ENABLED); }
			set
			{
				if (value)
				{
					if ((wData & SecurityManager.TIMEOUT_ENABLED) != SecurityManager.TIMEOUT_ENABLED)
					{
						wData += SecurityManager.TIMEOUT_ENABLED;
					}
				}
				else
				{
					if ((wData & SecurityManager.TIMEOUT_ENABLED) == SecurityManager.TIMEOUT_ENABLED)
					{
						wData -= SecurityManager.TIMEOUT_ENABLED;
					}
				}
			} //end of att property setter: TimeoutEnabled
		} //end of att property: TimeoutEnabled
		#endregion
	} //end of struct: SecurityEntry

	public class SecurityManager : ICloneable
	{
		public const int SECURITY_ENABLED			= 2;
		public const int TIMEOUT_ENABLED			= 4;
		public const int MAX_LEVELS					= 2;			// 2 levels: [0]=supervisor, [1]=tech

		private const int TIMEOUT_SPAN				= 3600000;		// 1 hour in millisec

		private SecurityEntry [] m_securityEntries	= null;
		private SiteData m_siteData					= null;
		private eSecurityLevels m_currentLevel		= eSecurityLevels.None;
		private int m_timeoutStart					= -1;

		#region constructors
		public SecurityManager()
		{
		} //end of att constructor: SecurityManager
		#endregion

		public void setHWSecurityData(SecurityEntry[] securityEntries, SiteData siteData)
		{
			bool enabled = false;

			// This must be read before m_securityEntries is replaced, because it compares the old
			// flag with the new one. It stays false on the first call.
			if (m_securityEntries != null && !SecurityEnabled && securityEntries[0].SecurityEnabled)
			{
				enabled = true;
			}

			// Only MAX_LEVELS entries are kept. CopyTo throws if the source array is longer, and a
			// shorter one leaves the remaining entries at their defaults.
			m_securityEntries = new SecurityEntry[MAX_LEVELS];		//no longdword securityEntries.Length
			securityEntries.CopyTo(m_securityEntries,0);

			// The MAC comparison ignores case.
			if ((m_siteData == null) || (m_siteData.macAddress.ToUpper() != siteData.macAddress.ToUpper()))
			{
				m_currentLevel = eSecurityLevels.None;			//new site so log out
			}
			else if (!SecurityEnabled)
			{
				m_currentLevel = eSecurityLevels.None;			//is not, log out
			}
			else if (enabled)
			{
				m_currentLevel = eSecurityLevels.Supervisor;	//do not log out, log in as supervisor
			}

			m_siteData = (SiteData)siteData.Clone();
		} //end of method

		#region properties
		public bool HWSecruityDataSet
		{
			get { return (!(m_securityEntries == null)); }
		}

		public bool LoggedIn
		{
			get { return (!(m_currentLevel == eSecurityLevels.None)); }
		}

		/// <summary>
		/// Only the supervisor entry's flag decides whether security is on. This throws before
		/// setHWSecurityData has been called.
		/// </summary>
		private bool SecurityEnabled
		{
			get { return m_securityEntries[0].SecurityEnabled; }
		}
		#endregion

		public bool isPasswordRequired(eSecurityAccess accessDesired)
		{
			// A single overlapping bit is enough to skip the password, unlike getLevelRequired,
			// which needs every bit.
			if (SecurityEnabled && ((accessDesired & getSecurityAccessFromLevel(m_currentLevel)) == 0))
			{
				return true;
			}
			else
			{
				return false;
			}
		} //end of method

		private eSecurityLevels getLevelRequired(eSecurityAccess accessDesired)
		{
			eSecurityLevels levelRequired = eSecurityLevels.None;

			// Technician is tried first so the lowest sufficient level wins, and all requested
			// bits must be covered. None is returned only when accessDesired has bits the
			// Supervisor mask lacks.
			if ((accessDesired & getSecurityAccessFromLevel(eSecurityLevels.Technician)) == accessDesired)
			{
				levelRequired = eSecurityLevels.Technician;
			}
			else if ((accessDesired & getSecurityAccessFromLevel(eSecurityLevels.Supervisor)) == accessDesired)
			{
				levelRequired = eSecurityLevels.Supervisor;
			}

			return levelRequired;
		} //end of method

		//return true if login is successful
		public bool loginUser(string password, eSecurityAccess accessDesired)
		{
			if (!HWSecruityDataSet)
			{
				return false;
			}

			eSecurityLevels requested = getLevelRequired(accessDesired);

			if (requested == eSecurityLevels.Supervisor)
			{
				if (password == m_securityEntries[(int)eSecurityLevels.Supervisor].password)
				{
					m_currentLevel = eSecurityLevels.Supervisor;
					resetTimeout();
					return true;
				}
			}
			else if (requested == eSecurityLevels.Technician)
			{
				if (password == m_securityEntries[(int)eSecurityLevels.Supervisor].password)
				{
					m_currentLevel = eSecurityLevels.Supervisor;		//supervisor passwrd is good for tech operations
					resetTimeout();
					return true;
				}
				else if (password == m_securityEntries[(int)eSecurityLevels.Technician].password)
				{
					m_currentLevel = eSecurityLevels.Technician;
					resetTimeout();
					return true;
				}
			}
			else if (requested == eSecurityLevels.None)		//doesn't need to, leave unlogged in if SecrutityEnabled
			{
				return true;
			}

			return false;
		} //end of method

		//return true if timeout occured
		public bool testForTimeout()
		{
			if (!HWSecruityDataSet)
			{
				return false;
			}

			// if we are not logged in do nothing
			if (m_currentLevel == eSecurityLevels.None)
			{
				return false;
			}

			// The level's numeric value is used as the index into m_securityEntries, so each
			// logged-in level must map to 0 or 1. Each level has its own timeout flag.
			bool timeoutEnabled = m_securityEntries[(int)m_currentLevel].TimeoutEnabled;

			if (timeoutEnabled)
			{
				// This only reports the timeout; the caller must call logoutUser. m_timeoutStart
				// is reset on every successful login.
				if ((System.Environment.TickCount - m_timeoutStart) >= TIMEOUT_SPAN)
				{
					return true;
				}
			}

			return false;
		} //end of method

		public void logoutUser()
		{
			m_currentLevel = eSecurityLevels.None;
		} //end of method

		public string ToolbarLabel
		{
			get
			{
				// "Disabled" is shown whenever nobody is logged in, even if security is enabled.
				string levelString = "Disabled";

				if (m_currentLevel == eSecurityLevels.Supervisor)
				{
					levelString = "Admin";
				}
				else if (m_currentLevel == eSecurityLevels.Technician)
				{
					levelString = "User";
				}

				return string.Format("Security: {0}", levelString);
			}
		} //end of method

		public void resetTimeout()
		{
			m_timeoutStart = System.Environment.TickCount;
		} //end of method

		//static access methods
		public static bool isAdminRequired(eSecurityAccess accessRequired)
		{
			eSecurityAccess techAccess = getSecurityAccessFromLevel(eSecurityLevels.Technician);

			if ((techAccess & accessRequired) == 0)		//if technician access is NOT allowed
			{
				return true;								//then admin access required
			}
			
			return false;
		} //end of method

		public static eSecurityAccess getSecurityAccessFromLevel(eSecurityLevels level)
		{
			if (level == eSecurityLevels.Supervisor)
			{
				return eSecurityAccess.All;
			}
			else if (level == eSecurityLevels.Technician)
			{
				return (eSecurityAccess.ActionRecallNr | eSecurityAccess.ActionRecallRp |
					eSecurityAccess.ActionStore | eSecurityAccess.ActionTestTones |
					eSecurityAccess.FeaturesHideGuest | eSecurityAccess.FeaturesHideResources |
					eSecurityAccess.FeaturesHideUserEntryFields | eSecurityAccess.FeaturesLockGuestLayouts |
					eSecurityAccess.FeaturesRenameResourceLabels | eSecurityAccess.PrefLanguage |
					eSecurityAccess.PrefTouchpanel);
			}

			return eSecurityAccess.None;
		} //end of method

		public static string generateCustomerPassword(string mac, string dateStr)
		{
			DateTime deviceDate = getDateTimeFromStr(dateStr);

			//caclulate for the shipping date, so the customer has 30 days from receipt of box full install
			DateTime date = deviceDate.AddDays(30);

			return generatePassword(mac, date);
		} //end of method

		public bool testTempPassword(string targetPwd, string deviceMac, DateTime deviceDate)
		{
			bool success = false;

			//30 days forward actually, test only as a precaution
			for (int i = 0; i <= 30; i++)
			{
				string testPwd = generatePassword(deviceMac, deviceDate.AddDays(i));

			if (targetPwd == testPwd)
			{
					m_currentLevel = eSecurityLevels.Supervisor;		//supervisor passwrd is good for tech operations
					resetTimeout();
					success = true;
					break;
				}
			}

			return success;
		} //end of method

		public static DateTime getDateTimeFromStr(string dateStr)
		{
			// The layout is MM?dd?yyyy: month at 0-1, day at 3-4, year at 6-9, with any separator.
			return new DateTime(int.Parse(dateStr.Substring(6,4)),
				int.Parse(dateStr.Substring(0,2)),
				int.Parse(dateStr.Substring(3,2)));
		} //end of method

		private static string stripHyphens(string strIn)
		{
			return strIn.Replace("-","");
		} //end of method

		private static byte[] getMACBytes(string macStr)
		{
			byte[] mac = new byte[6];
			string[] numbers = macStr.Split(':');
			// The input is colon-separated hex. More than six parts throws, and fewer leave the
			// rest zero.
			for (int i = 0; i < numbers.Length; i++)
			{
				mac[i] = byte.Parse(numbers[i], NumberStyles.HexNumber);
			}

			return mac;
		} //end of method

		private static string generatePassword(string mac, DateTime date)
		{
			byte[] MAB = getMACBytes(mac);
			byte[] testPwdPre = new byte[6];

			//create a random looking password, algorithm subject to change
			testPwdPre[0] = byte.Parse(date.Day.ToString());
			testPwdPre[1] = MAB[4];
			testPwdPre[2] = MAB[3];
			testPwdPre[3] = byte.Parse(date.Month.ToString());
			testPwdPre[4] = MAB[5];
			testPwdPre[5] = byte.Parse(date.Year.ToString().Substring(2,2));

			MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
			byte[] hash = provider.ComputeHash(testPwdPre);

			string testPwd = stripHyphens(BitConverter.ToString(hash));

			// 16 hash bytes give 32 hex characters once the hyphens are gone. Only 15 are kept,
			// which fits the 16-character ByValTStr password field with its terminator.
			return testPwd.Substring(0,15);
		} //end of method


		public static string getDefaultPassword(eSecurityLevels level)
		{
			if (level == eSecurityLevels.Supervisor)
			{
				return "<supervisor-default-password>";
			}
			else if (level == eSecurityLevels.Technician)
			{
				return "<technician-default-password>";
			}

			return "";
		} //end of method

		#region ICloneable Members

		/// <summary>
		/// Clone the current object
		/// </summary>
		public object Clone ()
		{
			// The copy shares m_securityEntries and m_siteData with this instance.
			return this.MemberwiseClone ();
		}
		#endregion
	} //end of att class: Security
} //end of namespace
