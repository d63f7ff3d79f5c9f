/*
 * Wraps one GuildDinnerViewMenu request and its reply: Serialize writes oArg into the stream,
 * DeSerialize parses the reply into oRes, and Process runs base.Process and then calls
 * Process_RpcC2M_GuildDinnerViewMenu.OnReply with both. OnTimeout gives
 * Process_RpcC2M_GuildDinnerViewMenu.OnTimeout just oArg. GetInstance takes an object from
 * MProtocolPool when one exists, and both Process and OnTimeout return it there.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2M_GuildDinnerViewMenu : MRpc
    {
        public TALNEVEX.GuildDinnerViewMenuArg oArg = new TALNEVEX.GuildDinnerViewMenuArg();
        public TALNEVEX.GuildDinnerViewMenuRes oRes = null;


        public RpcC2M_GuildDinnerViewMenu()
        {
        }


        public static RpcC2M_GuildDinnerViewMenu GetInstance()
        {
            // Keyed by the id that GetProtocolId returns; a null result means a new instance is
            // constructed.
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1129137018u);
            if (InstBase != null)
            {
                return (RpcC2M_GuildDinnerViewMenu)InstBase;
            }

            return new RpcC2M_GuildDinnerViewMenu();
        }


        public override uint GetProtocolId()
        {
            return 1129137018u;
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
            oRes = TALNEVEX.GuildDinnerViewMenuRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            base.Process();
            Process_RpcC2M_GuildDinnerViewMenu.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            // The timeout path passes only the request, then releases the instance the same way
            // Process does.
            Process_RpcC2M_GuildDinnerViewMenu.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
