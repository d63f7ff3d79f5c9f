/*
 * Builds an outgoing message with an empty NullArg payload, reusing an instance from MProtocolPool
 * when one is available. Serialize writes the payload through a borrowed scratch buffer, and
 * Process throws because this message is send-only.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;

namespace ZalnoRel
{
    [ProtocolAssignment(1128764924u)]
    //send_only
    public class PtcC2G_PassCutSceneNtf : MPtc
    {
        public NullArg Data = new NullArg();

        private PtcC2G_PassCutSceneNtf()
        {
        }

        /// <summary>
        /// Callers get instances here because the constructor is private. A null from the pool
        /// means none was cached, so a fresh one is built.
        /// </summary>
        public static PtcC2G_PassCutSceneNtf GetInstance()
        {
            var ret = (PtcC2G_PassCutSceneNtf)MProtocolPool.GetProtocolThreadNoCreate(1128764924u);
            if (ret != null)
            {
                return ret;
            }
            else
                return new PtcC2G_PassCutSceneNtf();
        }

        public override uint GetProtocolId()
        {
            return 1128764924u;
        }

        /// <summary>
        /// Borrows a shared scratch buffer for the protobuf write and gives it back afterwards.
        /// </summary>
        public override void Serialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            this.Data = TALNEVEX.NullArg.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
