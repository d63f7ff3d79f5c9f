/*
 * Handles a PickUpItem exchange: GetInstance supplies a pooled or new instance, the caller fills
 * oArg, and Serialize writes it. DeSerialize parses the reply into oRes. Process runs
 * base.Process, then Process_RpcC2G_PickUpItem.OnReply with oArg and oRes, while OnTimeout calls
 * Process_RpcC2G_PickUpItem.OnTimeout with oArg alone. Either path ends with the instance back in
 * MProtocolPool.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2G_PickUpItem : MRpc
    {
        public TALNEVEX.PickUpItemArg oArg = new TALNEVEX.PickUpItemArg();
        public TALNEVEX.PickUpItemRes oRes = null;


        public RpcC2G_PickUpItem()
        {
        }


        public static RpcC2G_PickUpItem GetInstance()
        {
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128748650u);
            if (InstBase != null)
            {
                return (RpcC2G_PickUpItem)InstBase;
            }

            return new RpcC2G_PickUpItem();
        }


        public override uint GetProtocolId()
        {
            return 1128748650u;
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
            // Replaces oRes with a new parsed PickUpItemRes; oRes is null before this runs.
            oRes = TALNEVEX.PickUpItemRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            // Runs the base handling before the reply handler sees the data.
            base.Process();
            Process_RpcC2G_PickUpItem.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            Process_RpcC2G_PickUpItem.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
