/*
 * Outgoing protocol 1129131206 wrapping a CaptainRequestEnterFBData message. GetInstance takes the
 * object from the pool when one is returned and constructs it otherwise. The caller sets Data,
 * Serialize writes it, and Process throws.
 */
using System;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // C2M
    public class PtcC2M_CaptainRequestEnterFBPtc : MPtc
    {
        /// <summary>
        /// Set by the caller before sending; DeSerialize swaps in a newly parsed object instead of
        /// merging into this one.
        /// </summary>
        public TALNEVEX.CaptainRequestEnterFBData Data = new TALNEVEX.CaptainRequestEnterFBData();
        PtcC2M_CaptainRequestEnterFBPtc()
        {
        }
        public static PtcC2M_CaptainRequestEnterFBPtc GetInstance()
        {
            MProtocolBase p = ZalnoRel.MProtocolPool.GetProtocolThreadNoCreate(1129131206);
            if (p != null)
            {
                return (PtcC2M_CaptainRequestEnterFBPtc)p;
            }
            return new PtcC2M_CaptainRequestEnterFBPtc();
        }
        public override uint GetProtocolId()
        {
            return 1129131206;
        }
        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            // The buffer goes back through ReturnPbBufferThread as soon as the write finishes, so
            // each call holds it only briefly.
            Data.WriteTo(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = GetPbBufferThread();            
            Data = TALNEVEX.CaptainRequestEnterFBData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
