/*
 * Sends a SceneTriggerGroupCtlData payload outward; the same payload type comes back in the
 * client-bound trigger-group control message. Instances come from the pool or are created in
 * GetInstance, and Process throws since receiving this message is not supported.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;

namespace ZalnoRel
{
    [ProtocolAssignment(1128772911u)]
    //send_only
    public class PtcC2G_SceneTriggerGroupCtlImplServer : MPtc
    {
        /// <summary>
        /// Initialized to an empty payload so Serialize works on a new instance before the caller
        /// sets any fields.
        /// </summary>
        public SceneTriggerGroupCtlData Data = new SceneTriggerGroupCtlData();

        private PtcC2G_SceneTriggerGroupCtlImplServer()
        {
        }

        public static PtcC2G_SceneTriggerGroupCtlImplServer GetInstance()
        {
            var ret = (PtcC2G_SceneTriggerGroupCtlImplServer)MProtocolPool.GetProtocolThreadNoCreate(1128772911u);
            if (ret != null)
            {
                return ret;
            }
            else
                return new PtcC2G_SceneTriggerGroupCtlImplServer();
        }

        public override uint GetProtocolId()
        {
            return 1128772911u;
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
            this.Data = TALNEVEX.SceneTriggerGroupCtlData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        /// <summary>
        /// Any dispatch of this message into Process ends in an exception, so it must only be
        /// serialized and sent.
        /// </summary>
        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
