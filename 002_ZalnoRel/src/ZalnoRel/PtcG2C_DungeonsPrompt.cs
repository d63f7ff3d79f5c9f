/*
 * Carries a DungeonsPromptData message in protocol 1195629424. Once DeSerialize has parsed Data,
 * Process calls Process_PtcG2C_DungeonsPrompt.Process and then releases the object to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_DungeonsPrompt : MPtc
    {
        public TALNEVEX.DungeonsPromptData Data = new TALNEVEX.DungeonsPromptData();
        public PtcG2C_DungeonsPrompt()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195629424;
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
            // Uses a buffer borrowed from GetPbBufferThread and returns it straight after parsing.
            Data = TALNEVEX.DungeonsPromptData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_DungeonsPrompt.Process(this);
            // After this call the object belongs to the pool again.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
