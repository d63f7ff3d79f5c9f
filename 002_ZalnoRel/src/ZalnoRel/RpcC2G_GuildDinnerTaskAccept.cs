/*
 * Drives one GuildDinnerTaskAccept request: callers get an instance from GetInstance, fill oArg,
 * and Serialize writes it out. DeSerialize parses a reply into oRes, and Process then calls
 * base.Process and hands both oArg and oRes to Process_RpcC2G_GuildDinnerTaskAccept.OnReply.
 * OnTimeout gives that handler class only oArg. Both endings return the instance to MProtocolPool.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2G_GuildDinnerTaskAccept : MRpc
    {
        /// <summary>
        /// Serialize writes only oArg; oRes is never sent.
        /// </summary>
        public TALNEVEX.GuildDinnerTaskAcceptArg oArg = new TALNEVEX.GuildDinnerTaskAcceptArg();
        public TALNEVEX.GuildDinnerTaskAcceptRes oRes = null;


        public RpcC2G_GuildDinnerTaskAccept()
        {
        }


        public static RpcC2G_GuildDinnerTaskAccept GetInstance()
        {
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128733593u);
            if (InstBase != null)
            {
                return (RpcC2G_GuildDinnerTaskAccept)InstBase;
            }

            return new RpcC2G_GuildDinnerTaskAccept();
        }


        public override uint GetProtocolId()
        {
            return 1128733593u;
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
            oRes = TALNEVEX.GuildDinnerTaskAcceptRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            base.Process();
            Process_RpcC2G_GuildDinnerTaskAccept.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            // Receives only oArg, so the handler gets no reply object on this path.
            Process_RpcC2G_GuildDinnerTaskAccept.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
