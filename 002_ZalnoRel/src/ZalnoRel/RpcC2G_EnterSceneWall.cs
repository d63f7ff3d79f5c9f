/*
 * Request with id 0x4347ED58 that sends an EnterSceneWallArg and expects an EnterSceneWallRes
 * back. Serialize writes oArg through a buffer borrowed from MProtocolBase. DeSerialize parses the
 * reply into oRes. Process then calls the base handling and Process_RpcC2G_EnterSceneWall.OnReply
 * with both messages. OnTimeout passes oArg alone. Both end by handing the object to
 * MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_ENTERSCENEWALL(0x4347ED58) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2G_EnterSceneWall : MRpc
    {

        public TALNEVEX.EnterSceneWallArg oArg = new TALNEVEX.EnterSceneWallArg();

        public TALNEVEX.EnterSceneWallRes oRes = null;

        public static RpcC2G_EnterSceneWall GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x4347ED58u);
            if(_oProtocol != null)
            {
                return (RpcC2G_EnterSceneWall)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_EnterSceneWall();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x4347ED58u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            // The buffer is returned right after the write, so it is held only for this call.
            oArg.WriteTo(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            oRes = TALNEVEX.EnterSceneWallRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            // Gets the original request together with the parsed reply, letting the handler relate
            // one to the other. After this call the object goes back to the pool.
            Process_RpcC2G_EnterSceneWall.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_EnterSceneWall.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
