/*
 * Request with id 0x43477871 that sends a TaskGiveupArg and parses a TaskGiveupRes. GetInstance
 * provides the object and Serialize writes oArg. A reply is parsed into oRes by DeSerialize.
 * Process runs the base handling and forwards both messages to Process_RpcC2G_TaskGiveup.OnReply,
 * while OnTimeout forwards only oArg. Each path ends by handing the object to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_TASKGIVEUP(0x43477871) cs_tswt -> tswt -> cs_tstw
    /// 任务
    /// </summary>
    public class RpcC2G_TaskGiveup : MRpc
    {

        public TALNEVEX.TaskGiveupArg oArg = new TALNEVEX.TaskGiveupArg();

        /// <summary>
        /// Assigned only in DeSerialize, so it is null on the timeout path unless an earlier reply
        /// set it.
        /// </summary>
        public TALNEVEX.TaskGiveupRes oRes = null;

        public static RpcC2G_TaskGiveup GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x43477871u);
            if(_oProtocol != null)
            {
                return (RpcC2G_TaskGiveup)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_TaskGiveup();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x43477871u;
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
            oRes = TALNEVEX.TaskGiveupRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_TaskGiveup.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // The timeout handler gets the original request so it can tell which call failed to
            // return.
            Process_RpcC2G_TaskGiveup.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
