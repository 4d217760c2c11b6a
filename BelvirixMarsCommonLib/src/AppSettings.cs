/*
 * Exposes application settings as static properties, each of which reads or writes one string
 * value under a key below HKEY_CURRENT_USER through RegistryUtil. Booleans are stored as "1" or
 * "0", and numbers as their ToString text. Every getter passes a fallback string to the reader,
 * and numeric getters also return a fixed default when the text does not parse, so a missing or
 * corrupt value never surfaces as an exception. Setters write straight through, with no caching.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;


namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Summary description for AppSettings.
	/// wrap up access to the registry
	/// </summary>
	public class AppSettings
	{
		const string regPathRoot = "Software\\Belvirix\\Jupiter";
        const string regPathMisc = @"Software\Belvirix\Jupiter\Misc";
        const string regPathMainApp = @"Software\Belvirix\Jupiter\MainApp";
        const string regPathConnection = @"Software\Belvirix\Jupiter\Connection";
        const string regPathConfiguration = @"Software\Belvirix\Jupiter\Configuration";
		const string regPathStartup = @"Software\Belvirix\Jupiter\Startup";

		public AppSettings()
		{
		}

        /// <summary>
        /// Only the exact string "1" reads as true, and any other stored text reads as false; the
        /// fallback is "0".
        /// </summary>
        public static bool JupiterDontCheckReqVer
        {
            get
            {
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathMisc,
                    "JupiterDontCheckReqVer", "0");
                return (s == "1");
            }
            set
            {
                string sDontCheckReqVer = "0";
                if (value == true)
                    sDontCheckReqVer = "1";
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathMisc,
                    "JupiterDontCheckReqVer", sDontCheckReqVer);
            }
        }

        /// <summary>
        /// Unlike most flags here, the fallback is "1", so a value that was never written reads as
        /// true until it is set to false.
        /// </summary>
        public static bool FirstRun
        {
            get
            {
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathMisc,
                    "FirstRun", "1");
                return (s == "1");
            }
            set
            {
                string sFirstRun = "0";
                if (value == true)
                    sFirstRun = "1";
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathMisc,
                    "FirstRun", sFirstRun);
            }
        }

        /// <summary>
        /// This flag is stored under the Connection key, and its fallback of "1" makes it default
        /// to true.
        /// </summary>
        public static bool UseDeviceDirtyBit
        {
            get
            {
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConnection,
                    "UseDeviceDirtyBit", "1");
                return (s == "1");
            }
            set
            {
                string strVal = "0";
                if (value == true)
                    strVal = "1";
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathConnection,
                    "UseDeviceDirtyBit", strVal);
            }
        }

        /// <summary>
        /// The stored string is returned as is, with an empty string as the fallback.
        /// </summary>
        public static string LastFile
        {
            get
            {
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathMainApp,
                    "LastFile", "");
                return s;
            }
            set
            {
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathMainApp,
                    "LastFile", value);
            }
        }

        /// <summary>
        /// The point is stored as "x,y" text, for example "120,45".
        /// </summary>
        public static System.Drawing.Point MainWindowLocation
        {
            get
            {
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathMainApp,
                    "Location", "0,0");
                int x = 0;
                int y = 0;
                try
                {
                    // Text with no comma makes pos[1] throw, and non-numeric parts make int.Parse
                    // throw; either way the catch falls back to the point 0,0.
                    char[] comma = { ',' };
                    string[] pos = s.Split(comma);
                    x = int.Parse(pos[0]);
                    y = int.Parse(pos[1]);
                }
                catch
                {
                    x = 0;
                    y = 0;
                }

                System.Drawing.Point p = new System.Drawing.Point(x, y);
                return p;
            }
            set
            {
                // This writes the same "x,y" shape that the getter splits on.
                string s = String.Format("{0},{1}", value.X, value.Y);
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathMainApp,
                    "Location", s);
            }
        }

        /// <summary>
        /// Any parse failure, including a null string, is caught and gives the default of 3;
        /// negative numbers are not filtered out.
        /// </summary>
        public static int ConnRetries
        {
            get
            {
                int ret = 3;
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConnection,
                    "ConnRetries", "3");
                try
                {
                    ret = int.Parse(s);
                }
                catch
                {
                    ret = 3;
                }
                return ret;
            }
            set
            {
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathConnection,
                    "ConnRetries", value.ToString());
            }
        }

        /// <summary>
        /// Unparsable text gives 7500, the same number used as the fallback string.
        /// </summary>
        public static int DiscoveryRefreshWait
        {
            get
            {
                int ret = 7500;
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConnection,
                    "DiscoveryRefreshWait", "7500");
                try
                {
                    ret = int.Parse(s);
                }
                catch
                {
                    ret = 7500;
                }
                return ret;
            }
            set
            {
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathConnection,
                    "DiscoveryRefreshWait", value.ToString());
            }
        }


        /// <summary>
        /// Unparsable text gives 50, the same number used as the fallback string.
        /// </summary>
        public static int ConnTimeout
        {
            get
            {
                int ret = 50;
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConnection,
                    "ConnTimeout", "50");
                try
                {
                    ret = int.Parse(s);
                }
                catch
                {
                    ret = 50;
                }
                return ret;
            }
            set
            {
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathConnection,
                    "ConnTimeout", value.ToString());
            }
        }

        /// <summary>
        /// This returns the raw stored number, defaulting to 0, and applies no range check.
        /// </summary>
        public static int ConnType
        {
            get
            {
                int ret = 0;
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConnection,
                    "ConnType", "0");
                try
                {
                    ret = int.Parse(s);
                }
                catch
                {
                    ret = 0;
                }
                return ret;
            }
            set
            {
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathConnection,
                    "ConnType", value.ToString());
            }
        }

        /// <summary>
        /// This property is read-only, so the value can only be changed outside this class; it
        /// defaults to false.
        /// </summary>
        public static bool AddConnectionRoutes
        {
            get
            {
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConnection,
                    "AddConnectionRoutes", "0");
                return (s == "1");
            }
        }

        /// <summary>
        /// This flag is stored under the Configuration key as "DontShowWelcome", a name that
        /// differs from the property's.
        /// </summary>
        public static bool ConfigDontShowWelcome
        {
            get
            {
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConfiguration,
                    "DontShowWelcome", "0");
                return (s == "1");
            }
            set
            {
                string strConfigDontShowWelcome = "0";
                if (value == true)
                    strConfigDontShowWelcome = "1";
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathConfiguration,
                    "DontShowWelcome", strConfigDontShowWelcome);
            }
        }

        // from MainApp
        /* Sets what method is used to export FSP files to the V-Touch.  If it is 0 then we export
           the files to the network from here.  If it is 1 then we follow the old procedure where
           we tell the V-Touch to look for the files on its SD card.*/
        public static int OnlineMethod
        {
            get
            {
                int ret = 0;
                string strFSPMethod = RegistryUtil.ReadFromRegistry(
                    Registry.CurrentUser, regPathMainApp,
                    @"OnlineMethod", "0");
                try
                {
                    ret = int.Parse(strFSPMethod);
                }
                catch
                {
                    ret = 0;
                }

                // Any number other than 0 or 1 is forced to 0, so a stored value of 2 or -1 reads
                // as 0.
                if ((ret > 1) || (ret < 0))
                    ret = 0;

                return ret;
            }
            // The setter writes any integer unchecked; out-of-range values are corrected only when
            // read back.
            set
            {
                // set the local variable .. this is only set programmatically
                RegistryUtil.WriteToRegistry(
                    Registry.CurrentUser, regPathMainApp,
                    @"OnlineMethod", value.ToString());
            }
        }

        /// <summary>
        /// This flag is stored under the MainApp key and defaults to false.
        /// </summary>
        public static bool LogFile
        {
            get
            {
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathMainApp,
                    "LogFile", "0");
                return (s == "1");
            }
            set
            {
                string strVal = "0";
                if (value == true)
                    strVal = "1";
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathMainApp,
                    "LogFile", strVal);
            }
        }


        /// <summary>
        /// Unparsable text gives 35000, the same number used as the fallback string.
        /// </summary>
        public static int FTPTimeout
        {
            get
            {
                int ret = 35000;
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConnection,
                    "FTPTimeout", "35000");
                try
                {
                    ret = int.Parse(s);
                }
                catch
                {
                    ret = 35000;
                }
                return ret;
            }
            set
            {
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathConnection,
                    "FTPTimeout", value.ToString());
            }
        }

        /// <summary>
        /// This is stored under the Connection key; unparsable text gives 2.
        /// </summary>
        public static int FTPLibrary
        {
            get
            {
                int ret = 2;
                string s = RegistryUtil.ReadFromRegistry(Registry.CurrentUser, regPathConnection,
                    "FTPLibrary", "2");
                try
                {
                    ret = int.Parse(s);
                }
                catch
                {
                    ret = 2;
                }
                return ret;
            }
            set
            {
                RegistryUtil.WriteToRegistry(Registry.CurrentUser, regPathConnection,
                    "FTPLibrary", value.ToString());
            }
        }
	}
}
