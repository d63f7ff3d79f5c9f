/*
 * Requests the arena room list with a ShowListArenaPvpArg under id 1129140477 and receives a
 * ShowListArenaPvpRes. The caller sets oArg on an instance from GetInstance, and Serialize writes
 * it. DeSerialize assigns oRes. Process then runs base.Process and
 * Process_RpcC2M_ShowArenaRoomList.OnReply in that order before pooling the instance. OnTimeout
 * hands over the argument and also pools the instance.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class RpcC2M_ShowArenaRoomList : MRpc
    {
        public TALNEVEX.ShowListArenaPvpArg oArg = new TALNEVEX.ShowListArenaPvpArg();
        /// <summary>
        /// Remains null until a reply is parsed, and is passed only through OnReply.
        /// </summary>
        public TALNEVEX.ShowListArenaPvpRes oRes = null;
        public RpcC2M_ShowArenaRoomList()
        {
        }
        public static RpcC2M_ShowArenaRoomList GetInstance()
        {
            var result = MProtocolPool.GetProtocolThreadNoCreate(1129140477u);
            if (result != null) return (RpcC2M_ShowArenaRoomList)result;
            return new RpcC2M_ShowArenaRoomList();
        }
        public override uint GetProtocolId()
        {
            return 1129140477u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            oArg.WriteTo(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            // Replaces oRes with the parsed reply; oArg keeps the request that was sent.
            oRes = TALNEVEX.ShowListArenaPvpRes.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2M_ShowArenaRoomList.OnReply(oArg, oRes);
            // Pooling happens after the handler returns, so the handler reads both messages before
            // the instance is given back.
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2M_ShowArenaRoomList.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
