/*
 * Receives a PickUpItemData notification: DeSerialize fills Data from the stream, and Process
 * calls Process_PtcG2C_PickUpItemNtf.Process with this instance before returning it to
 * MProtocolPool. Serialize writes Data using a rented buffer.
 */
using Google.Protobuf;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcG2C_PickUpItemNtf : MPtc
    {
        public TALNEVEX.PickUpItemData Data = new TALNEVEX.PickUpItemData();


        public PtcG2C_PickUpItemNtf()
        {
        }


        public override uint GetProtocolId()
        {
            return 1195585628u;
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
            Data = TALNEVEX.PickUpItemData.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            // The handler runs before the pool hand-back, so it sees Data as DeSerialize left it.
            Process_PtcG2C_PickUpItemNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
