/*
 * Sends a CookFoodOperationData protobuf message under protocol id 1128769891. A caller takes an
 * instance from GetInstance and fills Data, and Serialize writes it to a stream through a buffer
 * borrowed with GetPbBufferThread and handed back afterwards. Process only throws, since this type
 * is never handled on arrival.
 */
using System;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // C2G
    public class PtcC2G_CookFoodOperationPtc : MPtc
    {
        public TALNEVEX.CookFoodOperationData Data = new TALNEVEX.CookFoodOperationData();
        /// <summary>
        /// Private, so code outside the class gets instances only through GetInstance.
        /// </summary>
        PtcC2G_CookFoodOperationPtc()
        {
        }
        public static PtcC2G_CookFoodOperationPtc GetInstance()
        {
            // A pooled object stored under the same id is cast back and reused; on null a new
            // instance is built instead.
            MProtocolBase p = ZalnoRel.MProtocolPool.GetProtocolThreadNoCreate(1128769891);
            if (p != null)
            {
                return (PtcC2G_CookFoodOperationPtc)p;
            }
            return new PtcC2G_CookFoodOperationPtc();
        }
        public override uint GetProtocolId()
        {
            return 1128769891;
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
            Data = TALNEVEX.CookFoodOperationData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
