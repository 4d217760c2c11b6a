/*
 * Fetches strings, images and icons from the assembly's embedded resource set, turning each enum
 * argument into its resource key through the StringValueAttribute on that enum field. init must
 * run before any lookup, because it creates the ResourceManager and the key cache that every
 * getter dereferences. Calls to init after the first return at once, since mbInit stays set.
 */
using System;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Drawing;

using System.Collections;

namespace Belvirix.Mars.CommonLib
{
    public static class ResourceMgr
    {
        private static System.Reflection.Assembly myAssembly;
        private static System.Resources.ResourceManager myManager;
        /// <summary>
        /// Maps each enum value to its StringValueAttribute, so reflection runs at most once per
        /// value that has the attribute.
        /// </summary>
        private static System.Collections.Hashtable _stringValues;
        private static bool mbInit;
        public static void init()
        {
            if (mbInit)
                return;
            
            // Base name of the embedded resource set that the manager reads from the executing
            // assembly.
            string jupName = "Belvirix.Mars.CommonLib.Jupiter";

            myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            myManager = new System.Resources.ResourceManager(jupName, myAssembly);
            _stringValues = new Hashtable();
            mbInit = true;
        }

        public static string getResString(ResourceStringName resName)
        {
            return myManager.GetString(ResourceMgr.GetStringValue(resName));
        }

        public static Image getResImage(ResourceImageName resName)
        {
            Image image;
            // This image is read from GenericResources, not from the Jupiter resource set.
            if (resName == ResourceImageName.EventLabelStrip)
            {
                image = GenericResources.EventColorLabels;
            }
            else
            {
                image = (Image)myManager.GetObject(ResourceMgr.GetStringValue(resName));
            }
            return image;
            
        }

        public static Icon getResIcon(ResourceIconName resName)
        {
            return (Icon)myManager.GetObject(GetStringValue(resName));
        }

        public static string getZoneMixNumber()
        {
            string zoneMixNumber = "760";
            return zoneMixNumber;

        }


        // used for returning the string values used for enums
        private static string GetStringValue(Enum value)
        {
            string output = null;
            Type type = value.GetType();

            // Enum values of different enum types stay distinct keys, since Enum equality compares
            // the type as well as the number.
            if (_stringValues.ContainsKey(value))
                output = (_stringValues[value] as StringValueAttribute).Value;
            else
            {
                System.Reflection.FieldInfo fi = type.GetField(value.ToString());
                StringValueAttribute[] attrs = fi.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];

                // With no attribute the result is null and nothing is cached, so the reflection
                // lookup repeats on the next call.
                if (attrs.Length > 0)
                {
                    _stringValues.Add(value, attrs[0]);
                    output = attrs[0].Value;
                }
            }
            return output;
        }
    }
}
