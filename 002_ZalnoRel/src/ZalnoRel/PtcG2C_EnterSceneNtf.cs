/*
 * Receives a SceneCfg payload and routes it to Process_PtcG2C_EnterSceneNtf. DeSerialize runs
 * first; Process then calls the handler and finally returns this instance to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195575234u)]
    public class PtcG2C_EnterSceneNtf : MPtc
    {
        public SceneCfg Data = new SceneCfg();

        public PtcG2C_EnterSceneNtf()
        {
        }

        /// <summary>
        /// Same value as the attribute on the class.
        /// </summary>
        public override uint GetProtocolId()
        {
            return 1195575234u;
        }

        public override void Serialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            // SceneCfg.Parser reads the payload from the stream, and the result replaces Data.
            this.Data = TALNEVEX.SceneCfg.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_EnterSceneNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
