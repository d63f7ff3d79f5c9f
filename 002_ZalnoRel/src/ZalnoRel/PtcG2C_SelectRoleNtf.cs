/*
 * Handles an incoming SelectRoleNtfData notification. Parsing fills Data, and Process dispatches
 * to Process_PtcG2C_SelectRoleNtf and then returns this object to the pool.
 */
using System.IO;
using TALNEVEX;
using Google.Protobuf;

namespace ZalnoRel
{
public class PtcG2C_SelectRoleNtf : MPtc
{
    public SelectRoleNtfData Data = new SelectRoleNtfData();

    /// <summary>
    /// The constructor is public, unlike the private constructors of the send-only wrappers, and no
    /// GetInstance is offered here.
    /// </summary>
    public PtcG2C_SelectRoleNtf()
    {
    }

    public override uint GetProtocolId()
    {
        return 1195637234u;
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
        Data = SelectRoleNtfData.Parser.ParseFrom(stream, buffer);
        ReturnPbBufferThread(buffer);
    }
    
    public override void Process()
    {
        Process_PtcG2C_SelectRoleNtf.Process(this);
        MProtocolPool.ReturnToPoolThread(this);
    }
}

}
