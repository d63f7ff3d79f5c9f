/*
 * Sends a FindElfArg under id 0x434777D8 and reads a FindElfRes from the reply. Serialize writes
 * oArg and DeSerialize fills oRes. Process runs the base handling and then passes both messages to
 * Process_RpcC2G_FindElf.OnReply. OnTimeout passes oArg alone to the handler's timeout path. Both
 * paths finish by returning the object to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_FINDELF(0x434777D8) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2G_FindElf : MRpc
    {

        public TALNEVEX.FindElfArg oArg = new TALNEVEX.FindElfArg();

        public TALNEVEX.FindElfRes oRes = null;

        public static RpcC2G_FindElf GetInstance()
        {
            // A null result from the pool means nothing to reuse, and the else branch builds a
            // fresh instance.
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x434777D8u);
            if(_oProtocol != null)
            {
                return (RpcC2G_FindElf)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_FindElf();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x434777D8u;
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
            oRes = TALNEVEX.FindElfRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_FindElf.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            // oRes is not passed on this path, so the timeout handler works from the request
            // alone.
            Process_RpcC2G_FindElf.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
