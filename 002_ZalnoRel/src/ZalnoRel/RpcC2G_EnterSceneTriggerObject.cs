/*
 * Request with id 0x43475DD0 that writes an EnterSceneTriggerObjectArg and parses an
 * EnterSceneTriggerObjectRes from the reply. GetInstance reuses a pooled object or builds one, and
 * Serialize writes oArg. After DeSerialize fills oRes, Process runs the base handling and then
 * Process_RpcC2G_EnterSceneTriggerObject.OnReply. OnTimeout calls that handler's timeout path with
 * oArg. Both paths return the object to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_ENTERSCENETRIGGEROBJECT(0x43475DD0) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2G_EnterSceneTriggerObject : MRpc
    {

        public TALNEVEX.EnterSceneTriggerObjectArg oArg = new TALNEVEX.EnterSceneTriggerObjectArg();

        /// <summary>
        /// Null until a reply is parsed. OnReply gets whatever DeSerialize stored, and OnTimeout
        /// does not pass it on.
        /// </summary>
        public TALNEVEX.EnterSceneTriggerObjectRes oRes = null;

        public static RpcC2G_EnterSceneTriggerObject GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x43475DD0u);
            if(_oProtocol != null)
            {
                // The pooled object is cast straight to this type, so the pool must hold only this
                // class under id 0x43475DD0, or the cast throws InvalidCastException.
                return (RpcC2G_EnterSceneTriggerObject)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_EnterSceneTriggerObject();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x43475DD0u;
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
            oRes = TALNEVEX.EnterSceneTriggerObjectRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_EnterSceneTriggerObject.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_EnterSceneTriggerObject.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
