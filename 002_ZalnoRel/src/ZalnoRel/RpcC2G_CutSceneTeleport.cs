/*
 * Sends a CutSceneTeleportArg under id 0x43474C99 and reads back a CutSceneTeleportRes.
 * GetInstance supplies the object, Serialize writes oArg, DeSerialize fills oRes, and Process
 * hands both to Process_RpcC2G_CutSceneTeleport.OnReply. On timeout only oArg reaches the handler.
 * Both paths end by returning the object to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_CUTSCENETELEPORT(0x43474C99) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2G_CutSceneTeleport : MRpc
    {

        public TALNEVEX.CutSceneTeleportArg oArg = new TALNEVEX.CutSceneTeleportArg();

        /// <summary>
        /// Stays null until DeSerialize parses a reply. The timeout path never reads it.
        /// </summary>
        public TALNEVEX.CutSceneTeleportRes oRes = null;

        public static RpcC2G_CutSceneTeleport GetInstance()
        {
            // Asks MProtocolPool for an object under this id without creating one. When none comes
            // back a new instance is built, so callers always get a non-null object.
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x43474C99u);
            if(_oProtocol != null)
            {
                return (RpcC2G_CutSceneTeleport)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_CutSceneTeleport();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x43474C99u;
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
            oRes = TALNEVEX.CutSceneTeleportRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_CutSceneTeleport.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_CutSceneTeleport.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
