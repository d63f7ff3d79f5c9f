/*
 * Receives a HatredTargetInfo message under id 1195605591. Data is parsed anew in DeSerialize, and
 * Process passes the instance to Process_PtcG2C_HatredTargetNotify and then releases it to the
 * pool.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcG2C_HatredTargetNotify : MPtc
    {
        public TALNEVEX.HatredTargetInfo Data = new TALNEVEX.HatredTargetInfo();
        public PtcG2C_HatredTargetNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195605591u;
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
            // Parsing uses a scratch buffer borrowed from MProtocolBase and gives it back after
            // the parse, then overwrites Data with the result.
            Data = TALNEVEX.HatredTargetInfo.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcG2C_HatredTargetNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
