/*
 * Wraps one controller description held as an XElement and exposes its child elements as typed
 * properties. Most readers catch any exception and return "" or 0, so a missing element, or an
 * object built without an element, gives empty values instead of throwing. Number and ToString do
 * throw. getZoneName and Channel build display text from the Group and Channel elements.
 * LinkedGroupRS485Controller reuses a base element but reports a number it was given and the
 * linked type Add.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System;

namespace Belvirix.Mars.CommonLib
{
    [Serializable]
    public class RS485Controller
    {
        /// <summary>
        /// contElement is null after the parameterless constructor, and then every guarded getter
        /// returns its fallback.
        /// </summary>
        private XElement contElement;
        private eControllerLinkedType contLinkedType;

        public RS485Controller()
        {
            
        }

        public RS485Controller(XElement elem)
        {
            contElement = elem;
            contLinkedType = eControllerLinkedType.None;

        }

        /// <summary>
        /// Returns "" when the element is missing, since Element then gives null and reading Value
        /// throws, or when contElement is null.
        /// </summary>
        public string getStrByTagName(string tagName)
        {
            try
            {
                return contElement.Element(tagName).Value;
            }
            catch
            {
                return "";
            }
        }

        public eControllerLinkedType ContLinkedType
        {
            get { return contLinkedType; }
            set { contLinkedType = value; }
        }

        /// <summary>
        /// Returns 0 for a missing or non-integer element, so it cannot be told apart from a real
        /// 0.
        /// </summary>
        public int getIntByTagName(string tagName)
        {
            try
            {
                return Int32.Parse(contElement.Element(tagName).Value);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Reads ARC/Min_Value with the invariant culture, so "-60.5" gives -60.5 whatever the
        /// locale. It gives 0 if either element is missing or unreadable, and MaxVolume works the
        /// same way.
        /// </summary>
        public float MinVolume
        {
            get
            {
                try
                {
                    return Single.Parse(contElement.Element("ARC").Element("Min_Value").Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    return 0;
                }
            }
        }

        public float MaxVolume
        {
            get
            {
                try
                {
                    return Single.Parse(contElement.Element("ARC").Element("Max_Value").Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Joins the module type and the Set element with a space, so module "M" and set "2" give
        /// "M 2". If both are missing, the result is a single space.
        /// </summary>
        public string SetTag
        {
            get
            {
                return String.Format("{0} {1}", ModuleType, getStrByTagName("Set"));
            }
        }

        /// <summary>
        /// This is true only when DisplayFormat matches that exact text, case included.
        /// </summary>
        public bool DisplayDbOffOnMin
        {
            get
            {
                bool result = (DisplayFormat == "dB (w/Off on Min)");
                return result;
            }
        }

        /// <summary>
        /// Starts from the module type and name, then adds a suffix from Group and Channel. Group
        /// "1/2" with Channel "Left" gives " (Channel 1)", and Group "A" with Channel "Left" gives
        /// " (Master-A)". A Master group with Left or Right adds nothing. If Group is missing,
        /// Channel is never read, both stay "", and the suffix is " (Master-)".
        /// </summary>
        public virtual string getZoneName()
        {
            string zName = ModuleType + " " + Name;
            string tmpChannel = "";
            string theGroup = "";
            try
            {
                theGroup = contElement.Element("Group").Value;
                tmpChannel = contElement.Element("Channel").Value;
            }
            catch
            {
            }
            if (theGroup == "Master")
            {
                if (tmpChannel == "Both")
                {
                    zName += " (Stereo Master)";
                }
                else if (tmpChannel == "")
                {
                    zName += " (Master)";
                }
            }
            else
            {
                if (tmpChannel == "Both")
                {
                    zName += String.Format(" (Stereo {0})", theGroup);
                }
                else if (tmpChannel == "Left" || tmpChannel == "Right")
                {
                    // A group of three or more characters, such as "1/2", is treated as a pair to
                    // split. A shorter group gets the Master- form.
                    if (theGroup.Length >= 3)
                    {
                        zName += String.Format(" (Channel {0})", Channel);
                    }
                    else
                    {
                        zName += String.Format(" (Master-{0})", theGroup);
                    }
                }
                else
                {
                    zName += String.Format(" (Master-{0})", theGroup);
                }
            }

            return zName;
        }

        /// <summary>
        /// Unlike the other readers this has no catch, so a missing or non-numeric
        /// External_Controller element throws.
        /// </summary>
        public virtual int Number
        {
            get
            {
                return Int32.Parse(contElement.Element("External_Controller").Value);
            }
        }

        public string Name
        {
            get
            {
                try
                {
                    return contElement.Element("Name").Value;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string Stage
        {
            get
            {
                try
                {
                    return contElement.Element("Stage").Value;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string Group
        {
            get
            {
                try
                {
                    return contElement.Element("Group").Value;
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// The Master group gives "Master". Otherwise the group is split on '/', Left takes the
        /// first part, Right the second, and any other channel gives "Master-" plus the group.
        /// Right on a group with no '/' throws inside the try and comes back as "".
        /// </summary>
        public string Channel
        {
            get
            {
                try
                {
                    string tmpChannel = contElement.Element("Channel").Value;
                    string theGroup = contElement.Element("Group").Value;
                    if (theGroup == "Master")
                    {
                        return "Master";
                    }

                    string[] splitter = theGroup.Split('/');
                    if (tmpChannel == "Left")
                    {
                        return splitter[0];
                    }
                    else if (tmpChannel == "Right")
                    {
                        return splitter[1];
                    }
                    else
                    {
                        return "Master-" + theGroup;
                    }
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// The slot is read from the Order element.
        /// </summary>
        public string Slot
        {
            get
            {
                try
                {
                    return contElement.Element("Order").Value;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string ModuleType
        {
            get
            {
                try
                {
                    return contElement.Element("Module").Value;
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// The parameter type is read from the Control element.
        /// </summary>
        public string ParameterType
        {
            get
            {
                try
                {
                    return contElement.Element("Control").Value;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string DisplayFormat
        {
            get
            {
                try
                {
                    return contElement.Element("ARC").Element("DisplayFormat").Value;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string ControlName
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// Formats as "Name - (Number)", so it throws whenever Number does.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} - ({1})", Name, Number);
        }
    }

    /// <summary>
    /// Keeps the base element for all text values but replaces the controller number.
    /// </summary>
    public class LinkedGroupRS485Controller : RS485Controller
    {
        List<RS485Controller> groupList;
        /// <summary>
        /// This value is returned by Number instead of the External_Controller element.
        /// </summary>
        private int fakeControllerNumber;

        public LinkedGroupRS485Controller(int contNumber, XElement baseElem)
            : base(baseElem)
        {
            fakeControllerNumber = contNumber;
            // This runs after the base constructor has set None, so the linked type ends up as
            // Add.
            ContLinkedType = eControllerLinkedType.Add;
        }

        public override string getZoneName()
        {
            string zName = base.getZoneName();
            
            return zName + "todo";
        }

        public override int Number
        {
            get
            {
                return fakeControllerNumber;
            }
        }
    }

}
