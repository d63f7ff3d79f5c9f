using System.IO;
using System.Xml.Serialization;

namespace MEditor
{
    /// <summary>
    /// Reads and writes objects as xml files.
    /// </summary>
    public static class SerializeUtil
    {
        /// <summary>
        /// A file that is not there yet gives a new empty object.
        /// </summary>
        public static T DeserializeXml<T>(string path) where T : new()
        {
            if (!File.Exists(path))
            {
                return new T();
            }
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public static void SerializeXml<T>(string path, T obj)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, obj);
            }
        }
    }
}
