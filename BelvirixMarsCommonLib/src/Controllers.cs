using System;
using System.Collections;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// The external controllers of a site (ARC panels, pots, switches, logic outputs ...), and the
    /// list of controller types the controller wizard offers (Controllers.xml). XmlInclude lets
    /// XmlSerializer write and read the derived controller types stored here.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ARC2Menu))]
    [XmlInclude(typeof(ARCK1Menu))]
    [XmlInclude(typeof(ARCMICMenu))]
    [XmlInclude(typeof(ARCSW4Menu))]
    [XmlInclude(typeof(ARCSWKMenu))]
    [XmlInclude(typeof(AnalogPotData))]
    [XmlInclude(typeof(AnalogRC4Data))]
    [XmlInclude(typeof(AnalogSwitchData))]
    [XmlInclude(typeof(AnalogOpenCollectorData))]
    public class Controllers : ICollection
    {
        public string CollectionName = "";
        private ArrayList controllerArray = new ArrayList();

        public Controllers()
        {
        }

        public Controller this[int index]
        {
            get { return (Controller)controllerArray[index]; }
        }

        #region ICollection Members

        public void CopyTo(Array a, int index)
        {
            controllerArray.CopyTo(a, index);
        }

        public int Count
        {
            get { return controllerArray.Count; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return controllerArray.GetEnumerator();
        }

        #endregion

        public void Add(Controller newController)
        {
            controllerArray.Add(newController);
        }

        /// <summary>
        /// Removes the first entry that is this same object; nothing happens when it is absent.
        /// </summary>
        public void Remove(Controller controller)
        {
            controllerArray.Remove(controller);
        }
    }
}
