/*
 * Receives a TowerRecord message as protocol 1195631564. DeSerialize parses it into Data, and
 * Process forwards the object to Process_PtcG2C_NotifyTowerRefresh and then hands it back to the
 * pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_NotifyTowerRefresh : MPtc
    {
        public TALNEVEX.TowerRecord Data = new TALNEVEX.TowerRecord();
        public PtcG2C_NotifyTowerRefresh()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195631564;
        }
        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            Data.WriteTo(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            // A new TowerRecord is assigned each time rather than merged into the old one.
            Data = TALNEVEX.TowerRecord.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_NotifyTowerRefresh.Process(this);
            // The last step, taken after the handler is done.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
