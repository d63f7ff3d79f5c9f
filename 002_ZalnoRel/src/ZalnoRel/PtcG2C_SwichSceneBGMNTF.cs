/*
 * Receives a SwichSceneBGMData payload and dispatches it to Process_PtcG2C_SwichSceneBGMNTF.
 * DeSerialize fills Data from the stream with a borrowed scratch buffer, and Process returns the
 * instance to MProtocolPool once the handler is done.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195603048u)]
    public class PtcG2C_SwichSceneBGMNTF : MPtc
    {
        public SwichSceneBGMData Data = new SwichSceneBGMData();

        public PtcG2C_SwichSceneBGMNTF()
        {
        }

        public override uint GetProtocolId()
        {
            // Kept equal to the ProtocolAssignment value.
            return 1195603048u;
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
            // ParseFrom yields a new SwichSceneBGMData, and the old Data object is discarded.
            this.Data = TALNEVEX.SwichSceneBGMData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_SwichSceneBGMNTF.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
