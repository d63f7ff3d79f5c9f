/*
 * A notice with id 0x4E4332E7 that carries no payload. Process only calls
 * Process_PtcN2C_SwitchSceneFail and returns the object to MProtocolPool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ZalnoRel;

namespace ZalnoRel
    {
    /// <summary>
    /// CMD_SWITCHSCENEFAIL(0x4E4332E7) ns_tstw -> tstw
    /// </summary>
    public class PtcN2C_SwitchSceneFail : MPtc
    {

        public override uint GetProtocolId()
        {
            return 0x4E4332E7u;
        }
        public override void Serialize(System.IO.MemoryStream stream)
        {
            // There is no message body, so nothing is written to or read from the stream. The
            // buffer is taken and handed straight back.
            var _buffer = MProtocolBase.GetPbBufferThread();
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void DeSerialize(System.IO.MemoryStream stream)
        {
            var _buffer = MProtocolBase.GetPbBufferThread();
            MProtocolBase.ReturnPbBufferThread(_buffer);
        }
        public override void Process()
        {
            Process_PtcN2C_SwitchSceneFail.Process(this);
            MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
