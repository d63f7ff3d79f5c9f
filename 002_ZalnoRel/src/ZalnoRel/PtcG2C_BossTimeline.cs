/*
 * Handles an incoming BossTimelineData message. The payload is parsed into a new Data object,
 * Process_PtcG2C_BossTimeline.Process consumes it, and the instance then goes back to
 * MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195623389u)]
    public class PtcG2C_BossTimeline : MPtc
    {
        /// <summary>
        /// Holds an empty payload until DeSerialize replaces it with the parsed one.
        /// </summary>
        public BossTimelineData Data = new BossTimelineData();

        public PtcG2C_BossTimeline()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195623389u;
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
            this.Data = TALNEVEX.BossTimelineData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_BossTimeline.Process(this);
            // The pool return comes last, after the handler has finished with Data.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
