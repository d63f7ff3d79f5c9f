/*
 * Request with id 0x4347A157 that writes an EnterTriggerFishpondArg and parses an
 * EnterTriggerFishpondRes. An instance from GetInstance has oArg filled, and Serialize writes it.
 * On a reply, DeSerialize sets oRes and Process runs the base handling before
 * Process_RpcC2G_EnterTriggerFishpond.OnReply. On timeout the handler receives oArg only. The
 * object returns to MProtocolPool once the handler has finished.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_ENTERTRIGGERFISHPOND(0x4347A157) cs_tswt -> tswt -> cs_tstw
    /// </summary>
    public class RpcC2G_EnterTriggerFishpond : MRpc
    {

        /// <summary>
        /// Created with the object, so Serialize always has a message to write, even when the
        /// caller set no fields.
        /// </summary>
        public TALNEVEX.EnterTriggerFishpondArg oArg = new TALNEVEX.EnterTriggerFishpondArg();

        public TALNEVEX.EnterTriggerFishpondRes oRes = null;

        public static RpcC2G_EnterTriggerFishpond GetInstance()
        {
            var _oProtocol = MProtocolPool.GetProtocolThreadNoCreate(0x4347A157u);
            if(_oProtocol != null)
            {
                return (RpcC2G_EnterTriggerFishpond)_oProtocol;
            }
            else
            {
                var _protocol = new RpcC2G_EnterTriggerFishpond();
                return _protocol;
            }
        }

        public override uint GetProtocolId()
        {
            return 0x4347A157u;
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
            // Replaces oRes with a new parsed message each time; a reply from earlier use is not
            // merged in.
            oRes = TALNEVEX.EnterTriggerFishpondRes.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            base.Process();
            Process_RpcC2G_EnterTriggerFishpond.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_EnterTriggerFishpond.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
