/*
 * XML-serializable pair of Presets collections. The XmlInclude attributes register Presets and
 * Preset with XmlSerializer.
 */
using System.Xml.Serialization;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
    [System.Xml.Serialization.XmlInclude(typeof(Belvirix.Mars.CommonLib.Presets))]
    [XmlInclude(typeof(Preset))] 
        public class TwoXPresets
    {

        public Presets presets;
        public Presets presets2;

        public TwoXPresets ()
        {
        }
    }
}
