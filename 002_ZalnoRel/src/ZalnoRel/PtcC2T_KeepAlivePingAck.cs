/*
 * Represents a send-only message with no body: there is no Data field, Serialize and DeSerialize
 * neither write nor read the stream, and Process throws. GetInstance reuses a pooled object
 * registered under the id that GetProtocolId returns, or constructs one when the pool yields null.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcC2T_KeepAlivePingAck : MPtc
    {
        private PtcC2T_KeepAlivePingAck()
        {
        }


        public static PtcC2T_KeepAlivePingAck GetInstance()
        {
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1129623050u);
            if (InstBase != null)
            {
                return (PtcC2T_KeepAlivePingAck)InstBase;
            }

            return new PtcC2T_KeepAlivePingAck();
        }


        public override uint GetProtocolId()
        {
            return 1129623050u;
        }


        public override void Serialize(MemoryStream stream)
        {
            // A buffer is rented and returned without being used, so the stream is left unchanged.
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
