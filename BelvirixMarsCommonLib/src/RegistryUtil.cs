using System;
using Microsoft.Win32;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// String values under a registry root (AppSettings keeps everything under
    /// HKEY_CURRENT_USER\Software\Belvirix\Jupiter). Mono keeps its registry in files, so this works
    /// off Windows too.
    /// </summary>
    public class RegistryUtil
    {
        /// <summary>
        /// Returns the value as text, or defaultValue when the key or the value is missing or
        /// cannot be read.
        /// </summary>
        public static string ReadFromRegistry(RegistryKey root, string subKey, string valueName, string defaultValue)
        {
            string retVal = defaultValue;
            try
            {
                using (RegistryKey key = root.OpenSubKey(subKey))
                {
                    if (key != null)
                    {
                        object value = key.GetValue(valueName);
                        if (value != null)
                            retVal = value.ToString();
                    }
                }
            }
            catch (Exception)
            {
                retVal = defaultValue;
            }
            return retVal;
        }

        /// <summary>
        /// Stores value as a string, creating the key when it does not exist. A write that fails
        /// is dropped.
        /// </summary>
        public static void WriteToRegistry(RegistryKey root, string subKey, string valueName, string value)
        {
            try
            {
                using (RegistryKey key = root.CreateSubKey(subKey))
                {
                    key.SetValue(valueName, value);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
