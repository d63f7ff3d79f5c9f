/*
 * Handles an incoming TransferProfessionData notification through
 * Process_PtcG2C_TransferProfession. The scratch buffer used while parsing is borrowed and
 * returned within DeSerialize.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_TransferProfession : MPtc
{
    public TransferProfessionData Data = new TransferProfessionData();

    public PtcG2C_TransferProfession()
    {
    }

    public override uint GetProtocolId()
    {
        return 1195602697u;
    }
    
    public override void Serialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        Data.WriteTo(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void DeSerialize(System.IO.MemoryStream stream)
    {
        byte[] buffer = GetPbBufferThread();
        Data = TransferProfessionData.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        // The handler receives the whole wrapper, not only Data, and has to finish with it before
        // the pool release that follows.
        Process_PtcG2C_TransferProfession.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
