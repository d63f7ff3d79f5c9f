/*
 * Sends a GuildDinnerGetDishNPCStateArg and receives a GuildDinnerGetDishNPCStateRes: Serialize
 * writes oArg, DeSerialize parses the reply into oRes, and Process runs base.Process before
 * forwarding both to Process_RpcC2G_GuildDinnerGetDishNPCState.OnReply. OnTimeout forwards oArg
 * alone. Both Process and OnTimeout finish by returning this instance to MProtocolPool.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2G_GuildDinnerGetDishNPCState : MRpc
    {
        public TALNEVEX.GuildDinnerGetDishNPCStateArg oArg = new TALNEVEX.GuildDinnerGetDishNPCStateArg();
        /// <summary>
        /// Null until DeSerialize assigns a parsed reply; the timeout path never reads it.
        /// </summary>
        public TALNEVEX.GuildDinnerGetDishNPCStateRes oRes = null;


        public RpcC2G_GuildDinnerGetDishNPCState()
        {
        }


        public static RpcC2G_GuildDinnerGetDishNPCState GetInstance()
        {
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128727662u);
            if (InstBase != null)
            {
                return (RpcC2G_GuildDinnerGetDishNPCState)InstBase;
            }

            return new RpcC2G_GuildDinnerGetDishNPCState();
        }


        public override uint GetProtocolId()
        {
            return 1128727662u;
        }


        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            oArg.WriteTo(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            oRes = TALNEVEX.GuildDinnerGetDishNPCStateRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            // Base handling runs before OnReply, and the pool hand-back comes last, so the handler
            // still sees oArg and oRes intact.
            base.Process();
            Process_RpcC2G_GuildDinnerGetDishNPCState.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            Process_RpcC2G_GuildDinnerGetDishNPCState.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
