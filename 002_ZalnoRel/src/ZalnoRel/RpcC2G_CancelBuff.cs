/*
 * Sends a TALNEVEX.CancelBuffArg held in oArg and receives a TALNEVEX.CancelBuffRes into oRes
 * under one protocol id. After DeSerialize, Process runs base.Process and then gives oArg and oRes
 * to Process_RpcC2G_CancelBuff.OnReply. OnTimeout instead passes only oArg to the matching
 * handler. Both paths end by returning the instance to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class RpcC2G_CancelBuff : MRpc
    {
        public TALNEVEX.CancelBuffArg oArg = new TALNEVEX.CancelBuffArg();
        /// <summary>
        /// Stays null until DeSerialize parses a reply; the timeout path never reads it.
        /// </summary>
        public TALNEVEX.CancelBuffRes oRes = null;

        public RpcC2G_CancelBuff()
        {
        }

        public static RpcC2G_CancelBuff GetInstance()
        {
            // A pooled instance is cast and reused when one is available; otherwise a new one is
            // created.
            MProtocolBase ret= MProtocolPool.GetProtocolThreadNoCreate(1128779497u);
            if (ret != null)
                return (RpcC2G_CancelBuff)ret;

            return new RpcC2G_CancelBuff();
        }

        public override uint GetProtocolId()
        {
            return 1128779497u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(oArg, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            oRes = TALNEVEX.CancelBuffRes.Parser.ParseFrom(stream,readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            base.Process();

            Process_RpcC2G_CancelBuff.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }

        public override void OnTimeout(object args)
        {
            Process_RpcC2G_CancelBuff.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
