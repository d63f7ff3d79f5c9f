/*
 * Sends a CreateArenaPvpCustomArg request under id 1129129747 and handles its
 * CreateArenaPvpCustomRes reply. PtcC2M_PushIntoArenaPvpCustom sends the same argument type one
 * way. Serialize writes oArg and DeSerialize fills oRes. Process runs base.Process, then OnReply,
 * then returns the instance to the pool. OnTimeout reports the request alone.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class RpcC2M_CreateArenaPvpCustom : MRpc
    {
        public TALNEVEX.CreateArenaPvpCustomArg oArg = new TALNEVEX.CreateArenaPvpCustomArg();
        public TALNEVEX.CreateArenaPvpCustomRes oRes = null;
        public RpcC2M_CreateArenaPvpCustom()
        {
        }
        public static RpcC2M_CreateArenaPvpCustom GetInstance()
        {
            var result = MProtocolPool.GetProtocolThreadNoCreate(1129129747u);
            if (result != null) return (RpcC2M_CreateArenaPvpCustom)result;
            return new RpcC2M_CreateArenaPvpCustom();
        }
        public override uint GetProtocolId()
        {
            return 1129129747u;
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
            // Each parse assigns a new reply object, so a reused pooled instance does not keep an
            // old reply once this runs.
            oRes = TALNEVEX.CreateArenaPvpCustomRes.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2M_CreateArenaPvpCustom.OnReply(oArg, oRes);
            // The handler has finished with oArg and oRes by the time the instance is pooled.
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // The timeout handler is given only the request, because oRes may still be null here.
            Process_RpcC2M_CreateArenaPvpCustom.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
