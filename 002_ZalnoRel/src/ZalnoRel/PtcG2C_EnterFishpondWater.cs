/*
 * Handles an incoming FishpondWaterData payload by parsing it into Data and dispatching to
 * Process_PtcG2C_EnterFishpondWater. Serialize writes the same payload back out, so the class can
 * encode as well as decode.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195590994u)]
    public class PtcG2C_EnterFishpondWater : MPtc
    {
        /// <summary>
        /// Starts as an empty payload, and DeSerialize swaps in the parsed one.
        /// </summary>
        public FishpondWaterData Data = new FishpondWaterData();

        public PtcG2C_EnterFishpondWater()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195590994u;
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
            this.Data = TALNEVEX.FishpondWaterData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_EnterFishpondWater.Process(this);
            // Returns the instance to the pool only after the handler call completes.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
