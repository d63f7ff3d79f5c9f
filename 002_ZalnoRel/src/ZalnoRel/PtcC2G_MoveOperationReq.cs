/*
 * Carries a TALNEVEX.MoveInfo in Data as an outgoing protocol object with a fixed id. GetInstance
 * reuses a pooled instance when one exists, Serialize writes Data with a borrowed buffer, and
 * Process always throws.
 */
using System;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcC2G_MoveOperationReq : MPtc
    {
        public TALNEVEX.MoveInfo Data = new TALNEVEX.MoveInfo();

        private PtcC2G_MoveOperationReq()
        {
        }

        public static PtcC2G_MoveOperationReq GetInstance()
        {
            // Null from the pool means none is available, so a new object is made; the private
            // constructor keeps this the only way to create one.
            MProtocolBase ret = MProtocolPool.GetProtocolThreadNoCreate(1128751369u);
            if (ret != null)
                return (PtcC2G_MoveOperationReq)ret;

            return new PtcC2G_MoveOperationReq();
        }

        public override uint GetProtocolId()
        {
            return 1128751369u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(Data, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            Data = TALNEVEX.MoveInfo.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
