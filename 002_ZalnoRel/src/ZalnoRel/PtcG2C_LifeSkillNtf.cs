/*
 * Carries one LifeSkillRecord message that arrives under id 0x47430DF0. DeSerialize fills Data
 * from the stream, then Process hands the whole object to Process_PtcG2C_LifeSkillNtf and gives it
 * back to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ZalnoRel;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_LIFESKILLNTF(0x47430DF0) gs_tstw -> tstw
    /// </summary>
    public class PtcG2C_LifeSkillNtf : MPtc
    {

        public TALNEVEX.LifeSkillRecord Data = new TALNEVEX.LifeSkillRecord();

        public override uint GetProtocolId()
        {
            return 0x47430DF0u;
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
            // Assigns a freshly parsed record to Data rather than merging into the old one, so no
            // field from a previous use of this object carries over.
            Data = TALNEVEX.LifeSkillRecord.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_LifeSkillNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
