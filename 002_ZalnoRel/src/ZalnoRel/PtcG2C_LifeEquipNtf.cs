/*
 * Receives a LifeEquipData notification: DeSerialize fills Data from the stream, and Process
 * forwards this instance to Process_PtcG2C_LifeEquipNtf.Process and then returns it to
 * MProtocolPool. Serialize writes Data with a buffer rented for the call.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcG2C_LifeEquipNtf : MPtc
    {
        public TALNEVEX.LifeEquipData Data = new TALNEVEX.LifeEquipData();


        public PtcG2C_LifeEquipNtf()
        {
        }


        public override uint GetProtocolId()
        {
            // This value differs from the id of every other protocol class in this set.
            return 1195579382u;
        }


        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            Data = TALNEVEX.LifeEquipData.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            Process_PtcG2C_LifeEquipNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
