/*
 * Receives a UnitAppearList payload and dispatches it to Process_PtcG2C_UnitAppear; the paired
 * disappear message carries UnitDisappearData instead. Process calls the handler and then returns
 * this instance to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195609157u)]
    public class PtcG2C_UnitAppear : MPtc
    {
        public UnitAppearList Data = new UnitAppearList();

        public PtcG2C_UnitAppear()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195609157u;
        }

        public override void Serialize(MemoryStream stream)
        {
            // The scratch buffer comes from MProtocolBase and goes back after the write.
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            // The parsed list object replaces Data outright.
            this.Data = TALNEVEX.UnitAppearList.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_UnitAppear.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
