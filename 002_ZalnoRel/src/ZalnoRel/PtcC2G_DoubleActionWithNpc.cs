/*
 * Holds a TALNEVEX.DoubleActionWithNpcArg in Data and writes it to a stream under a fixed protocol
 * id. Instances come from GetInstance, which prefers one the pool already has; Process throws, so
 * the object only serves for sending.
 */
using System;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class PtcC2G_DoubleActionWithNpc : MPtc
    {
        public TALNEVEX.DoubleActionWithNpcArg Data = new TALNEVEX.DoubleActionWithNpcArg();

        private PtcC2G_DoubleActionWithNpc()
        {
        }

        public static PtcC2G_DoubleActionWithNpc GetInstance()
        {
            // A non-null pool result is cast back to this type; on null a new instance is built
            // here, the only place the private constructor can be reached.
            MProtocolBase ret = MProtocolPool.GetProtocolThreadNoCreate(1128767415u);
            if (ret != null)
                return (PtcC2G_DoubleActionWithNpc)ret;

            return new PtcC2G_DoubleActionWithNpc();
        }

        public override uint GetProtocolId()
        {
            return 1128767415u;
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
            Data = TALNEVEX.DoubleActionWithNpcArg.Parser.ParseFrom(stream, readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
