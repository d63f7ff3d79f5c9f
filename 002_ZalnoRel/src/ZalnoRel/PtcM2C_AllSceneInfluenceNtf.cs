/*
 * Delivers a whole SceneInfluenceSet under id 0x4D434B16. DeSerialize replaces Data with the
 * parsed set, and Process passes the object to Process_PtcM2C_AllSceneInfluenceNtf and then to
 * MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ZalnoRel;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_ALLSCENEINFLUENCE(0x4D434B16) ap_tstw -> tstw
    /// </summary>
    public class PtcM2C_AllSceneInfluenceNtf : MPtc
    {

        /// <summary>
        /// Starts as an empty set so that Serialize has a non-null message to write on a new
        /// instance. After DeSerialize it holds the parsed set instead.
        /// </summary>
        public TALNEVEX.SceneInfluenceSet Data = new TALNEVEX.SceneInfluenceSet();

        public override uint GetProtocolId()
        {
            return 0x4D434B16u;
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
            Data = TALNEVEX.SceneInfluenceSet.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            Process_PtcM2C_AllSceneInfluenceNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
