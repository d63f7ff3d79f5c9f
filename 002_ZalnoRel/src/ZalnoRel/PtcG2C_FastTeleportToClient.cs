/*
 * Decodes an OnTeleportInfo payload, dispatches it to Process_PtcG2C_FastTeleportToClient, and
 * then returns the instance to MProtocolPool. Serialize and DeSerialize share the same
 * borrow-use-return pattern around a scratch buffer from MProtocolBase.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195594927u)]
    public class PtcG2C_FastTeleportToClient : MPtc
    {
        /// <summary>
        /// Replaced, not updated, each time DeSerialize runs.
        /// </summary>
        public OnTeleportInfo Data = new OnTeleportInfo();

        public PtcG2C_FastTeleportToClient()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195594927u;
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
            this.Data = TALNEVEX.OnTeleportInfo.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            // The handler receives this message object and reads the teleport payload from its
            // Data field.
            Process_PtcG2C_FastTeleportToClient.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
