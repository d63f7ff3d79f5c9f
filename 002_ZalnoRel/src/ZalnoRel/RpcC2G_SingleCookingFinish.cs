/*
 * Carries one SingleCookingFinish request and its reply: Serialize writes oArg, DeSerialize turns
 * the reply into oRes, and Process calls base.Process and then
 * Process_RpcC2G_SingleCookingFinish.OnReply with both. OnTimeout gives
 * Process_RpcC2G_SingleCookingFinish.OnTimeout only oArg. GetInstance prefers an object from
 * MProtocolPool, and Process and OnTimeout each hand the instance back there when done.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2G_SingleCookingFinish : MRpc
    {
        public TALNEVEX.SingleCookingFinishArg oArg = new TALNEVEX.SingleCookingFinishArg();
        /// <summary>
        /// Stays null until DeSerialize runs, so OnReply gets null if Process is reached without a
        /// parsed reply.
        /// </summary>
        public TALNEVEX.SingleCookingFinishRes oRes = null;


        public RpcC2G_SingleCookingFinish()
        {
        }


        public static RpcC2G_SingleCookingFinish GetInstance()
        {
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128778949u);
            if (InstBase != null)
            {
                return (RpcC2G_SingleCookingFinish)InstBase;
            }

            return new RpcC2G_SingleCookingFinish();
        }


        public override uint GetProtocolId()
        {
            return 1128778949u;
        }


        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            // Only the argument is written to the stream; the buffer is returned once the write
            // completes.
            oArg.WriteTo(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            oRes = TALNEVEX.SingleCookingFinishRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            base.Process();
            Process_RpcC2G_SingleCookingFinish.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            Process_RpcC2G_SingleCookingFinish.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
