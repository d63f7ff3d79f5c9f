/*
 * Notification with id 1195578635 holding a CookDungeonNotRequireFoodData message. After
 * DeSerialize fills Data, Process hands the object to its handler and then gives it back to the
 * pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace ZalnoRel
{
    // G2C
    public class PtcG2C_CookDungeonNotRequireFoodPtc : MPtc
    {
        public TALNEVEX.CookDungeonNotRequireFoodData Data = new TALNEVEX.CookDungeonNotRequireFoodData();
        public PtcG2C_CookDungeonNotRequireFoodPtc()
        {
        }
        public override uint GetProtocolId()
        {
            return 1195578635;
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
            // Assigns a freshly parsed message, dropping any earlier Data rather than merging into
            // it.
            Data = TALNEVEX.CookDungeonNotRequireFoodData.Parser.ParseFrom(stream, buffer);
            ReturnPbBufferThread(buffer);
        }
        public override void Process()
        {
            Process_PtcG2C_CookDungeonNotRequireFoodPtc.Process(this);
            // The pool return follows the handler call, so the handler works on an object that has
            // not yet been released.
            ZalnoRel.MProtocolPool.ReturnToPoolThread(this);
        }
    }
}
