/*
 * Client-to-server request to take a vehicle, built the same way as the battle-vehicle request but
 * with its own id and message types. oArg is filled before sending, oRes is filled on reply, and
 * both outcomes return the instance to the pool.
 */
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
public class RpcC2G_TakeVehicle : MRpc
{
public TakeVehicleArg oArg = new TakeVehicleArg();
public TakeVehicleRes oRes = null;

public static RpcC2G_TakeVehicle GetInstance()
{
// This pool key must equal the value GetProtocolId returns; otherwise the pool would not give back
// instances of this type.
MProtocolBase tempProtocol = MProtocolPool.GetProtocolThreadNoCreate(1128771248);
if (null != tempProtocol)
{
RpcC2G_TakeVehicle tempRpc = (RpcC2G_TakeVehicle)tempProtocol;
return tempRpc;
}
return new RpcC2G_TakeVehicle();
}

public override uint GetProtocolId()
{
return 1128771248;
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
oRes = TakeVehicleRes.Parser.ParseFrom(stream, tempBuffer);
MProtocolBase.ReturnPbBufferThread(tempBuffer);
}

public override void Process()
{
base.Process();
// The base processing runs before the reply handler, and the pool return comes last.
Process_RpcC2G_TakeVehicle.OnReply(oArg, oRes);
MProtocolPool.ReturnToPoolThread(this);
}

public override void OnTimeout(object args)
{
// On timeout there is no reply, so only oArg is passed on.
Process_RpcC2G_TakeVehicle.OnTimeout(oArg);
MProtocolPool.ReturnToPoolThread(this);
}
}
}
