/*
 * Carries a SendToSceneAIData payload from the sender, serialized through a scratch buffer
 * borrowed from MProtocolBase. GetInstance prefers an instance cached in MProtocolPool under this
 * protocol id, the same id GetProtocolId returns, and Process refuses to run.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;

namespace ZalnoRel
{
    [ProtocolAssignment(1128783208u)]
    //send_only
    public class PtcC2G_SendToSceneAINtf : MPtc
    {
        public SendToSceneAIData Data = new SendToSceneAIData();

        private PtcC2G_SendToSceneAINtf()
        {
        }

        public static PtcC2G_SendToSceneAINtf GetInstance()
        {
            // The cast assumes the pool stores only this type under this id. A null result falls
            // through to a new instance.
            var ret = (PtcC2G_SendToSceneAINtf)MProtocolPool.GetProtocolThreadNoCreate(1128783208u);
            if (ret != null)
            {
                return ret;
            }
            else
                return new PtcC2G_SendToSceneAINtf();
        }

        public override uint GetProtocolId()
        {
            return 1128783208u;
        }

        public override void Serialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            // WriteTo encodes Data directly into the stream, using pbCache as working space.
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            this.Data = TALNEVEX.SendToSceneAIData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
