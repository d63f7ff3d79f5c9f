/*
 * Wraps a UseReviveItemArgs request and its UseReviveItemRes reply under id 1128739161. oArg is
 * set by the caller and written by Serialize. DeSerialize assigns oRes from the incoming stream.
 * Process runs base.Process, then Process_RpcC2G_UseReviveItemRequest.OnReply with both messages,
 * then returns the instance to the pool. OnTimeout forwards oArg alone.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class RpcC2G_UseReviveItemRequest : MRpc
    {
        public TALNEVEX.UseReviveItemArgs oArg = new TALNEVEX.UseReviveItemArgs();
        /// <summary>
        /// Holds null until a reply is parsed, so code reached only through OnTimeout never gets a
        /// result object.
        /// </summary>
        public TALNEVEX.UseReviveItemRes oRes = null;
        public RpcC2G_UseReviveItemRequest()
        {
        }
        public static RpcC2G_UseReviveItemRequest GetInstance()
        {
            // A pooled instance may still hold the oArg and oRes from its previous use; this class
            // does not reset them here.
            var result = MProtocolPool.GetProtocolThreadNoCreate(1128739161u);
            if (result != null) return (RpcC2G_UseReviveItemRequest)result;
            return new RpcC2G_UseReviveItemRequest();
        }
        public override uint GetProtocolId()
        {
            return 1128739161u;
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
            oRes = TALNEVEX.UseReviveItemRes.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_UseReviveItemRequest.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_UseReviveItemRequest.OnTimeout(oArg);
            // The instance is pooled again on the timeout path too, after the timeout handler
            // returns.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
