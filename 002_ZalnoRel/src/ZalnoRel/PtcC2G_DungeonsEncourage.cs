/*
 * Outgoing protocol 1128775436 carrying a DungeonsEncourageData message, the same message type
 * that the incoming PtcG2C_NotifyDungeonsEncourage parses. GetInstance supplies the object, the
 * caller fills Data and Serialize encodes it. Process throws because this protocol is only sent.
 */
using System;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // C2G
    public class PtcC2G_DungeonsEncourage : MPtc
    {
        public TALNEVEX.DungeonsEncourageData Data = new TALNEVEX.DungeonsEncourageData();
        /// <summary>
        /// Not public; GetInstance is the only way in from outside.
        /// </summary>
        PtcC2G_DungeonsEncourage()
        {
        }
        public static PtcC2G_DungeonsEncourage GetInstance()
        {
            // The id matches GetProtocolId, so the cast assumes the pool keeps this class under
            // that id.
            MProtocolBase p = ZalnoRel.MProtocolPool.GetProtocolThreadNoCreate(1128775436);
            if (p != null)
            {
                return (PtcC2G_DungeonsEncourage)p;
            }
            return new PtcC2G_DungeonsEncourage();
        }
        public override uint GetProtocolId()
        {
            return 1128775436;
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
            Data = TALNEVEX.DungeonsEncourageData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
