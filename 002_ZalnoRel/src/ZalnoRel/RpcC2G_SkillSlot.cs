/*
 * Request with id 0x4347496F that writes a SkillSlotArg and reads back a SkillSlotRes. Serialize
 * writes oArg using a buffer borrowed from MProtocolBase. DeSerialize parses the reply into oRes.
 * Process calls the base handling, then Process_RpcC2G_SkillSlot.OnReply with both messages.
 * OnTimeout calls the timeout handler with oArg only. The object returns to MProtocolPool at the
 * end of each path.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_SKILLSLOT(0x4347496F) cs_tswt -> tswt -> cs_tstw
    /// 技能栏位操作
    /// </summary>
    public class RpcC2G_SkillSlot : MRpc
    {

        public TALNEVEX.SkillSlotArg oArg = new TALNEVEX.SkillSlotArg();

        public TALNEVEX.SkillSlotRes oRes = null;

        public static RpcC2G_SkillSlot GetInstance()
        {
            // Looks only in the pool for an existing object under this protocol's id; creation
            // happens in the else branch.
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x4347496Fu);
            if(_oProtocol != null)
            {
                return (RpcC2G_SkillSlot)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_SkillSlot();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x4347496Fu;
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
            oRes = TALNEVEX.SkillSlotRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            // Runs after the base handling and before pooling, so oArg and oRes are both valid
            // during this call.
            Process_RpcC2G_SkillSlot.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_SkillSlot.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
