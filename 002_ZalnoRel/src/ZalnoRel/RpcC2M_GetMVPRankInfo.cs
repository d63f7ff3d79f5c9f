/*
 * Request with id 0x434D2102 that sends a GetMVPRankInfoArg and expects a GetMVPRankInfoRes.
 * Serialize writes oArg and DeSerialize fills oRes. Process runs the base handling, then
 * Process_RpcC2M_GetMVPRankInfo.OnReply with the request and the reply. OnTimeout passes only the
 * request. In both cases the object goes back to MProtocolPool as the last step.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_GETMVPRANKINFO(0x434D2102) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2M_GetMVPRankInfo : MRpc
    {

        public TALNEVEX.GetMVPRankInfoArg oArg = new TALNEVEX.GetMVPRankInfoArg();

        /// <summary>
        /// Null until DeSerialize runs. The reply handler is the place where it is guaranteed to
        /// have been parsed.
        /// </summary>
        public TALNEVEX.GetMVPRankInfoRes oRes = null;

        public static RpcC2M_GetMVPRankInfo GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x434D2102u);
            if(_oProtocol != null)
            {
                return (RpcC2M_GetMVPRankInfo)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2M_GetMVPRankInfo();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x434D2102u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            oArg.WriteTo(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            oRes = TALNEVEX.GetMVPRankInfoRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            // Base handling comes first; the reply handler and the return to the pool follow in
            // that order.
            base.Process();
            Process_RpcC2M_GetMVPRankInfo.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2M_GetMVPRankInfo.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
