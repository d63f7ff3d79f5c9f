using System.IO;
using System.IO.Compression;

namespace SDMisc
{
    /// <summary>Reads binary data files.</summary>
    public static class ToolsForBinaryFile
    {
        /// <summary>The gzip-compressed file at path, unpacked into memory and read from its start.</summary>
        public static MemoryStream LoadCompressed(string path)
        {
            MemoryStream result = new MemoryStream();
            using (FileStream file = File.OpenRead(path))
            using (GZipStream zip = new GZipStream(file, CompressionMode.Decompress))
                zip.CopyTo(result);
            result.Position = 0;
            return result;
        }
    }
}
