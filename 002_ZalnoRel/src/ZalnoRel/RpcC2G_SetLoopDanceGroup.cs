/*
 * Sends a TALNEVEX.DanceGroupInfo as its argument and parses a TALNEVEX.SetLoopDanceRes as the
 * reply. Serialize writes oArg, DeSerialize assigns oRes, and Process calls base.Process before
 * passing both to Process_RpcC2G_SetLoopDanceGroup.OnReply. OnTimeout passes oArg alone. Each path
 * finishes by returning the instance to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    public class RpcC2G_SetLoopDanceGroup : MRpc
    {
        public TALNEVEX.DanceGroupInfo oArg = new TALNEVEX.DanceGroupInfo();
        /// <summary>
        /// The reply type differs from the argument type, and oRes stays null until DeSerialize
        /// runs.
        /// </summary>
        public TALNEVEX.SetLoopDanceRes oRes = null;

        public RpcC2G_SetLoopDanceGroup()
        {
        }

        public static RpcC2G_SetLoopDanceGroup GetInstance()
        {
            // When the pool has an instance for this id, it is cast and reused; otherwise a new
            // one is made.
            MProtocolBase ret= MProtocolPool.GetProtocolThreadNoCreate(1128752545u);
            if (ret != null)
                return (RpcC2G_SetLoopDanceGroup)ret;

            return new RpcC2G_SetLoopDanceGroup();
        }

        public override uint GetProtocolId()
        {
            return 1128752545u;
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
            oRes = TALNEVEX.SetLoopDanceRes.Parser.ParseFrom(stream,readBuffer);
            ReturnPbBufferThread(readBuffer);
        }

        public override void Process()
        {
            base.Process();

            Process_RpcC2G_SetLoopDanceGroup.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }

        public override void OnTimeout(object args)
        {
            Process_RpcC2G_SetLoopDanceGroup.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
