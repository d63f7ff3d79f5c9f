/*
 * Call 1129592379 whose request is a NullArg and whose reply is a SyncTimeRes. Serialize writes
 * oArg and DeSerialize fills oRes. Process runs base.Process() and passes both messages to
 * Process_RpcC2T_SyncTime.OnReply, while OnTimeout passes only oArg. Both paths end with the
 * object returned to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // C2T
    public class RpcC2T_SyncTime : MRpc
    {
        public TALNEVEX.NullArg oArg = new TALNEVEX.NullArg(); 
        public TALNEVEX.SyncTimeRes oRes = null; 
        public RpcC2T_SyncTime()
        {
        }
        public static RpcC2T_SyncTime GetInstance()
        {
            // The pooled instance, if one is returned, is cast back to this class; otherwise a
            // fresh one is made.
            MProtocolBase p = ZalnoRel.MProtocolPool.GetProtocolThreadNoCreate(1129592379);
            if (p != null)
            {
                return (RpcC2T_SyncTime)p;
            }
            return new RpcC2T_SyncTime();
        }
        public override uint GetProtocolId()
        {
            return 1129592379;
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
            // Assigns the parsed reply; before this, oRes is null.
            oRes = TALNEVEX.SyncTimeRes.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2T_SyncTime.OnReply(this.oArg, this.oRes);
            // Pooled only after OnReply has read oArg and oRes.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2T_SyncTime.OnTimeout(this.oArg);
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
