/*
 * Request with id 0x434E9B26 that writes a ChangeSceneLineArg and parses a ChangeSceneLineRes. An
 * instance comes from GetInstance, oArg is filled, and Serialize writes it. The reply is parsed
 * into oRes, and Process runs the base handling before Process_RpcC2N_ChangeSceneLine.OnReply.
 * OnTimeout instead passes oArg to the handler's timeout path. Both paths end with the object back
 * in MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_CHANGESCENELINE(0x434E9B26) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2N_ChangeSceneLine : MRpc
    {

        public TALNEVEX.ChangeSceneLineArg oArg = new TALNEVEX.ChangeSceneLineArg();

        public TALNEVEX.ChangeSceneLineRes oRes = null;

        public static RpcC2N_ChangeSceneLine GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x434E9B26u);
            if(_oProtocol != null)
            {
                // Hands back the pooled object as it is; fields set during earlier use are not
                // cleared at this point.
                return (RpcC2N_ChangeSceneLine)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2N_ChangeSceneLine();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x434E9B26u;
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
            oRes = TALNEVEX.ChangeSceneLineRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2N_ChangeSceneLine.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // Only the request is available here, since no reply was processed on this path.
            Process_RpcC2N_ChangeSceneLine.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
