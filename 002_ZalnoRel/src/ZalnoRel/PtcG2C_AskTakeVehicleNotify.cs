/*
 * Wraps a DriverPassenger payload as a pooled protocol under a fixed id. Serializing and parsing
 * each borrow the thread buffer and return it afterwards. Process hands the message to its handler
 * and then returns this object to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
public class PtcG2C_AskTakeVehicleNotify : MPtc
{
public DriverPassenger Data;

public PtcG2C_AskTakeVehicleNotify ()
{
Data = new DriverPassenger();
}

public override uint GetProtocolId()
{
return 1195615041;
}

public override void Serialize(System.IO.MemoryStream stream)
{
byte[] tempBuffer = MProtocolBase.GetPbBufferThread();
Data.WriteTo(stream, tempBuffer);
MProtocolBase.ReturnPbBufferThread(tempBuffer);
}

public override void DeSerialize(System.IO.MemoryStream stream)
{
byte[] tempBuffer = MProtocolBase.GetPbBufferThread();
Data = DriverPassenger.Parser.ParseFrom(stream, tempBuffer);
MProtocolBase.ReturnPbBufferThread(tempBuffer);
}

public override void Process()
{
Process_PtcG2C_AskTakeVehicleNotify.Process(this);
// Once this object is back in the pool it can be reused, so the handler must not keep a reference
// to it.
MProtocolPool.ReturnToPoolThread(this);
}
}
}
