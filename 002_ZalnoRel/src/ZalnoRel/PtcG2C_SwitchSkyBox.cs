/*
 * Handles an incoming SwitchSkyBoxData payload: it parses into Data, runs
 * Process_PtcG2C_SwitchSkyBox, then gives the instance back to MProtocolPool. Serialize writes the
 * same payload through a borrowed scratch buffer, so the type also encodes.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195591087u)]
    public class PtcG2C_SwitchSkyBox : MPtc
    {
        /// <summary>
        /// Empty until DeSerialize assigns the parsed payload.
        /// </summary>
        public SwitchSkyBoxData Data = new SwitchSkyBoxData();

        public PtcG2C_SwitchSkyBox()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195591087u;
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
            this.Data = TALNEVEX.SwitchSkyBoxData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_SwitchSkyBox.Process(this);
            // Runs only after the handler call returns.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
