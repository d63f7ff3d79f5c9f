/*
 * Implements a request/reply call under id 1128766932. The caller fills oArg on an instance from
 * GetInstance, Serialize writes only oArg, and DeSerialize fills oRes from the reply. After that,
 * Process runs base.Process and then passes both messages to Process_RpcC2G_StopState.OnReply. A
 * timeout instead reaches OnTimeout with just the argument, and both paths return the instance to
 * the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class RpcC2G_StopState : MRpc
    {
        public TALNEVEX.StopStateArg oArg = new TALNEVEX.StopStateArg();
        /// <summary>
        /// Stays null until DeSerialize parses a reply; only OnReply receives it.
        /// </summary>
        public TALNEVEX.StopStateRes oRes = null;
        public RpcC2G_StopState()
        {
        }
        public static RpcC2G_StopState GetInstance()
        {
            var result = MProtocolPool.GetProtocolThreadNoCreate(1128766932u);
            if (result != null) return (RpcC2G_StopState)result;
            return new RpcC2G_StopState();
        }
        public override uint GetProtocolId()
        {
            return 1128766932u;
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
            oRes = TALNEVEX.StopStateRes.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            // base.Process runs before the handler, so its work is finished by the time OnReply
            // sees oArg and oRes.
            base.Process();
            Process_RpcC2G_StopState.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // Only oArg is passed on here, because no reply has been parsed on this path.
            Process_RpcC2G_StopState.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
