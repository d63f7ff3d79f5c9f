/*
 * Sends a SceneTriggerGroupInfo payload, the same payload type the client-bound trigger result
 * message receives, so both directions share one message shape. Instances come from the pool when
 * one is cached, Serialize and DeSerialize lean on a borrowed scratch buffer, and Process throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;

namespace ZalnoRel
{
    [ProtocolAssignment(1128777175u)]
    //send_only
    public class PtcC2G_TriggerResultToServerGroup : MPtc
    {
        public SceneTriggerGroupInfo Data = new SceneTriggerGroupInfo();

        private PtcC2G_TriggerResultToServerGroup()
        {
        }

        public static PtcC2G_TriggerResultToServerGroup GetInstance()
        {
            // When the pool lookup yields null, the else branch constructs the instance instead.
            var ret = (PtcC2G_TriggerResultToServerGroup)MProtocolPool.GetProtocolThreadNoCreate(1128777175u);
            if (ret != null)
            {
                return ret;
            }
            else
                return new PtcC2G_TriggerResultToServerGroup();
        }

        public override uint GetProtocolId()
        {
            return 1128777175u;
        }

        public override void Serialize(MemoryStream stream)
        {
            // The buffer is returned in the same call that borrowed it, so none is held between
            // messages.
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            this.Data = TALNEVEX.SceneTriggerGroupInfo.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
