/*
 * Carries a LocalGMCmdArg message as an outgoing-only protocol with id 1128743809. GetInstance
 * hands out a pooled or new object, Serialize writes Data through a borrowed scratch buffer, and
 * Process rejects any attempt to handle it as incoming.
 */
using System;
using Google.Protobuf;
namespace ZalnoRel
{
    public class PtcC2G_LocalGMCmd : MPtc
    {
        public TALNEVEX.LocalGMCmdArg Data = new TALNEVEX.LocalGMCmdArg();
        PtcC2G_LocalGMCmd()
        {
        }
        public static PtcC2G_LocalGMCmd GetInstance()
        {
            // Falls back to the private constructor only when the pool returns null for this id.
            var result = MProtocolPool.GetProtocolThreadNoCreate(1128743809u);
            if (result != null) return (PtcC2G_LocalGMCmd)result;
            return new PtcC2G_LocalGMCmd();
        }
        public override uint GetProtocolId()
        {
            return 1128743809u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            byte[] tmp = MProtocolBase.GetPbBufferThread();
            // Parsing assigns a new message object to Data instead of merging into the old one, so
            // earlier references to Data keep the previous content.
            Data = TALNEVEX.LocalGMCmdArg.Parser.ParseFrom(stream, tmp);
            MProtocolBase.ReturnPbBufferThread(tmp);
        }
        public override void Process()
        {
            throw new System.Exception("Send only protocol can not call process");
        }
    }
}
