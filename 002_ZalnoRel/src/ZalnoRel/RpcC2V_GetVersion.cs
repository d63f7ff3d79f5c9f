/*
 * Request/reply call 1129717237 that writes a GetVersionArg from oArg and parses a GetVersionRes
 * into oRes. On a reply, Process calls base.Process() and then Process_RpcC2V_GetVersion.OnReply
 * with both messages. On timeout, only oArg goes to Process_RpcC2V_GetVersion.OnTimeout. Either
 * way the object returns to the pool at the end.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // C2V
    public class RpcC2V_GetVersion : MRpc
    {
        public TALNEVEX.GetVersionArg oArg = new TALNEVEX.GetVersionArg(); 
        /// <summary>
        /// Null until DeSerialize runs.
        /// </summary>
        public TALNEVEX.GetVersionRes oRes = null; 
        public RpcC2V_GetVersion()
        {
        }
        public static RpcC2V_GetVersion GetInstance()
        {
            MProtocolBase p = ZalnoRel.MProtocolPool.GetProtocolThreadNoCreate(1129717237);
            if (p != null)
            {
                return (RpcC2V_GetVersion)p;
            }
            return new RpcC2V_GetVersion();
        }
        public override uint GetProtocolId()
        {
            return 1129717237;
        }
        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            // Uses a borrowed buffer that goes back through ReturnPbBufferThread right after the
            // write.
            oArg.WriteTo(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            oRes = TALNEVEX.GetVersionRes.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2V_GetVersion.OnReply(this.oArg, this.oRes);
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2V_GetVersion.OnTimeout(this.oArg);
            // After the timeout handler, the instance goes back to the pool for reuse.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
