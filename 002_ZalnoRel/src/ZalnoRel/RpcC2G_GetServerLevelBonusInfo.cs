/*
 * Round trip for protocol 1128744501. Serialize writes oArg, a GetServerLevelBonusInfoArg, and
 * DeSerialize parses the reply into oRes. Process then calls base.Process() before
 * Process_RpcC2G_GetServerLevelBonusInfo.OnReply gets both messages. OnTimeout reports only the
 * request. Both endings put the object back in the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // C2G
    public class RpcC2G_GetServerLevelBonusInfo : MRpc
    {
        public TALNEVEX.GetServerLevelBonusInfoArg oArg = new TALNEVEX.GetServerLevelBonusInfoArg(); 
        /// <summary>
        /// Null until a reply has been parsed, and never passed on the timeout path.
        /// </summary>
        public TALNEVEX.GetServerLevelBonusInfoRes oRes = null; 
        public RpcC2G_GetServerLevelBonusInfo()
        {
        }
        public static RpcC2G_GetServerLevelBonusInfo GetInstance()
        {
            MProtocolBase p = ZalnoRel.MProtocolPool.GetProtocolThreadNoCreate(1128744501);
            if (p != null)
            {
                return (RpcC2G_GetServerLevelBonusInfo)p;
            }
            return new RpcC2G_GetServerLevelBonusInfo();
        }
        public override uint GetProtocolId()
        {
            return 1128744501;
        }
        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            oArg.WriteTo(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            oRes = TALNEVEX.GetServerLevelBonusInfoRes.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            // Base processing runs first, before the reply handler sees oArg and oRes.
            base.Process();
            Process_RpcC2G_GetServerLevelBonusInfo.OnReply(this.oArg, this.oRes);
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
        public override void OnTimeout(object args)
        {
            Process_RpcC2G_GetServerLevelBonusInfo.OnTimeout(this.oArg);
            // The last step of the timeout path, taken after the handler.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
