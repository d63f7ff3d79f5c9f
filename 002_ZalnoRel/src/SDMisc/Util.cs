using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace SDMisc
{
    /// <summary>Reads serialized config objects, written as XML by XmlSerializer, from files.</summary>
    public static class Util
    {
        public static T DeserializeFromPath<T>(string path)
        {
            using (FileStream stream = File.OpenRead(path))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        /// <summary>Also gives the file's last write time (UTC ticks) and the lower-case hex MD5 of its bytes.</summary>
        public static T DeserializeFromPath<T>(string path, out long time, out string md5)
        {
            byte[] bytes = File.ReadAllBytes(path);
            time = File.GetLastWriteTimeUtc(path).Ticks;
            using (MD5 hash = MD5.Create())
                md5 = BitConverter.ToString(hash.ComputeHash(bytes)).Replace("-", "").ToLowerInvariant();
            using (MemoryStream stream = new MemoryStream(bytes))
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }
    }
}
