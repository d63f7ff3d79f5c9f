/*
 * Receives a UnitDisappearData payload. DeSerialize parses it with a borrowed scratch buffer, and
 * Process runs Process_PtcG2C_UnitDisappear and then returns the instance to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195609679u)]
    public class PtcG2C_UnitDisappear : MPtc
    {
        public UnitDisappearData Data = new UnitDisappearData();

        public PtcG2C_UnitDisappear()
        {
        }

        /// <summary>
        /// Must equal the ProtocolAssignment id on the class.
        /// </summary>
        public override uint GetProtocolId()
        {
            return 1195609679u;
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
            // A new object is assigned to Data, and nothing carries over from the previous
            // payload.
            this.Data = TALNEVEX.UnitDisappearData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            // The handler finishes before the pool return below.
            Process_PtcG2C_UnitDisappear.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
