/*
 * Carries a TALNEVEX.CollectRequestArg out in oArg and a TALNEVEX.CollectRequestRes back in oRes.
 * Serialize writes only the argument and DeSerialize reads only the result, so the two directions
 * use different message types. Process hands both to Process_RpcC2G_CollectRequest.OnReply after
 * base.Process, OnTimeout hands over oArg alone, and each ends with a return to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class RpcC2G_CollectRequest : MRpc
    {
        public TALNEVEX.CollectRequestArg oArg = new TALNEVEX.CollectRequestArg();
        /// <summary>
        /// Null until a reply is parsed; OnReply receives whatever DeSerialize last assigned.
        /// </summary>
        public TALNEVEX.CollectRequestRes oRes = null;

        public RpcC2G_CollectRequest()
        {
        }

        public static RpcC2G_CollectRequest GetInstance()
        {
            MProtocolBase ret= MProtocolPool.GetProtocolThreadNoCreate(1128782291u);
            if (ret != null)
                return (RpcC2G_CollectRequest)ret;

            return new RpcC2G_CollectRequest();
        }

        public override uint GetProtocolId()
        {
            return 1128782291u;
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
            oRes = TALNEVEX.CollectRequestRes.Parser.ParseFrom(stream,readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            base.Process();

            Process_RpcC2G_CollectRequest.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }

        public override void OnTimeout(object args)
        {
            Process_RpcC2G_CollectRequest.OnTimeout(oArg);
            // The instance is returned to the pool after the timeout handler, matching the reply
            // path.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
