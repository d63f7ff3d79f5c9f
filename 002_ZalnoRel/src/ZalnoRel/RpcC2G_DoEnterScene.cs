/*
 * Request with id 0x434762E1 that writes a DoEnterSceneArg and parses the reply as a
 * DoEnterSceneRes. GetInstance supplies the object and Serialize writes oArg. A parsed reply sets
 * oRes, and Process forwards both messages to Process_RpcC2G_DoEnterScene.OnReply. On timeout only
 * oArg goes to the handler. The object returns to MProtocolPool at the end of either path.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_DOENTERSCENE(0x434762E1) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2G_DoEnterScene : MRpc
    {

        public TALNEVEX.DoEnterSceneArg oArg = new TALNEVEX.DoEnterSceneArg();

        public TALNEVEX.DoEnterSceneRes oRes = null;

        public static RpcC2G_DoEnterScene GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x434762E1u);
            if(_oProtocol != null)
            {
                return (RpcC2G_DoEnterScene)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_DoEnterScene();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x434762E1u;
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
            oRes = TALNEVEX.DoEnterSceneRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            // The base handling runs first, then the reply handler, and only after both does the
            // object go to the pool.
            base.Process();
            Process_RpcC2G_DoEnterScene.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // Only the request goes to the handler here; oRes may still be null on this path.
            Process_RpcC2G_DoEnterScene.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
