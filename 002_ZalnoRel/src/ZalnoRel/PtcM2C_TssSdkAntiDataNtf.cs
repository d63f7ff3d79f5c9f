/*
 * Wraps a TssSdkAntiData payload in the same protocol shape as the other notifications. It has a
 * fixed id, serialize and parse methods that borrow the thread buffer and give it back after use,
 * and a Process that runs its handler and then returns the instance to the protocol pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
public class PtcM2C_TssSdkAntiDataNtf : MPtc
{
public TssSdkAntiData Data;

public PtcM2C_TssSdkAntiDataNtf ()
{
Data = new TssSdkAntiData();
}

public override uint GetProtocolId()
{
return 1296290165;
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
Data = TssSdkAntiData.Parser.ParseFrom(stream, tempBuffer);
MProtocolBase.ReturnPbBufferThread(tempBuffer);
}

public override void Process()
{
Process_PtcM2C_TssSdkAntiDataNtf.Process(this);
// Returning to the pool must follow the handler call, since the handler reads this instance's
// Data.
MProtocolPool.ReturnToPoolThread(this);
}
}
}
