/*
 * Wraps one request/reply exchange: callers take an instance from GetInstance, fill oArg, and
 * Serialize writes only oArg. DeSerialize parses the reply into oRes, after which Process runs the
 * base handling and forwards both oArg and oRes to Process_RpcC2G_GuildDinnerEatDish.OnReply.
 * OnTimeout forwards only oArg. Either path ends by handing the instance back to MProtocolPool.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2G_GuildDinnerEatDish : MRpc
    {
        public TALNEVEX.GuildDinnerEatDishArg oArg = new TALNEVEX.GuildDinnerEatDishArg();
        /// <summary>
        /// oRes stays null until DeSerialize assigns it, so OnReply receives null if Process runs
        /// before a reply is parsed.
        /// </summary>
        public TALNEVEX.GuildDinnerEatDishRes oRes = null;


        public RpcC2G_GuildDinnerEatDish()
        {
        }


        public static RpcC2G_GuildDinnerEatDish GetInstance()
        {
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128742237u);
            if (InstBase != null)
            {
                return (RpcC2G_GuildDinnerEatDish)InstBase;
            }

            return new RpcC2G_GuildDinnerEatDish();
        }


        public override uint GetProtocolId()
        {
            return 1128742237u;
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
            oRes = TALNEVEX.GuildDinnerEatDishRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            base.Process();
            Process_RpcC2G_GuildDinnerEatDish.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            Process_RpcC2G_GuildDinnerEatDish.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
