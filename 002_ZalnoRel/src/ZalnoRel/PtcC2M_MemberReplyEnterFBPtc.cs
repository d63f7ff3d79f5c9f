/*
 * Outgoing protocol 1129148673 for a MemberReplyEnterFBData message, built the same way as the
 * other send-only classes. GetInstance reuses or creates the object, the caller fills Data, and
 * Serialize writes it.
 */
using System;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // C2M
    public class PtcC2M_MemberReplyEnterFBPtc : MPtc
    {
        public TALNEVEX.MemberReplyEnterFBData Data = new TALNEVEX.MemberReplyEnterFBData();
        PtcC2M_MemberReplyEnterFBPtc()
        {
        }
        public static PtcC2M_MemberReplyEnterFBPtc GetInstance()
        {
            // Looks up a pooled instance by this protocol's id; a null result leads to a new
            // object below.
            MProtocolBase p = ZalnoRel.MProtocolPool.GetProtocolThreadNoCreate(1129148673);
            if (p != null)
            {
                return (PtcC2M_MemberReplyEnterFBPtc)p;
            }
            return new PtcC2M_MemberReplyEnterFBPtc();
        }
        public override uint GetProtocolId()
        {
            return 1129148673;
        }
        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            Data.WriteTo(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            Data = TALNEVEX.MemberReplyEnterFBData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            // Reaching Process is treated as an error, since this protocol only supports sending.
            throw new Exception("Send only protocol can not call process");
        }
    }
}
