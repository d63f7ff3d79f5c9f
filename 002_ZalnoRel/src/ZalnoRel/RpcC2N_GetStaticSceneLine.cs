/*
 * Request with id 0x434E9F99 that sends a StaticSceneLineArg and parses a StaticSceneLineRes.
 * GetInstance reuses a pooled object or creates a new one. Serialize writes oArg and DeSerialize
 * sets oRes. Process runs the base handling and then Process_RpcC2N_GetStaticSceneLine.OnReply
 * with both messages, while OnTimeout passes oArg alone. Each path returns the object to
 * MProtocolPool after its handler.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_GETSTATICSCENELINE(0x434E9F99) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2N_GetStaticSceneLine : MRpc
    {

        public TALNEVEX.StaticSceneLineArg oArg = new TALNEVEX.StaticSceneLineArg();

        /// <summary>
        /// Remains null until a reply is parsed, so handlers outside OnReply should not expect it
        /// to be set.
        /// </summary>
        public TALNEVEX.StaticSceneLineRes oRes = null;

        public static RpcC2N_GetStaticSceneLine GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x434E9F99u);
            if(_oProtocol != null)
            {
                return (RpcC2N_GetStaticSceneLine)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2N_GetStaticSceneLine();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x434E9F99u;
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
            oRes = TALNEVEX.StaticSceneLineRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            // Receives the request that was sent along with the parsed reply. Once it returns, the
            // object is handed back to the pool.
            Process_RpcC2N_GetStaticSceneLine.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2N_GetStaticSceneLine.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
