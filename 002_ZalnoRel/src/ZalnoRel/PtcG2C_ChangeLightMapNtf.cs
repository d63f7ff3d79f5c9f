/*
 * Receives a LightMapData message under id 1195599685. DeSerialize parses the stream into a new
 * Data, then Process passes this object to Process_PtcG2C_ChangeLightMapNtf.Process and returns it
 * to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_ChangeLightMapNtf : MPtc
    {
        public TALNEVEX.LightMapData Data = new TALNEVEX.LightMapData();
        /// <summary>
        /// Public here, unlike in the send-only classes, and there is no GetInstance.
        /// </summary>
        public PtcG2C_ChangeLightMapNtf()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195599685;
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
            Data = TALNEVEX.LightMapData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_ChangeLightMapNtf.Process(this);
            // Runs after the handler, so anything the handler needs from Data must be read before
            // it returns.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
