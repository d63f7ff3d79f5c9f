/*
 * Sends a UseItemArg and receives a UseItemRes: Serialize writes oArg, DeSerialize parses the
 * reply into oRes, and Process calls base.Process and then Process_RpcC2G_UseItem.OnReply with
 * both values. OnTimeout calls Process_RpcC2G_UseItem.OnTimeout with oArg alone. Instances come
 * from GetInstance and go back to MProtocolPool at the end of either path.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2G_UseItem : MRpc
    {
        public TALNEVEX.UseItemArg oArg = new TALNEVEX.UseItemArg();
        /// <summary>
        /// Null until a reply is parsed; DeSerialize assigns a new object rather than filling an
        /// existing one.
        /// </summary>
        public TALNEVEX.UseItemRes oRes = null;


        public RpcC2G_UseItem()
        {
        }


        public static RpcC2G_UseItem GetInstance()
        {
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128773760u);
            if (InstBase != null)
            {
                return (RpcC2G_UseItem)InstBase;
            }

            return new RpcC2G_UseItem();
        }


        public override uint GetProtocolId()
        {
            return 1128773760u;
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
            oRes = TALNEVEX.UseItemRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            base.Process();
            Process_RpcC2G_UseItem.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            // The handler sees only the request here.
            Process_RpcC2G_UseItem.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
