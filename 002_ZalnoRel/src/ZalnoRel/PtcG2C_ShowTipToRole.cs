/*
 * Wraps a ShowTipToRoleData message with id 0x474319B4. The stream is parsed into Data,
 * Process_PtcG2C_ShowTipToRole receives the object, and the object then goes back to
 * MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ZalnoRel;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_SHOWTIPTOROLE(0x474319B4) gs_tstw -> tstw
    /// </summary>
    public class PtcG2C_ShowTipToRole : MPtc
    {

        public TALNEVEX.ShowTipToRoleData Data = new TALNEVEX.ShowTipToRoleData();

        public override uint GetProtocolId()
        {
            return 0x474319B4u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            // Serialize and DeSerialize each borrow a buffer from MProtocolBase around the single
            // protobuf call and hand it back straight after.
            var _buffer = MProtocolBase.GetPbBufferThread();
            Data.WriteTo(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            Data = TALNEVEX.ShowTipToRoleData.Parser.ParseFrom(stream, _buffer); 
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_ShowTipToRole.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
