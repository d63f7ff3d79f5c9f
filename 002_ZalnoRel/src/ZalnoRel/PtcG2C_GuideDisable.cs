/*
 * Represents a message with no payload. Serialize and DeSerialize borrow and return a scratch
 * buffer but neither writes to nor reads from the stream. Process runs Process_PtcG2C_GuideDisable
 * and returns the instance to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195576203u)]
    public class PtcG2C_GuideDisable : MPtc
    {
        public PtcG2C_GuideDisable()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195576203u;
        }

        public override void Serialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            // The handler has no Data to read, so receiving the message is the whole signal.
            Process_PtcG2C_GuideDisable.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
