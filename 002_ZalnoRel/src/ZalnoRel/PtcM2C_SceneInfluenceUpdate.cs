/*
 * Carries one SceneInfluenceEvt under id 0x4D4362C1. DeSerialize parses the stream into Data, and
 * Process hands the object to Process_PtcM2C_SceneInfluenceUpdate and then passes it to
 * MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ZalnoRel;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_SCENEINFLUENCEUPDATE(0x4D4362C1) ms_tstw -> tstw
    /// </summary>
    public class PtcM2C_SceneInfluenceUpdate : MPtc
    {

        public TALNEVEX.SceneInfluenceEvt Data = new TALNEVEX.SceneInfluenceEvt();

        public override uint GetProtocolId()
        {
            return 0x4D4362C1u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            Data = TALNEVEX.SceneInfluenceEvt.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            // The handler receives this object, not just Data. It runs before the object goes back
            // to MProtocolPool, so Data can be read safely for the whole call.
            Process_PtcM2C_SceneInfluenceUpdate.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
