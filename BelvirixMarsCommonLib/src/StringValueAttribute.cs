/*
 * Attaches one fixed string to an enum field; ResourceMgr reads it as a resource key.
 */
using System;


namespace Belvirix.Mars.CommonLib
{
    public class StringValueAttribute : System.Attribute
    {
        private string _value;

        public StringValueAttribute(string value)
        {
            _value = value;
        }

        public string Value
        {
            get { return _value; }
        }
    }


}
