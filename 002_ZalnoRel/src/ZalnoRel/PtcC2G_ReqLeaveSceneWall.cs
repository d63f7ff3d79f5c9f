/*
 * Wraps a LeaveSceneWallData payload in a send-only message. GetInstance supplies a pooled or new
 * instance, the caller fills Data, and Serialize writes it to the stream with a borrowed scratch
 * buffer.
 */
using System;
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;

namespace ZalnoRel
{
    [ProtocolAssignment(1128777216u)]
    //send_only
    public class PtcC2G_ReqLeaveSceneWall : MPtc
    {
        public LeaveSceneWallData Data = new LeaveSceneWallData();

        private PtcC2G_ReqLeaveSceneWall()
        {
        }

        public static PtcC2G_ReqLeaveSceneWall GetInstance()
        {
            var ret = (PtcC2G_ReqLeaveSceneWall)MProtocolPool.GetProtocolThreadNoCreate(1128777216u);
            if (ret != null)
            {
                return ret;
            }
            else
                return new PtcC2G_ReqLeaveSceneWall();
        }

        /// <summary>
        /// Returns the same id as the ProtocolAssignment attribute, so the two must be changed
        /// together.
        /// </summary>
        public override uint GetProtocolId()
        {
            return 1128777216u;
        }

        public override void Serialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        /// <summary>
        /// DeSerialize swaps in a freshly parsed object instead of filling the existing Data, so
        /// any reference taken to the old payload stays unchanged.
        /// </summary>
        public override void DeSerialize(MemoryStream stream)
        {
            byte[] pbCache = MProtocolBase.GetPbBufferThread();
            this.Data = TALNEVEX.LeaveSceneWallData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
