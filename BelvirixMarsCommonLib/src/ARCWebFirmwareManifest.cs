/*
 * Describes a firmware manifest stored as XML, holding an ID plus major and minor version strings.
 * The static file name and package key are left out of serialization. getCabPath places the file
 * under home\httpd, and getAppVersion turns the two version parts into one float.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
	[Serializable]
	public class ArcWebFirmwareManifest
	{
		[XmlIgnore]
		public static string FileName = "ArcWebFirmwareManifest.xml";
		[XmlIgnore]
		public static string PackageKey = "{9CACA6D6-5AE5-49a0-8F24-A99E89AAD0BE}";

		public string ID;
        
		private string versionMajor;
		private string versionMinor;

		public ArcWebFirmwareManifest()
		{
		}

		public static string getCabPath()
		{
            return "home\\httpd\\" + FileName;
		}

		public string VersionMajor
		{
			set
			{
				versionMajor = value;
			}
			get
			{
				return versionMajor;
			}
		}
		public string VersionMinor
		{
			set
			{
				versionMinor = value;
			}
			get
			{
				return versionMinor;
			}
		}

		/// <summary>
		/// Joins the parts as "major.minor" and parses them with the invariant culture, allowing
		/// only a decimal point. "2" and "15" give 2.15. Because the result is a float, minor "5"
		/// and "50" give the same 2.5, and 2.10 compares lower than 2.9.
		/// </summary>
		public float getAppVersion()
		{
			string vStr = String.Format("{0}.{1}", VersionMajor, VersionMinor);
			float val = Single.Parse(vStr, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
			return val;
		}

	}
}
