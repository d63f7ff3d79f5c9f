/*
 * Request with id 0x434D4046 that writes a GetMVPInfoArg and parses a GetMVPInfoRes. GetInstance
 * reuses or creates the object, and Serialize writes oArg. DeSerialize sets oRes, then Process
 * runs the base handling followed by Process_RpcC2M_GetMVPInfo.OnReply with both messages.
 * OnTimeout sends oArg alone to the handler. The object returns to MProtocolPool after the handler
 * call on either path.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_GETMVPINFO(0x434D4046) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2M_GetMVPInfo : MRpc
    {

        public TALNEVEX.GetMVPInfoArg oArg = new TALNEVEX.GetMVPInfoArg();

        public TALNEVEX.GetMVPInfoRes oRes = null;

        public static RpcC2M_GetMVPInfo GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x434D4046u);
            if(_oProtocol != null)
            {
                // Cast from the pool's base type to this class, which holds only while the pool
                // keeps this type under this id.
                return (RpcC2M_GetMVPInfo)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2M_GetMVPInfo();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x434D4046u;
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
            // The parse replaces oRes outright and does not merge into a message from an earlier
            // use.
            oRes = TALNEVEX.GetMVPInfoRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2M_GetMVPInfo.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2M_GetMVPInfo.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
