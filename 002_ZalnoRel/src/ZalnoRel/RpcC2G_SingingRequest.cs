/*
 * Sends a TALNEVEX.SingingArg from oArg and reads a TALNEVEX.SingingRes into oRes. Process runs
 * base.Process, then Process_RpcC2G_SingingRequest.OnReply with both messages, while OnTimeout
 * gives that handler's OnTimeout the argument only. Both paths return the instance to
 * MProtocolPool, and GetInstance prefers a pooled instance over a new one.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class RpcC2G_SingingRequest : MRpc
    {
        public TALNEVEX.SingingArg oArg = new TALNEVEX.SingingArg();
        public TALNEVEX.SingingRes oRes = null;

        public RpcC2G_SingingRequest()
        {
        }

        public static RpcC2G_SingingRequest GetInstance()
        {
            MProtocolBase ret= MProtocolPool.GetProtocolThreadNoCreate(1128747757u);
            if (ret != null)
                return (RpcC2G_SingingRequest)ret;

            return new RpcC2G_SingingRequest();
        }

        public override uint GetProtocolId()
        {
            return 1128747757u;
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
            // The read buffer is borrowed for ParseFrom and handed back once oRes holds the
            // result.
            oRes = TALNEVEX.SingingRes.Parser.ParseFrom(stream,readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            base.Process();

            Process_RpcC2G_SingingRequest.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }

        public override void OnTimeout(object args)
        {
            // There is no oRes here, so the handler works only from the request it sent.
            Process_RpcC2G_SingingRequest.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
