/*
 * Wraps a DelayInfo protobuf message as a protocol that is only ever sent. Callers take an
 * instance from GetInstance, fill Data, and let the networking layer call Serialize under protocol
 * id 1128741923. Process always throws instead of handling anything.
 */
using System;
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcC2G_DelayNotify : MPtc
    {
        public TALNEVEX.DelayInfo Data = new TALNEVEX.DelayInfo();
        /// <summary>
        /// The constructor is private, so code outside this class can get an instance only through
        /// GetInstance.
        /// </summary>
        PtcC2G_DelayNotify()
        {
        }
        public static PtcC2G_DelayNotify GetInstance()
        {
            // Asks the pool for an instance under the same id that GetProtocolId returns; when the
            // pool gives back null, a fresh object is built instead.
            var result = MProtocolPool.GetProtocolThreadNoCreate(1128741923u);
            if (result != null) return (PtcC2G_DelayNotify)result;
            return new PtcC2G_DelayNotify();
        }
        public override uint GetProtocolId()
        {
            return 1128741923u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            // The borrowed scratch buffer goes back to MProtocolBase only after the write
            // finishes.
            Data.WriteTo(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            Data = TALNEVEX.DelayInfo.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            throw new System.Exception("Send only protocol can not call process");
        }
    }
}
