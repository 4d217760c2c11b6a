/*
 * Holds a named controller number with an Include flag. It displays as its name, and cloning gives
 * an independent copy.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// a named controller number that can be included or left out
	/// </summary>
	[Serializable()]
	public class LinkedControlItem : ICloneable
	{
        #region Fields
        private string name;
        private int controllerNumber;
        private bool include;
        #endregion // Fields

        #region Constructors and Destructors
        public LinkedControlItem()
        {}

        /// <summary>
        /// Include is not set here, so it starts false.
        /// </summary>
        public LinkedControlItem(string name, int controllerNumber)
        {
            Name = name;
            ControlNumber = controllerNumber;
        }
        #endregion // Constructors and Destructors

        #region Properties
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int ControlNumber
        {
            get { return controllerNumber; }
            set { controllerNumber = value;}
        }

        public bool Include
        {
            get { return include; }
            set { include = value;}
        }
        #endregion // Properties

        #region Overrides
        /// <summary>
        /// List boxes show this text, so a null Name displays as an empty entry.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion // Overrides


        #region ICloneable Members

        /// <summary>
        /// The fields are a string and value types, so the memberwise copy shares no mutable state
        /// with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }

}
