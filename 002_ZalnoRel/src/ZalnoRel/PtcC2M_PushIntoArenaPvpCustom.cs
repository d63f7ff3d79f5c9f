/*
 * Sends a CreateArenaPvpCustomArg message one way under id 1129146080. It is the same message type
 * that RpcC2M_CreateArenaPvpCustom uses as its argument, but this class has no reply or timeout
 * path. Callers go through GetInstance, fill Data and let Serialize write it, and Process throws.
 */
using System;
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcC2M_PushIntoArenaPvpCustom : MPtc
    {
        public TALNEVEX.CreateArenaPvpCustomArg Data = new TALNEVEX.CreateArenaPvpCustomArg();
        PtcC2M_PushIntoArenaPvpCustom()
        {
        }
        public static PtcC2M_PushIntoArenaPvpCustom GetInstance()
        {
            // The id passed here must match GetProtocolId, or the cast below would be applied to
            // an instance pooled under a different id.
            var result = MProtocolPool.GetProtocolThreadNoCreate(1129146080u);
            if (result != null) return (PtcC2M_PushIntoArenaPvpCustom)result;
            return new PtcC2M_PushIntoArenaPvpCustom();
        }
        public override uint GetProtocolId()
        {
            return 1129146080u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            // Replaces Data with the parsed message; the Data object created by the field
            // initializer is dropped.
            Data = TALNEVEX.CreateArenaPvpCustomArg.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            throw new System.Exception("Send only protocol can not call process");
        }
    }
}
