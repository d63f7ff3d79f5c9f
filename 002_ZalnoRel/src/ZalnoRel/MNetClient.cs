/*
 * Front end of the network layer. It owns one MConnection, sends C# and Lua protocols through its
 * socket, and drains the shared event queue every frame. Update first advances the connection's
 * state machine. processMsg then dequeues events for the current socket id: connects and closes go
 * to MConnection, send completions to AfterSend, and receives to onProtocolProcess followed by
 * onLuaProtocolProcess. Protocol ids owned by Lua are held in a dictionary set from Lua, and Send
 * refuses ids marked Lua-only. Init must run before Connect or Send, because both use the
 * connection created there.
 */
using System;
using System.Collections.Generic;
using MoonCommonLib;
using MCommon;
using System.Net.Sockets;
using LuaInterface;
using System.IO;
using ROGameLibs;
using ZalnoRel.GM;

namespace ZalnoRel
{
    // 网络连接管理
    public class MNetClient : MSingleton<MNetClient>
    {
        /// <summary>
        /// 由lua进行收发处理的协议id字典
        /// </summary>
        private Dictionary<uint, bool> _luaProtoIdDict = null;
        
        /// <summary>
        /// Returns null without sending when there is no connection, the socket is not connected,
        /// or it is being re-opened. Otherwise a pooled Lua protocol is filled with the buffer and
        /// its length and handed to the socket. A second request for an RPC id still in flight is
        /// logged but still sent. onLuaProtocolProcess uses the stored response callback; the other
        /// callbacks are only stored here.
        /// </summary>
        public MProtocolBase SendByLua(uint protoId, bool isRpc, byte[] reqBuff, int buffLen, 
            LuaFunction onSendSuccess = null,
            LuaFunction onResp = null, 
            LuaFunction onErr = null, 
            LuaFunction onTimeout = null)
        {
            if (_connection == null)
                return null;
            if (_connection.SocketState != ESocketState.State_Connected)
            {
                MDebugAsync.Instance.AddLog("send lua protocol failed: ", protoId.ToString());
                return null;
            }
            if(_connection.IsSocketReConnecting)
            {
                MDebugAsync.Instance.AddLogF("send lua protocol:{0} failed, now is in reconnecting state", protoId);
                return null;
            }
            if(isRpc && MLuaRpc.IsRpcProcessing(protoId))
            {
                MDebugAsync.Instance.AddRedLogF("[LUARPC]Please wait previous processing rpc:{0}", protoId);
            }
            
            // The casts below assume the pooled object matches isRpc.
            MProtocolBase protocol = MProtocolPool.GetLuaProtocolThread(isRpc);
            if(isRpc)
            {
                MLuaRpc rpc = protocol as MLuaRpc;
                rpc.LuaProtoId = protoId;
                rpc.luaExt.SetBuff(reqBuff, buffLen);
                rpc.onLuaResp = onResp;
                rpc.onLuaErr = onErr;
                rpc.onLuaTimeout = onTimeout;
                rpc.luaExt.onSendSuccess = onSendSuccess;
            }
            else
            {
                MLuaPtc lptc = protocol as MLuaPtc;
                lptc.LuaProtoId = protoId;
                lptc.luaExt.SetBuff(reqBuff, buffLen);
                lptc.luaExt.onSendSuccess = onSendSuccess;
            }
            _connection.SocketObj.SendByLua(protocol);
            return protocol;
        }
        /// <summary>
        /// Boolean form of SendByLua for RPCs: true means the request was handed to the socket.
        /// </summary>
        public bool SendRpcByLua(uint protoId, byte[] buff, int buffLen, LuaFunction onSendSuccess, LuaFunction onResp, LuaFunction onErr, LuaFunction onTimeout)
        {
            MProtocolBase protocol = SendByLua(protoId, true, buff, buffLen, onSendSuccess, onResp, onErr, onTimeout);
            if (protocol == null)
                return false;
            return true;
        }
        /// <summary>
        /// Lua half of a received event, run after onProtocolProcess succeeds. An event with no Lua
        /// node counts as handled. The RPC timer is removed whatever the outcome. Error codes are
        /// logged, a null-protocol error also shows a server-down tip, and the result is false.
        /// Otherwise the payload goes to the RPC's own callback if one was given, or else to the
        /// Lua network helper.
        /// </summary>
        private bool onLuaProtocolProcess(NetEvent evt)
        {
            MProtocolBase protocol = evt.RelatedLuaNetNode;
            if (protocol == null)
                return true;
            bool ret = true;
            if(protocol.IsRpc )
            {
                (protocol as MLuaRpc).RemoveTimer();
            }
            if (protocol.ThreadErrCode != EProtocolErrCode.ENoErr)
            {
                if (protocol.ThreadErrCode == EProtocolErrCode.ENullProtocol)
                {
                    MDebugAsync.Instance.AddErrorLogF("协议{0}为RPC_TYPE_RPCNULL，有可能是该协议对应的server进程宕机了", protocol.GetProtocolId());
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("ERR_SERVER_DOWN"));
                }
                else if(protocol.ThreadErrCode == EProtocolErrCode.EDeSerializeErr)
                {
                    MDebugAsync.Instance.AddErrorLogF("协议{0}为解包失败，检查服务器与客户端pb结构是否一致", protocol.GetProtocolId());
                }
                ret = false;
            }
            else
            {
                uint uProtoId = protocol.GetProtocolId();
                if (protocol.IsRpc)
                {
                    MLuaRpc rpc = protocol as MLuaRpc;
                    if (rpc.onLuaResp != null)
                    {
                        rpc.onLuaResp.Call(uProtoId, rpc.luaExt.Buffer, rpc.luaExt.buffLen);
                    }
                    else
                    {
                        MSingleton<MGame>.singleton.LuaEngine.LuaNetworkHelper.OnReceiveRpc(uProtoId, rpc.luaExt.Buffer, rpc.luaExt.buffLen);
                    }
                }
                else
                {
                    MLuaPtc lptc = protocol as MLuaPtc;
                    MSingleton<MGame>.singleton.LuaEngine.LuaNetworkHelper.OnReceivePtc(uProtoId, lptc.luaExt.Buffer, lptc.luaExt.buffLen);
                }
            }
            // Returning the node and detaching it from the event keeps the event's later Recycle
            // from returning it to the pool a second time.
            MProtocolPool.ReturnLuaProtocolThread(protocol);
            evt.RelatedLuaNetNode = null;

            return ret;
        }
        public void setLuaProtoDict(Dictionary<uint,bool> types)
        {
            _luaProtoIdDict = types;
        }
        /// <summary>
        /// True while an RPC with this id is still waiting for its response, or when Lua registered
        /// the id at all. The dictionary value is ignored here.
        /// </summary>
        public bool IsNeedProcessByLua(uint protoId)
        {
            if (MLuaRpc.IsRpcProcessing(protoId))
                return true;
            if (_luaProtoIdDict == null)
                return false;
            if (_luaProtoIdDict.ContainsKey(protoId))
                return true;
            return false;
        }
        /// <summary>
        /// Unlike IsNeedProcessByLua, this uses the dictionary value: only ids mapped to true are
        /// Lua-exclusive. One fixed id is never Lua-only, and no id is Lua-only while
        /// MProtocolHSGM.IsStart is set or before Lua has set the dictionary.
        /// </summary>
        public bool IsOnlyProcessByLua(uint protoId)
        {
            if (protoId == 1128734424u)
                return false;
            if (_luaProtoIdDict == null)
                return false;
            if (MProtocolHSGM.IsStart)
                return false;
            bool isLua = false;
            _luaProtoIdDict.TryGetValue(protoId, out isLua);
            return isLua;
        }

        // 登陆流程状态
        public ENetLoginStep LastNetLoginStep { get; set; }
        private ENetLoginStep _netLoginStep;
        public ENetLoginStep NetLoginStep
        {
            get => _netLoginStep;
            // The previous step is recorded only on a real change. Example: Begin, then
            // GameEntered twice, leaves LastNetLoginStep at Begin.
            set
            {
                if (value != _netLoginStep)
                {
                    LastNetLoginStep = _netLoginStep;
                    _netLoginStep = value;
                }
            }
        }
        public string GateServerIP { get; set; }	// 网关服IP
        public int GateServerPort { get; set; }	// 网关服端口

        private MConnection _connection = null;
        public MConnection ConnectionObj
        {
            get { return _connection; }
        }

        /// <summary>
        /// The connection is created here; Connect and Send depend on it.
        /// </summary>
        public override bool Init()
        {
            NetLoginStep = ENetLoginStep.Begin;
            _connection = new MConnection();
            return base.Init();
        }
        /// <summary>
        /// After this, Connect returns false and Update does nothing until Init runs again.
        /// </summary>
        public override void Uninit()
        {
            NetLoginStep = ENetLoginStep.Begin;
            if (_connection != null)
            {
                _connection.Uninit();
                _connection = null;
            }
            base.Uninit();
        }
        /// <summary>
        /// Order matters here. A PreSyncData set by a connect event in processMsg is acted on by
        /// the connection's Update on the next frame.
        /// </summary>
        public void Update()
        {
            if (_connection == null || _connection.SocketObj == null)
            {
                return;
            }
            _connection.Update();
            processMsg();
        }

        public bool Connect(string ip, int port)
        {
            if (_connection == null)
                return false;
            return _connection.Connect(ip, port);
        }
        /// <summary>
        /// Only arms the silent reconnect. The attempts themselves happen in later Update calls
        /// while the socket is closed.
        /// </summary>
        public void Reconnect()
        {
            if (_connection != null)
            {
                _connection.TryReConnectSilently();
            }
        }
        public void CloseConnection(ENetErrCode err = ENetErrCode.Net_NormalClose, object args = null)
        {
            if (_connection != null)
            {
                _connection.Close(err, args);
            }
        }
        public void KickedByServer(uint errorCode)
        {
            MDebugAsync.Instance.AddGreenLogF("KickedByServer, errorCode={0}", errorCode);
            // The error code is passed as the close args. MConnection.OnClosed reads it back from
            // the closed event's args.
            CloseConnection(ENetErrCode.Net_KickedByServer, errorCode);
        }
        public bool IsConnected()
        {
            if (_connection == null || _connection.SocketObj == null)
                return false;
            return _connection.SocketState == ESocketState.State_Connected;
        }
        /// <summary>
        /// In game editor mode only RPCs are handled: they are serialized and passed to the editor
        /// proxy for the skill-editor player instead of the socket, and anything else returns
        /// false. Otherwise, a protocol refused for socket state, socket re-open or being Lua-only
        /// is returned to the pool, so the caller must not use it after false. A repeated in-flight
        /// RPC id is only logged.
        /// </summary>
        public bool Send(MProtocolBase protocol)
        {
            uint uProtoId = protocol.GetProtocolId();

            if (MGameContext.singleton.IsGameEditorMode)
            {
                if (protocol is MRpc)
                {
                    MRpc rpc = protocol as MRpc;
                    SWIGTYPE_p_unsigned_char buffer;
                    int length;
                    MemoryStream ms = new MemoryStream();
                    
                    rpc.Serialize(ms);
                    using (UnManagedByteArray unManagedValue = new UnManagedByteArray(ms.ToArray()))
                    {
                        buffer = unManagedValue.Array.cast();
                        // The length is the serialized size, read from the stream position after
                        // Serialize.
                        length = (int)ms.Position;
                    }
                    ROGameProxy.EditorSendRpc(MSingleton<MEntityMgr>.singleton.SkillEditorPlayer.cppObject, uProtoId, buffer, length);
                    return true;
                }
                return false;
            }
            if (_connection.SocketState != ESocketState.State_Connected)
            {
                MDebugAsync.Instance.AddLogF("send protocol{0} failed, socket state={1}", protocol.ToString(), _connection.SocketState);
                MProtocolPool.ReturnToPoolThread(protocol);
                return false;
            }
            if(_connection.IsSocketReConnecting)
            {
                MDebugAsync.Instance.AddLogF("send protocol:{0} failed, now is in reconnecting state", protocol.ToString());
                MProtocolPool.ReturnToPoolThread(protocol);
                return false;
            }
            if(IsOnlyProcessByLua(uProtoId))
            {
                MDebugAsync.Instance.AddWarningLog("this protocol can only be send by lua: ", protocol.ToString());
                MProtocolPool.ReturnToPoolThread(protocol);
                return false;
            }
            if (protocol.IsRpc)
            {
                if(MRpc.IsRpcProcessing(uProtoId))
                {
                    MDebugAsync.Instance.AddRedLogF("[RPC]Please wait previous processing rpc:{0}", uProtoId);
                }
            }
            _connection.SocketObj.Send(protocol);
            
            return true;
        }
        private int processMsg()
        {
            int nProcessedCnt = 0;
            NetEvent evt = NetEventMgr.singleton.Dequeue();
            while (evt != null)
            {
                // Events from a different socket id are recycled without being handled.
                if (evt.socketId != _connection.SocketObj.SocketID)
                {
                    MNetEventPool.Recycle(evt);
                    evt = NetEventMgr.singleton.Dequeue();
                    continue;
                }
                switch (evt.evtType)
                {
                    case ENetEvtType.Event_Connect:
                        _connection.OnConnectResp(true);
                        break;
                    case ENetEvtType.Event_Closed:
                        MDebugAsync.Instance.AddGreenLog("close socket ", evt.socketId.ToString(), " event is processed");
                        _connection.OnClosed(evt);
                        //closed事件处理完后，不应继续处理队列中剩余的事件
                        MNetEventPool.Recycle(evt);
                        return nProcessedCnt;
                    case ENetEvtType.Event_Sended:
                        // An RPC is recycled with recycleProtocol false, which keeps the RPC
                        // object out of the pool. A one-way protocol goes back to the pool
                        // together with the event.
                        if (evt.RelatedProtocol != null)
                        {
                            evt.RelatedProtocol.AfterSend();
                            if (!evt.RelatedProtocol.IsRpc)
                            {
                                MNetEventPool.Recycle(evt);
                            }
                            else
                            {
                                MNetEventPool.Recycle(evt, false);
                            }
                        }
                        break;
                    case ENetEvtType.Event_Receive:
                        // Payloads are processed only while connected, and the Lua half runs only
                        // if the C# half succeeded. Recycling the event then returns any protocol
                        // still attached: both when not connected, or the Lua node when the C#
                        // half failed.
                        if(ConnectionObj.SocketState == ESocketState.State_Connected)
                        {
                            if(onProtocolProcess(evt))
                            {
                                onLuaProtocolProcess(evt);
                            }
                        }
                        MNetEventPool.Recycle(evt);
                        break;
                    default:
                        MDebugAsync.Instance.AddErrorLog("null event");
                        MNetEventPool.Recycle(evt);
                        break;
                }
                // Checked after each event, so clearing IsNetworkRun mid-frame leaves the
                // remaining events queued for a later frame.
                if(!MGameContext.singleton.IsNetworkRun)
                {
                    break;
                }
                evt = NetEventMgr.singleton.Dequeue();
            }
            return nProcessedCnt;
        }
        /// <summary>
        /// C# half of a received event. On success, Process runs the protocol's handler, and the
        /// response is also forwarded when its id is registered with MProtocolHSGM. Handler
        /// exceptions are logged rather than rethrown and still count as success. On an error code
        /// the protocol is returned to the pool and false stops the Lua half.
        /// </summary>
        private bool onProtocolProcess(NetEvent evt)
        {
            if (evt.RelatedProtocol == null)
                return true;
            bool ret = true;
            MProtocolBase protocol = evt.RelatedProtocol;
            if (protocol.IsRpc)
            {
                (protocol as MRpc).RemoveTimer();
            }
            if (protocol.ThreadErrCode == EProtocolErrCode.ENoErr)
            {
                try
                {
                    protocol.Process();
                    if (MProtocolHSGM.IsProtoIdExist(protocol.GetProtocolId()))
                    {
                        MProtocolHSGM.OnServerResponse(protocol);
                    }
                }
                catch (Exception e)
                {
                    MDebugAsync.Instance.AddErrorLogF("[协议{0}回调C#业务逻辑处理错误]\n错误详情:{1}\n堆栈:{2}", protocol.GetProtocolId().ToString(), e.Message, e.StackTrace);
                }
            }
            else
            {
                if(protocol.ThreadErrCode == EProtocolErrCode.ENullProtocol)
                {
                    MDebugAsync.Instance.AddErrorLogF("协议{0}为RPC_TYPE_RPCNULL，有可能是该协议对应的server进程宕机了", protocol.GetProtocolId());
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("ERR_SERVER_DOWN"));
                }
                else if(protocol.ThreadErrCode == EProtocolErrCode.EDeSerializeErr)
                {
                    MDebugAsync.Instance.AddErrorLogF("协议{0}为解包失败，检查服务器与客户端pb结构是否一致", protocol.GetProtocolId());
                }
                MProtocolPool.ReturnToPoolThread(protocol);
                ret = false;
            }
            // The reference is cleared either way, so Recycle does not return this protocol again.
            evt.RelatedProtocol = null;
            return ret;
        }
        public void OnGamePaused(bool pause)
        {
            // Nothing happens before Init or before the first Connect obtains a socket.
            if (_connection != null && _connection.SocketObj != null)
            {
                if (pause)
                {
                    _connection.SocketObj.OnPause();
                }
                else
                {
                    _connection.SocketObj.OnResume();
                }
            }
        }
        public override void OnLogout(bool clearAccountData = true)
        {
            // After the base logout, only the reconnect step is cleared; the socket is not closed.
            base.OnLogout(clearAccountData);
            _connection.OnLogout();
        }

        public bool IsWifiEnable()
        {
            // True only when reachable through the local area network. Carrier data and no network
            // both give false.
            if (UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.NotReachable)
                return false;
            else if (UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork)
                return true;
            return false;
        }
    }
}
