using System.IO;

namespace ZalnoRel
{
    /// <summary>
    /// Frame head: int32 len (bytes after this field), uint32 type, uint32 flag (MProtocolHeadFlag bits),
    /// uint32 tag for rpc frames only; little-endian, the order MSocket's BitConverter reads len in on the client.
    /// </summary>
    public class MProtocolHead
    {
        public static readonly MProtocolHead SharedHead = new MProtocolHead();

        public int len;
        public uint type;
        public uint flag;
        public uint tagId;

        public bool IsRpc { get { return (flag & (uint)MProtocolHeadFlag.RPC_TYPE_FLAG) != 0; } }
        public bool IsPtc { get { return !IsRpc; } }
        public bool IsRpcNull { get { return (flag & (uint)MProtocolHeadFlag.RPC_TYPE_RPCNULL) != 0; } }
        public bool IsCompressed { get { return (flag & (uint)MProtocolHeadFlag.RPC_TYPE_COMPRESS) != 0; } }

        /// <summary>Head bytes counted from the start of the frame: 12 for a Ptc, 16 for an Rpc.</summary>
        public int Size { get { return IsRpc ? 16 : 12; } }

        public void Reset()
        {
            len = 0;
            type = 0;
            flag = 0;
            tagId = 0;
        }

        public void Deserialize(byte[] buffer, int start)
        {
            len = (int)read(buffer, start);
            type = read(buffer, start + 4);
            flag = read(buffer, start + 8);
            tagId = IsRpc && buffer.Length >= start + 16 ? read(buffer, start + 12) : 0;
        }

        /// <summary>Writes the head with len 0; EndInitSenderHead fills len in once the body is written.</summary>
        public void BeginInitSenderHead(Stream stream, uint protoType, uint headFlag, uint tag)
        {
            type = protoType;
            flag = headFlag;
            tagId = tag;
            write(stream, 0);
            write(stream, protoType);
            write(stream, headFlag);
            if (IsRpc)
            {
                write(stream, tag);
            }
        }

        public void EndInitSenderHead(Stream stream, long beginPos)
        {
            long endPos = stream.Position;
            len = (int)(endPos - beginPos - 4);
            stream.Position = beginPos;
            write(stream, (uint)len);
            stream.Position = endPos;
        }

        private static uint read(byte[] buffer, int pos)
        {
            return (uint)(buffer[pos] | buffer[pos + 1] << 8 | buffer[pos + 2] << 16 | buffer[pos + 3] << 24);
        }

        private static void write(Stream stream, uint value)
        {
            stream.WriteByte((byte)value);
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)(value >> 16));
            stream.WriteByte((byte)(value >> 24));
        }
    }
}
