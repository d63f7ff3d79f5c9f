/*
 * Sends a TALNEVEX.LifeSkillFishingArg and takes back a TALNEVEX.LifeSkillFishingRes. GetInstance
 * reuses a pooled instance when one is available, Serialize writes oArg, and DeSerialize fills
 * oRes. On reply, Process runs base.Process and then Process_RpcC2G_LifeSkillFishing.OnReply; on
 * timeout, only oArg reaches the handler. Both paths return the instance to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class RpcC2G_LifeSkillFishing : MRpc
    {
        /// <summary>
        /// Created empty so a fresh instance has an argument to fill before Serialize writes it.
        /// </summary>
        public TALNEVEX.LifeSkillFishingArg oArg = new TALNEVEX.LifeSkillFishingArg();
        public TALNEVEX.LifeSkillFishingRes oRes = null;

        public RpcC2G_LifeSkillFishing()
        {
        }

        public static RpcC2G_LifeSkillFishing GetInstance()
        {
            MProtocolBase ret= MProtocolPool.GetProtocolThreadNoCreate(1128731554u);
            if (ret != null)
                return (RpcC2G_LifeSkillFishing)ret;

            return new RpcC2G_LifeSkillFishing();
        }

        public override uint GetProtocolId()
        {
            return 1128731554u;
        }

        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] writeBuffer = GetPbBufferThread();
            MessageExtensions.WriteTo(oArg, stream, writeBuffer);
            ReturnPbBufferThread(writeBuffer);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] readBuffer = GetPbBufferThread();
            oRes = TALNEVEX.LifeSkillFishingRes.Parser.ParseFrom(stream,readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            base.Process();

            Process_RpcC2G_LifeSkillFishing.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }

        public override void OnTimeout(object args)
        {
            // Timeout handling sees only the request because no reply was parsed.
            Process_RpcC2G_LifeSkillFishing.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
