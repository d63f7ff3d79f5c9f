/*
 * Client-to-server request to take a battle vehicle. Callers fill oArg, and the reply is parsed
 * into oRes. The reply path and the timeout path both pass oArg to the handler and then return the
 * instance to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
public class RpcC2G_TakeBattleVehicle : MRpc
{
public TakeBattleVehicleArg oArg = new TakeBattleVehicleArg();
/// <summary>
/// oRes stays null until a reply is parsed, and the timeout path never reads it.
/// </summary>
public TakeBattleVehicleRes oRes = null;

/// <summary>
/// Reuses a pooled instance stored under the same id that GetProtocolId reports, or creates a new
/// one. The cast assumes this pool id holds only this type.
/// </summary>
public static RpcC2G_TakeBattleVehicle GetInstance()
{
MProtocolBase tempProtocol = MProtocolPool.GetProtocolThreadNoCreate(1128783061);
if (null != tempProtocol)
{
RpcC2G_TakeBattleVehicle tempRpc = (RpcC2G_TakeBattleVehicle)tempProtocol;
return tempRpc;
}
return new RpcC2G_TakeBattleVehicle();
}

public override uint GetProtocolId()
{
return 1128783061;
}

public override void Serialize(System.IO.MemoryStream stream)
{
byte[] tempBuffer = MProtocolBase.GetPbBufferThread();
oArg.WriteTo(stream, tempBuffer);
MProtocolBase.ReturnPbBufferThread(tempBuffer);
}

public override void DeSerialize(System.IO.MemoryStream stream)
{
byte[] tempBuffer = MProtocolBase.GetPbBufferThread();
oRes = TakeBattleVehicleRes.Parser.ParseFrom(stream, tempBuffer);
MProtocolBase.ReturnPbBufferThread(tempBuffer);
}

public override void Process()
{
base.Process();
// The handler receives both the sent argument and the parsed reply.
Process_RpcC2G_TakeBattleVehicle.OnReply(oArg, oRes);
MProtocolPool.ReturnToPoolThread(this);
}

public override void OnTimeout(object args)
{
Process_RpcC2G_TakeBattleVehicle.OnTimeout(oArg);
MProtocolPool.ReturnToPoolThread(this);
}
}
}
