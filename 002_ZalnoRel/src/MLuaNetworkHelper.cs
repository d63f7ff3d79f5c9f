/*
 * Carries protocol bytes between Lua and the network client through two shared fixed-size buffers.
 * Lua fills the send buffer, then calls SendPtcByLua or SendRpcByLua, which hand over the buffer
 * with its buffLen. Incoming messages are copied into the receive buffer and passed to Lua handler
 * functions. On overflow the code logs an error, calls Lua's error handler and closes the
 * connection. Both buffers are created from config only when SetLuaOverrideDispatchers first runs,
 * so the send calls depend on it having run.
 */
using MoonCommonLib;
using System.Collections.Generic;
using System;
using ZalnoRel;
using LuaInterface;

public class MLuaStringBuffer
{
    public byte[] buffer = null;
    public int buffLen = 0;
    public MLuaStringBuffer(int initSize)
    {        
        buffer = new byte[initSize];
    }
    static MLuaStringBuffer()
    {
        // Registers Push with tolua, so a buffer handed to Lua arrives as a Lua string of exactly
        // buffLen bytes.
        LuaInterface.StackTraits<MLuaStringBuffer>.Init(Push);
    }
    public static void Push(IntPtr L, MLuaStringBuffer buffer)
    {
        LuaDLL.tolua_pushlstring(L, (byte[])buffer.buffer, buffer.buffLen);
    }
    /// <summary>
    /// Copy rejects lengths above capacity and leaves buffLen unchanged. Negative lengths become 0.
    /// A null buf sets buffLen without copying. With capacity 1024, a length of 2000 returns false,
    /// and a length of -5 gives buffLen 0.
    /// </summary>
    public bool Copy(byte[] buf, int length)
    {
        if(length > buffer.Length)
        {
            // 有些发太长了
            return false;
        }
        length = length < 0 ? 0 : length;
        if(buf != null && length > 0)
        {            
            Array.Copy(buf, buffer, length);
        }
        buffLen = length;
        return true;
    }
         
}

public class MLuaNetworkHelper : IMLuaNetworkHelper
{
    static public MLuaStringBuffer sharedLuaSendBuffer = null;
    static public MLuaStringBuffer sharedLuaReceivedBuffer = null;
    public bool Deprecated { get; set; }
    static void _InitBuffer()
    {
        // Only the receive buffer is checked because both buffers are created together.
        if (sharedLuaReceivedBuffer == null)
        {
            sharedLuaSendBuffer = new MLuaStringBuffer(MGlobalConfig.singleton.sendBufferLen);
            sharedLuaReceivedBuffer = new MLuaStringBuffer(MGlobalConfig.singleton.recvBufferUnzipLen);
        }
    }
    public static void SetLuaOverrideDispatchers(LuaTable protoIds)
    {
        _InitBuffer();
        // The Lua table's proto ids and flags are copied into a C# dictionary for the net client.
        Dictionary<uint, bool> luaProtoDict = new Dictionary<uint, bool>();
        LuaDictTable<UInt32, bool> dictTable = protoIds.ToDictTable<UInt32, bool>();
        foreach (LuaDictEntry<uint, bool> it in dictTable)
        {
            luaProtoDict.Add(it.Key, it.Value);
        }
        MNetClient.singleton.setLuaProtoDict(luaProtoDict);
    }
    public static bool SendPtcByLua(UInt32 protoId, LuaFunction onSendSuccess = null)
    {
        // A null result from SendByLua is reported as failure.
        var protoBase = MNetClient.singleton.SendByLua(protoId, false, sharedLuaSendBuffer.buffer, sharedLuaSendBuffer.buffLen, onSendSuccess);
        if (protoBase == null)
        {
            return false;
        } 
        else
            return true;
    }

    public static bool SendRpcByLua(UInt32 protoId, LuaFunction onResp, LuaFunction onErr, LuaFunction onTimeout, LuaFunction onSendSuccess = null)
    {
        return MNetClient.singleton.SendRpcByLua(protoId, sharedLuaSendBuffer.buffer, sharedLuaSendBuffer.buffLen, onSendSuccess, onResp, onErr, onTimeout);
    }

    /// <summary>
    /// lua到C#拿到数据后，逻辑层处理
    /// </summary>
    public void OnReceivePtc(UInt32 protoId, byte[] bytes, int length)
    {
        var bSucc = sharedLuaReceivedBuffer.Copy(bytes, length);
        // Loads the handler module before any of its functions are called.
        MGame.singleton.LuaEngine.Require("Network/Network_Handler");
        if(!bSucc)
        {
            MDebug.singleton.AddErrorLogF("Ptc:{0} is overflow, receivedsize={1}, max buffsize={2}", protoId, length, sharedLuaReceivedBuffer.buffer.Length);
            MGame.singleton.LuaEngine.CallFunc("Network.Handler.OnReceivePtcMsgErr", protoId, MLuaErrEnum.BUFFER_OVERFLOW);
            // An oversized message ends the connection after Lua has been told of the error.
            MNetClient.singleton.CloseConnection(ENetErrCode.Net_RecvBuff_Overflow);
        }
        else
            MGame.singleton.LuaEngine.CallFunc("Network.Handler.OnReceivePtcMsg", protoId, sharedLuaReceivedBuffer, sharedLuaReceivedBuffer.buffLen);
    }

    public void OnReceiveRpc(UInt32 protoId, byte[] bytes, int length)
    {
        var bSucc = sharedLuaReceivedBuffer.Copy(bytes, length);
        MGame.singleton.LuaEngine.Require("Network/Network_Handler");
        if (!bSucc)
        {
            MDebug.singleton.AddErrorLogF("Rpc:{0} is overflow, receivedsize={1}, max buffsize={2}", protoId, length, sharedLuaReceivedBuffer.buffer.Length);
            MGame.singleton.LuaEngine.CallFunc("Network.Handler.OnReceiveRpcMsgErr", protoId, MLuaErrEnum.BUFFER_OVERFLOW);
            MNetClient.singleton.CloseConnection(ENetErrCode.Net_RecvBuff_Overflow);
        }
        else
            MGame.singleton.LuaEngine.CallFunc("Network.Handler.OnReceiveRpcMsg", protoId, sharedLuaReceivedBuffer, sharedLuaReceivedBuffer.buffLen);
    }
}
