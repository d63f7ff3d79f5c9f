/*
 * Request with id 0x43479E78 that sends a SkillPointArg and parses a SkillPointRes. Callers take
 * the object from GetInstance, fill oArg and let Serialize write it. DeSerialize assigns the
 * parsed reply to oRes. Process then runs the base handling and Process_RpcC2G_SkillPoint.OnReply.
 * OnTimeout hands oArg alone to the handler. Each path ends with the object back in MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_SKILLPOINT(0x43479E78) cs_tswt -> tswt -> cs_tstw
    /// 技能加点
    /// </summary>
    public class RpcC2G_SkillPoint : MRpc
    {

        public TALNEVEX.SkillPointArg oArg = new TALNEVEX.SkillPointArg();

        public TALNEVEX.SkillPointRes oRes = null;

        public static RpcC2G_SkillPoint GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x43479E78u);
            if(_oProtocol != null)
            {
                return (RpcC2G_SkillPoint)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_SkillPoint();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            // The same id is passed to the pool lookup in GetInstance; if one changes, the other
            // must change with it.
            return 0x43479E78u;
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
            oRes = TALNEVEX.SkillPointRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            // The handler is given both the request and the reply, so it can check the reply
            // against what was sent.
            Process_RpcC2G_SkillPoint.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_SkillPoint.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
