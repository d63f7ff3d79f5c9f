/*
 * Receives a TriggerResetInfo payload. DeSerialize parses it into Data, and Process forwards the
 * message to Process_PtcG2C_TriggerResetNtf before returning it to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195590995u)]
    public class PtcG2C_TriggerResetNtf : MPtc
    {
        public TriggerResetInfo Data = new TriggerResetInfo();

        public PtcG2C_TriggerResetNtf()
        {
        }

        /// <summary>
        /// The id here and in the ProtocolAssignment attribute must stay identical.
        /// </summary>
        public override uint GetProtocolId()
        {
            return 1195590995u;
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
            // The result of the parse replaces Data instead of updating it in place.
            this.Data = TALNEVEX.TriggerResetInfo.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_TriggerResetNtf.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
