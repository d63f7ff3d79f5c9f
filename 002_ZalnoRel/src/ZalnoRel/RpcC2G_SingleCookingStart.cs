/*
 * Performs one SingleCookingStart call: a caller takes an instance from GetInstance and fills
 * oArg, which Serialize writes. The reply parsed by DeSerialize lands in oRes. Process runs
 * base.Process and then passes oArg and oRes to Process_RpcC2G_SingleCookingStart.OnReply, whereas
 * OnTimeout passes oArg only. Both paths close by returning the instance to MProtocolPool.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2G_SingleCookingStart : MRpc
    {
        public TALNEVEX.SingleCookingStartArg oArg = new TALNEVEX.SingleCookingStartArg();
        public TALNEVEX.SingleCookingStartRes oRes = null;


        public RpcC2G_SingleCookingStart()
        {
        }


        public static RpcC2G_SingleCookingStart GetInstance()
        {
            // Looked up by the id that GetProtocolId returns; a null result yields a new instance.
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128784825u);
            if (InstBase != null)
            {
                return (RpcC2G_SingleCookingStart)InstBase;
            }

            return new RpcC2G_SingleCookingStart();
        }


        public override uint GetProtocolId()
        {
            return 1128784825u;
        }


        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            oArg.WriteTo(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            oRes = TALNEVEX.SingleCookingStartRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            base.Process();
            Process_RpcC2G_SingleCookingStart.OnReply(oArg, oRes);
            // Comes after the handler, so oArg and oRes are handed back only once the handler has
            // returned.
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            Process_RpcC2G_SingleCookingStart.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
