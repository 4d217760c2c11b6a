using System;
using System.IO;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Reads and writes one object of type T as an XML file with XmlSerializer.
    /// </summary>
    public class ObjectXMLSerializer<T> where T : class
    {
        /// <summary>
        /// The object stored in the file at path. A missing or unreadable file throws.
        /// </summary>
        public static T Load(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return (T)serializer.Deserialize(fs);
            }
        }

        /// <summary>
        /// Writes serializableObject to the file at path, replacing the file if it exists.
        /// </summary>
        public static void Save(T serializableObject, string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                serializer.Serialize(writer, serializableObject);
            }
        }
    }
}
