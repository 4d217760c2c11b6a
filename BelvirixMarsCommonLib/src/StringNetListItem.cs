/*
 * One key/value entry of the string list, with integer volatile and RS485 push flags.
 */
using System;
using System.Xml.Linq;

namespace Belvirix.Mars.CommonLib
{
    public class StringNetListItem
    {
        public StringNetListItem()
        {
        }

        /// <summary>
        /// Reads the Key, Value, Volatile and RS485Push child elements. A missing element throws
        /// NullReferenceException and a non-integer flag throws from Int32.Parse;
        /// StringNetListItems.createNewList catches either and skips that entry.
        /// </summary>
        public StringNetListItem(XElement elem)
        {
            Key = elem.Element("Key").Value;
            Value = elem.Element("Value").Value;
            IsVolatile = Int32.Parse(elem.Element("Volatile").Value);
            IsRS485Push = Int32.Parse(elem.Element("RS485Push").Value);
        }

        private string key;
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        private string value;
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        private int isVolatile;
        public int IsVolatile
        {
            get { return this.isVolatile; }
            set { this.isVolatile = value; }
        }

        private int isRS485Push;
        public int IsRS485Push
        {
            get { return this.isRS485Push; }
            set { this.isRS485Push = value; }
        }
    }
}
