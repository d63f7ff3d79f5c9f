/*
 * Receives an AttrUpdateInfo message under id 1195600949. DeSerialize builds a fresh Data from the
 * stream, and Process passes the whole instance to Process_PtcG2C_AttrUpdateNotify before handing
 * it back to the pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcG2C_AttrUpdateNotify : MPtc
    {
        public TALNEVEX.AttrUpdateInfo Data = new TALNEVEX.AttrUpdateInfo();
        public PtcG2C_AttrUpdateNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195600949u;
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
            // A new message object replaces Data on every parse, so nothing from an earlier use of
            // a pooled instance carries over into the fields.
            Data = TALNEVEX.AttrUpdateInfo.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcG2C_AttrUpdateNotify.Process(this);
            // The instance goes back to the pool only after the handler returns, so Data stays
            // intact for the whole handler call.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
