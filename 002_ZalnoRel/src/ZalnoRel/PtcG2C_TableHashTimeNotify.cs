/*
 * Receives a TableVerData message under id 1195603978. DeSerialize swaps in a newly parsed Data.
 * Process passes the instance to Process_PtcG2C_TableHashTimeNotify and then gives it back to the
 * pool, in that order.
 */
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcG2C_TableHashTimeNotify : MPtc
    {
        public TALNEVEX.TableVerData Data = new TALNEVEX.TableVerData();
        public PtcG2C_TableHashTimeNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195603978u;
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
            // Assigning a newly parsed object, instead of merging, keeps data from a reused pooled
            // instance out of the new message.
            Data = TALNEVEX.TableVerData.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            Process_PtcG2C_TableHashTimeNotify.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
