/*
 * Receives an MVPDeadInfo message under id 0x4743FCB5 and parses it into Data. Process then passes
 * the object to Process_PtcG2C_MVPDeadNotify before returning it to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ZalnoRel;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_MVPDEADNOTIFY(0x4743FCB5) gs_tstw -> tstw
    /// </summary>
    public class PtcG2C_MVPDeadNotify : MPtc
    {

        public TALNEVEX.MVPDeadInfo Data = new TALNEVEX.MVPDeadInfo();

        public override uint GetProtocolId()
        {
            return 0x4743FCB5u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            Data = TALNEVEX.MVPDeadInfo.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_MVPDeadNotify.Process(this);
            // Pooling runs only after the handler returns, so Data is intact for the whole handler
            // call. A reference the handler keeps afterwards points at an object that has already
            // gone back to MProtocolPool.
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
