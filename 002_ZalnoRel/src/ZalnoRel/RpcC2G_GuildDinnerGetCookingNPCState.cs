/*
 * Wraps one request and its reply: a caller takes an instance from GetInstance, fills oArg, and
 * Serialize writes only oArg. DeSerialize parses the reply into oRes; Process then runs
 * base.Process and passes both values to Process_RpcC2G_GuildDinnerGetCookingNPCState.OnReply,
 * while OnTimeout passes only oArg. Each path ends by handing the instance back to MProtocolPool.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2G_GuildDinnerGetCookingNPCState : MRpc
    {
        public TALNEVEX.GuildDinnerGetCookingNPCStateArg oArg = new TALNEVEX.GuildDinnerGetCookingNPCStateArg();
        public TALNEVEX.GuildDinnerGetCookingNPCStateRes oRes = null;


        public RpcC2G_GuildDinnerGetCookingNPCState()
        {
        }


        public static RpcC2G_GuildDinnerGetCookingNPCState GetInstance()
        {
            // The pool is keyed by the same id that GetProtocolId returns. A null result leads to
            // a newly built object, and a pooled object of another type would fail the cast.
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128767828u);
            if (InstBase != null)
            {
                return (RpcC2G_GuildDinnerGetCookingNPCState)InstBase;
            }

            return new RpcC2G_GuildDinnerGetCookingNPCState();
        }


        public override uint GetProtocolId()
        {
            return 1128767828u;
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
            oRes = TALNEVEX.GuildDinnerGetCookingNPCStateRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            base.Process();
            Process_RpcC2G_GuildDinnerGetCookingNPCState.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            Process_RpcC2G_GuildDinnerGetCookingNPCState.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
