using System.Collections.Generic;
using System.IO;
using System.Text;
using Ionic.Zlib;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// The bundle dependency table. File: the chars 'A','B','D' and 'T' (plain) or any other char
    /// (the rest zlib-compressed), then int32 count and per bundle: uint32 fullName, string assetPath
    /// (BinaryReader length-prefixed UTF-8), byte compositeType (ABExportType), int32 dependency
    /// count and that many uint32 fullNames. Dependencies are linked to their ABData after reading.
    /// </summary>
    public class ABDataHelper
    {
        private readonly Dictionary<uint, ABData> _datas = new Dictionary<uint, ABData>();

        public ABData GetABData(uint abName)
        {
            ABData data;
            return _datas.TryGetValue(abName, out data) ? data : null;
        }

        public void Read(Stream s, bool compress, bool debugMode)
        {
            byte[] head = new byte[4];
            if (s.Read(head, 0, 4) < 4) return;
            Stream body = compress ? new ZlibStream(s, CompressionMode.Decompress, true) : s;
            using (BinaryReader reader = new BinaryReader(body, Encoding.UTF8, true))
            {
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    ABData data = new ABData();
                    data.fullName = reader.ReadUInt32();
                    data.assetPath = reader.ReadString();
                    data.compositeType = (ABExportType)reader.ReadByte();
                    int depCount = reader.ReadInt32();
                    data.dependencies = new uint[depCount];
                    for (int d = 0; d < depCount; d++)
                    {
                        data.dependencies[d] = reader.ReadUInt32();
                    }
                    _datas[data.fullName] = data;
                    if (debugMode)
                    {
                        MDebug.singleton.AddLog(data.ToString());
                    }
                }
            }
            if (compress) body.Dispose();
            foreach (ABData data in _datas.Values)
            {
                data.dependList = new ABData[data.dependencies.Length];
                for (int d = 0; d < data.dependencies.Length; d++)
                {
                    if (!_datas.TryGetValue(data.dependencies[d], out data.dependList[d]))
                    {
                        MDebug.singleton.AddErrorLogF("bundle {0} depends on missing bundle {1}", data.fullName, data.dependencies[d]);
                    }
                }
            }
        }
    }
}
