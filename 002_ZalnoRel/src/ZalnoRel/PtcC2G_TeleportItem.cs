/*
 * Carries a TeleportItemData message outward: a caller gets an instance from GetInstance, fills
 * Data, and Serialize writes Data into the given stream using a rented buffer. Process throws, so
 * this type is only sent and never dispatched as an incoming message.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.IO;


namespace ZalnoRel
{
    public class PtcC2G_TeleportItem : MPtc
    {
        public TALNEVEX.TeleportItemData Data = new TALNEVEX.TeleportItemData();


        /// <summary>
        /// Because this constructor is private, GetInstance is the only way other code can obtain
        /// an instance.
        /// </summary>
        private PtcC2G_TeleportItem()
        {
        }


        public static PtcC2G_TeleportItem GetInstance()
        {
            // Uses the same id that GetProtocolId returns; on a null result a new object is built.
            MProtocolBase InstBase = MProtocolPool.GetProtocolThreadNoCreate(1128773851u);
            if (InstBase != null)
            {
                return (PtcC2G_TeleportItem)InstBase;
            }

            return new PtcC2G_TeleportItem();
        }


        public override uint GetProtocolId()
        {
            return 1128773851u;
        }


        public override void Serialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void DeSerialize(MemoryStream stream)
        {
            byte[] buffer = MProtocolBase.GetPbBufferThread();
            Data = TALNEVEX.TeleportItemData.Parser.ParseFrom(stream, buffer);
            MProtocolBase.ReturnPbBufferThread(buffer);
        }


        public override void Process()
        {
            throw new Exception("Send only protocol can not call process");
        }
    }
}
