/*
 * Request/reply call 1128760287. The caller fills oArg, Serialize writes it, and DeSerialize later
 * parses the answer into oRes. Process runs base.Process() and then hands both messages to
 * Process_RpcC2G_GetCountInfo.OnReply, while OnTimeout gives the handler only oArg. Either path
 * ends by returning the object to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // C2G
    public class RpcC2G_GetCountInfo : MRpc
    {
        public TALNEVEX.GetCountInfoArg oArg = new TALNEVEX.GetCountInfoArg(); 
        /// <summary>
        /// Stays null until DeSerialize parses a reply.
        /// </summary>
        public TALNEVEX.GetCountInfoRes oRes = null; 
        public RpcC2G_GetCountInfo()
        {
        }
        public static RpcC2G_GetCountInfo GetInstance()
        {
            // Reuses a pooled instance under this id when one is returned; otherwise constructs a
            // new one.
            MProtocolBase p = ZalnoRel.MProtocolPool.GetProtocolThreadNoCreate(1128760287);
            if (p != null)
            {
                return (RpcC2G_GetCountInfo)p;
            }
            return new RpcC2G_GetCountInfo();
        }
        public override uint GetProtocolId()
        {
            return 1128760287;
        }
        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            oArg.WriteTo(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            oRes = TALNEVEX.GetCountInfoRes.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_GetCountInfo.OnReply(this.oArg, this.oRes);
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // The args parameter is not used; only the original request goes to the handler.
            Process_RpcC2G_GetCountInfo.OnTimeout(this.oArg);
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
