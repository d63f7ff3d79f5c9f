/*
 * Runs a ChangeArenaRoomConditionArg request under id 1129177531 and receives a
 * ChangeArenaRoomConditionRes. The caller fills oArg on an instance from GetInstance, and
 * Serialize writes it. DeSerialize sets oRes. Process calls base.Process and then
 * Process_RpcC2M_ChangeArenaRoomCondition.OnReply with both messages. OnTimeout passes the
 * argument alone, and each of these two paths ends by pooling the instance.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class RpcC2M_ChangeArenaRoomCondition : MRpc
    {
        public TALNEVEX.ChangeArenaRoomConditionArg oArg = new TALNEVEX.ChangeArenaRoomConditionArg();
        /// <summary>
        /// Null until DeSerialize runs; OnTimeout does not read it.
        /// </summary>
        public TALNEVEX.ChangeArenaRoomConditionRes oRes = null;
        public RpcC2M_ChangeArenaRoomCondition()
        {
        }
        public static RpcC2M_ChangeArenaRoomCondition GetInstance()
        {
            // The cast assumes the pool stores only this class under this id, which is the same
            // value GetProtocolId returns.
            var result = MProtocolPool.GetProtocolThreadNoCreate(1129177531u);
            if (result != null) return (RpcC2M_ChangeArenaRoomCondition)result;
            return new RpcC2M_ChangeArenaRoomCondition();
        }
        public override uint GetProtocolId()
        {
            return 1129177531u;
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
            oRes = TALNEVEX.ChangeArenaRoomConditionRes.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            base.Process();
            // OnReply is called after base.Process, with the request as sent and the reply as
            // parsed.
            Process_RpcC2M_ChangeArenaRoomCondition.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2M_ChangeArenaRoomCondition.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
