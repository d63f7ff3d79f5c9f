/*
 * Carries a WorldEventNtf payload under a fixed protocol id. DeSerialize replaces Data with a
 * newly parsed object, and Process dispatches to the world-event handler before returning the
 * instance to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
/// <summary>
/// /世界事件通知
/// </summary>
public class PtcG2C_RoleWorldEventNotify : MPtc
{
public WorldEventNtf Data;

public PtcG2C_RoleWorldEventNotify ()
{
Data = new WorldEventNtf();
}

public override uint GetProtocolId()
{
return 1195589246;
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
// Parsing replaces the object built in the constructor instead of filling it.
Data = WorldEventNtf.Parser.ParseFrom(stream, tempBuffer);
MProtocolBase.ReturnPbBufferThread(tempBuffer);
}

public override void Process()
{
Process_PtcG2C_RoleWorldEventNotify.Process(this);
// The pool return comes last, so the handler still sees intact Data.
MProtocolPool.ReturnToPoolThread(this);
}
}
}
