/*
 * Sends an EasyNavigateArg with id 0x43474082 and parses the answer as an EasyNavigateRes.
 * Serialize writes oArg and DeSerialize sets oRes. Process runs the base handling and then hands
 * oArg and oRes to Process_RpcC2G_EasyNavigate.OnReply, while OnTimeout gives that handler oArg
 * only. Each path passes the object back to MProtocolPool after the handler returns.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_EASYNAVIGATE(0x43474082) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2G_EasyNavigate : MRpc
    {

        public TALNEVEX.EasyNavigateArg oArg = new TALNEVEX.EasyNavigateArg();

        public TALNEVEX.EasyNavigateRes oRes = null;

        public static RpcC2G_EasyNavigate GetInstance()
        {
            // GetProtocolThreadNoCreate may return null. In that case a new instance is
            // constructed, so GetInstance never returns null.
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x43474082u);
            if(_oProtocol != null)
            {
                return (RpcC2G_EasyNavigate)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_EasyNavigate();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x43474082u;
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
            oRes = TALNEVEX.EasyNavigateRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_EasyNavigate.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_EasyNavigate.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
