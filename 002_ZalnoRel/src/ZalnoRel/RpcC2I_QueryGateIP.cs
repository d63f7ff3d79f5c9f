/*
 * Performs a QueryGate call: a caller gets an instance from GetInstance, fills oArg, and Serialize
 * writes it to the stream. DeSerialize parses the reply into oRes, and Process runs base.Process
 * before calling Process_RpcC2I_QueryGateIP.OnReply with oArg and oRes. OnTimeout calls
 * Process_RpcC2I_QueryGateIP.OnTimeout with oArg only. Either path ends by returning the instance
 * to MProtocolPool.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class RpcC2I_QueryGateIP : MRpc
    {
        public TALNEVEX.QueryGateArg oArg = new TALNEVEX.QueryGateArg();
        /// <summary>
        /// Left null until DeSerialize runs, so OnReply receives null if Process is reached first.
        /// </summary>
        public TALNEVEX.QueryGateRes oRes = null;


        public RpcC2I_QueryGateIP()
        {
        }


        public static RpcC2I_QueryGateIP GetInstance()
        {
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128914367u);
            if (InstBase != null)
            {
                // A pooled object of another type registered under this id would make this cast
                // throw.
                return (RpcC2I_QueryGateIP)InstBase;
            }

            return new RpcC2I_QueryGateIP();
        }


        public override uint GetProtocolId()
        {
            return 1128914367u;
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
            oRes = TALNEVEX.QueryGateRes.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            base.Process();
            Process_RpcC2I_QueryGateIP.OnReply(oArg, oRes);
            MProtocolPool.ReturnToPoolThread(this);
        }


        public override void OnTimeout(Object args)
        {
            Process_RpcC2I_QueryGateIP.OnTimeout(oArg);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
