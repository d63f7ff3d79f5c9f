/*
 * Sends an ActiveJoinArenaRoomArg request under id 1129171555 and handles the
 * ActiveJoinArenaRoomRes reply. Serialize writes oArg, and DeSerialize sets oRes. Process first
 * runs base.Process, then gives the argument and the reply to
 * Process_RpcC2M_ActiveJoinArenaRoom.OnReply and returns the instance to the pool. On timeout, the
 * handler gets only the argument.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class RpcC2M_ActiveJoinArenaRoom : MRpc
    {
        public TALNEVEX.ActiveJoinArenaRoomArg oArg = new TALNEVEX.ActiveJoinArenaRoomArg();
        public TALNEVEX.ActiveJoinArenaRoomRes oRes = null;
        public RpcC2M_ActiveJoinArenaRoom()
        {
        }
        public static RpcC2M_ActiveJoinArenaRoom GetInstance()
        {
            var result = MProtocolPool.GetProtocolThreadNoCreate(1129171555u);
            if (result != null) return (RpcC2M_ActiveJoinArenaRoom)result;
            return new RpcC2M_ActiveJoinArenaRoom();
        }
        public override uint GetProtocolId()
        {
            return 1129171555u;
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
            // The parsed reply goes into oRes; oArg is left as the caller set it, so OnReply sees
            // both the request and its answer.
            oRes = TALNEVEX.ActiveJoinArenaRoomRes.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2M_ActiveJoinArenaRoom.OnReply(oArg, oRes);
            // The return to the pool comes after OnReply, so both messages stay in place for the
            // handler.
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // The args parameter is not used; the handler receives the original request.
            Process_RpcC2M_ActiveJoinArenaRoom.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
