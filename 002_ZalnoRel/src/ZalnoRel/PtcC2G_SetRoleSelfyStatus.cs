/*
 * Sends a BroadcastTakePhotoStatus payload; the inbound photo-status sync message uses a different
 * payload type, SyncTakePhotoNotify. The class follows the send-only pattern: GetInstance returns
 * a pooled or new instance, Serialize writes the payload, and Process throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;

namespace ZalnoRel
{
    [ProtocolAssignment(1128789078u)]
    //send_only
    public class PtcC2G_SetRoleSelfyStatus : MPtc
    {
        public BroadcastTakePhotoStatus Data = new BroadcastTakePhotoStatus();

        /// <summary>
        /// Private, so outside code obtains instances only through GetInstance.
        /// </summary>
        private PtcC2G_SetRoleSelfyStatus()
        {
        }

        public static PtcC2G_SetRoleSelfyStatus GetInstance()
        {
            var ret = (PtcC2G_SetRoleSelfyStatus)MProtocolPool.GetProtocolThreadNoCreate(1128789078u);
            if (ret != null)
            {
                return ret;
            }
            else
                return new PtcC2G_SetRoleSelfyStatus();
        }

        public override uint GetProtocolId()
        {
            return 1128789078u;
        }

        public override void Serialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void DeSerialize(MemoryStream stream)
        {
            // Parsing replaces Data wholesale with the object read from the stream.
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            this.Data = TALNEVEX.BroadcastTakePhotoStatus.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        /// <summary>
        /// Raises an exception whenever it is called, since no handler exists for this message.
        /// </summary>
        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
