/*
 * Sends a TALNEVEX.CancelTransfigureArgs from oArg and reads a TALNEVEX.CancelTransfigureRes into
 * oRes. Instances come from GetInstance, which reuses a pooled one when MProtocolPool has it. A
 * reply goes through base.Process and then Process_RpcC2G_CancelTransfigureRequest.OnReply, while
 * a timeout calls OnTimeout with the request alone. Either way the instance is returned to the
 * pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class RpcC2G_CancelTransfigureRequest : MRpc
    {
        public TALNEVEX.CancelTransfigureArgs oArg = new TALNEVEX.CancelTransfigureArgs();
        public TALNEVEX.CancelTransfigureRes oRes = null;

        public RpcC2G_CancelTransfigureRequest()
        {
        }

        public static RpcC2G_CancelTransfigureRequest GetInstance()
        {
            MProtocolBase ret= MProtocolPool.GetProtocolThreadNoCreate(1128785612u);
            if (ret != null)
                return (RpcC2G_CancelTransfigureRequest)ret;

            return new RpcC2G_CancelTransfigureRequest();
        }

        public override uint GetProtocolId()
        {
            return 1128785612u;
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
            oRes = TALNEVEX.CancelTransfigureRes.Parser.ParseFrom(stream,readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            // Runs the base processing before the reply handler sees oArg and oRes.
            base.Process();

            Process_RpcC2G_CancelTransfigureRequest.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }

        public override void OnTimeout(object args)
        {
            // No reply exists on this path, so only the request argument is passed.
            Process_RpcC2G_CancelTransfigureRequest.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
