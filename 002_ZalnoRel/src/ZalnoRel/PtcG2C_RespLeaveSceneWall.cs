/*
 * Receives a LeaveSceneWallRespData payload, which differs from the LeaveSceneWallData payload of
 * the outgoing request. DeSerialize parses it, and Process hands the message to
 * Process_PtcG2C_RespLeaveSceneWall before returning it to MProtocolPool.
 */
using System.Diagnostics;
using System.IO;
using Google.Protobuf;
using UnityEngine;
using TALNEVEX;
using Common;

namespace ZalnoRel
{
    [ProtocolAssignment(1195630433u)]
    public class PtcG2C_RespLeaveSceneWall : MPtc
    {
        public LeaveSceneWallRespData Data = new LeaveSceneWallRespData();

        public PtcG2C_RespLeaveSceneWall()
        {
        }

        public override uint GetProtocolId()
        {
            return 1195630433u;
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
            // Data is reassigned to the parsed object, and the earlier instance is dropped.
            this.Data = TALNEVEX.LeaveSceneWallRespData.Parser.ParseFrom(stream, pbCache);
            MProtocolBase.ReturnPbBufferThread(pbCache);
        }

        public override void Process()
        {
            Process_PtcG2C_RespLeaveSceneWall.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
