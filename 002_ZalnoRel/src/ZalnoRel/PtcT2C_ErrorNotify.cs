/*
 * Receives an ErrorInfo message as protocol 1413695882 and passes it to
 * Process_PtcT2C_ErrorNotify. Its tag is T2C rather than G2C, but the parse, handle and pool steps
 * are the same as in the G2C notifications.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // T2C
    public class PtcT2C_ErrorNotify : MPtc
    {
        public TALNEVEX.ErrorInfo Data = new TALNEVEX.ErrorInfo();
        public PtcT2C_ErrorNotify()
        {
        }
        public override uint GetProtocolId()
        {
            return 1413695882;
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
            // Data is replaced by the parsed ErrorInfo.
            Data = TALNEVEX.ErrorInfo.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcT2C_ErrorNotify.Process(this);
            // Returned to the pool once the handler is done.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
