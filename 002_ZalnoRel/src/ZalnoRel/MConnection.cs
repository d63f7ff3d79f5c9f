/*
 * Wraps the shared MSocket singleton in a connect-and-reconnect state machine that advances once
 * per frame in Update. Connect resolves the host and opens the socket. Socket events handed in
 * from MNetClient arrive at OnConnectResp and OnClosed, which report results to Lua handlers and
 * global events. A gateway drop after the game is entered sets _reconnectionStep to
 * ReconnectingSilently. While the socket stays closed, Update spends _tryReconnectCount on new
 * Connect calls; a successful connect moves to PreSyncData, the next connected frame sends the
 * reconnect RPC (SyncDataing), and OnReconnectResp ends in None or Failed.
 */
using System;
using MoonCommonLib;
using MCommon;
using System.Net.Sockets;
using LuaInterface;
using ROGameLibs;

namespace ZalnoRel
{
    // TCP连接对象
    public class MConnection
    {
        //连接超时
        private const float _connectTimeout = 5;
        //UI logo显示阈值，正常情况下socket状态会在0.5秒内转换到connected
        private const float _connectDelayThreshold = 0.5f;
        private MSocket _socket = null;
        /// <summary>
        /// True for the socket re-open step and both data-resync steps. None and Failed are not
        /// counted as reconnecting.
        /// </summary>
        public bool IsReconnecting
        {
            get { return _reconnectionStep == EReconnectionStep.ReconnectingSilently || _reconnectionStep == EReconnectionStep.PreSyncData || _reconnectionStep == EReconnectionStep.SyncDataing; }
        }
        /// <summary>
        /// Only the socket re-open step. MNetClient refuses sends in this step but not in the
        /// data-sync steps, which is what lets the reconnect RPC go out during PreSyncData.
        /// </summary>
        public bool IsSocketReConnecting
        {
            get { return _reconnectionStep == EReconnectionStep.ReconnectingSilently;}
        }
        public bool IsDataSyncing
        {
            get { return _reconnectionStep == EReconnectionStep.PreSyncData || _reconnectionStep == EReconnectionStep.SyncDataing;}
        }
        public MSocket SocketObj
        {
            get { return _socket; }
        }
        /// <summary>
        /// Reports Closed when no socket has been obtained yet, so Update and Close can run before
        /// the first Connect.
        /// </summary>
        public ESocketState SocketState
        {
            get 
            {
                return _socket != null ? _socket.EState : ESocketState.State_Closed;
            }
        }
        private DateTime _beginConnectTime = DateTime.Now;
        /// <summary>
        /// Seconds since the latest Connect call began. Update compares it with the timeout only
        /// while the socket is connecting.
        /// </summary>
        private float ConnectElapsed
        {
            get { return (float)DateTime.Now.Subtract(_beginConnectTime).TotalSeconds; }
        }
        //-----------------------------------------------重连相关-----------------------------------------
        //剩余重连尝试次数
        private int _tryReconnectCount = 0;

        // 重连进行状态
        private EReconnectionStep _reconnectionStep = EReconnectionStep.None;

        //-----------------------------------------------重连相关 end-------------------------------------
        public bool Connect(string host, int port)
        {
            AddressFamily addrFamily;
            // If the name resolves, its numeric address and address family are used. Otherwise the
            // host string is passed on unchanged and IPv4 is assumed.
            System.Net.IPAddress ipaddr = MCommonFunctions.GetIpAddrByHostName(host);
            if (ipaddr != null)
            {
                host = ipaddr.ToString();
                addrFamily = ipaddr.AddressFamily;
            }
            else
            {
                addrFamily = AddressFamily.InterNetwork;
            }
            MDebug.singleton.AddRedLogF("IP类型：{0}", addrFamily.ToString());
            // Every connection reuses the same MSocket singleton, re-initialised for the resolved
            // family. A failed Init returns before the timer is reset.
            _socket = MSingleton<MSocket>.singleton;
            if (!_socket.Init(addrFamily))
                return false;
            // The timer is reset just before Connect so the timeout counts from this attempt; each
            // silent retry restarts it.
            _beginConnectTime = DateTime.Now;
            bool success = _socket.Connect(host, port);
            if (!success)
            {
                MDebugAsync.Instance.AddLog("connect to ", host, "failed!");
            }
            return success;
        }
        /// <summary>
        /// During a silent reconnect, a success only moves to PreSyncData, and Update sends the
        /// reconnect RPC on the next frame that sees the socket connected. Any other success is a
        /// fresh connection: reconnect state is cleared, then Lua and the global event are
        /// notified.
        /// </summary>
        public void OnConnectResp(bool isSuccess)
        {
            if (isSuccess)
            {
                MDebugAsync.Instance.AddLog("OnConnectResp Success.");
                if (_reconnectionStep == EReconnectionStep.ReconnectingSilently)
                {
                    _reconnectionStep = EReconnectionStep.PreSyncData;
                }
                else
                {
                    BreakReconnecting();
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc("Network.Handler.OnConnected");
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnConnectSuccess);
                }
            }
            else
            {
                // Failures during a silent reconnect are only logged, which leaves the retry loop
                // in Update to make the next attempt.
                if (_reconnectionStep != EReconnectionStep.ReconnectingSilently)
                {
                    BreakReconnecting();
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc("Network.Handler.OnConnectFailed");
                    MDebugAsync.Instance.AddLog("OnConnectResp Failed.");
                }
                else
                {
                    MDebugAsync.Instance.AddLog("OnConnectResp Failed, state=ReconnectingSilently.");
                }
            }
        }
        //尝试静默重连
        public void TryReConnectSilently()
        {
            // Ignored unless the socket is closed and no socket re-open is already running, so
            // repeated drop events do not refill the attempt budget.
            if (_socket.EState != ESocketState.State_Closed || IsSocketReConnecting)
            {
                return;
            }
            MDebugAsync.Instance.AddGreenLog("Begin Reconnect");
            _reconnectionStep = EReconnectionStep.ReconnectingSilently;
            // The budget comes from global config. Example: with reconnectCount 3, Update makes
            // attempts leaving 2, 1 and 0 remaining, and the next closed frame at 0 reports the
            // reconnect as failed.
            _tryReconnectCount = MSingleton<MGlobalConfig>.singleton.reconnectCount;
        }
        public void Reconnect()
        {
            MDebugAsync.Instance.AddGreenLog("[Reconnect]SyncDataing...");
            RpcC2T_Reconnect req = RpcC2T_Reconnect.GetInstance();
            req.oArg.Roleid = MSingleton<MPlayerInfo>.singleton.UID;
            // Uses ToSceneID when it is positive, otherwise the current SceneID.
            req.oArg.Sceneid = MSingleton<MScene>.singleton.ToSceneID > 0 ? MSingleton<MScene>.singleton.ToSceneID : MSingleton<MScene>.singleton.SceneID;
            req.oArg.Session = MSingleton<MPlayerInfo>.singleton.SessionId;
            req.oArg.Lastmodifytime = 0;
            // A send that MNetClient refuses is treated at once as a failed reconnect.
            if (MSingleton<MNetClient>.singleton.Send(req))
            {
                _reconnectionStep = EReconnectionStep.SyncDataing;
            }
            else
                OnReconnectResp(false);
        }
        /// <summary>
        /// BreakReconnecting runs first on both paths, clearing the counter and hiding the
        /// reconnect UI. The failure path closes with Net_NormalClose, which OnClosed ignores, then
        /// leaves the step at Failed; IsReconnecting excludes Failed and Update does not act on it.
        /// </summary>
        public void OnReconnectResp(bool success)
        {
            BreakReconnecting();
            if (success)
            {
                MDebugAsync.Instance.AddLog("Reconnect Success.");
                // Also clears Failed, which BreakReconnecting leaves untouched.
                _reconnectionStep = EReconnectionStep.None;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnReconnectedSuccess);
            }
            //不重试或者达到最大重连次数的情况
            else
            {
                MDebugAsync.Instance.AddLog("Reconnect Failed.");
                Close(ENetErrCode.Net_NormalClose, null);
                _reconnectionStep = EReconnectionStep.Failed;
                MSingleton<MGame>.singleton.LuaEngine.CallFunc("Network.Handler.OnReconnectFailed");
            }
        }
        /// <summary>
        /// Does nothing unless a reconnect step is active, so connect, kick and close paths call it
        /// unconditionally. Failed is left as it is.
        /// </summary>
        public void BreakReconnecting()
        {
            if (IsReconnecting)
            {
                MDebugAsync.Instance.AddGreenLog("BreakReconnecting...");
                _reconnectionStep = EReconnectionStep.None;
                _tryReconnectCount = 0;
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("HIDE_RECONNECTING");
            }
        }
        public void Update()
        {
            switch (SocketState)
            {
                case ESocketState.State_Connecting:
                    // A connect still pending after 5 s is closed with Net_ConnectTimeout. Once
                    // the game is entered, OnClosed routes that close to OnConnectResp(false).
                    if (ConnectElapsed > _connectTimeout)
                    {
                        Close(ENetErrCode.Net_ConnectTimeout, null);
                    }
                    else if (ConnectElapsed > _connectDelayThreshold)
                    {
                        
                    }
                    break;
                case ESocketState.State_Connected:
                    
                    // PreSyncData is set by OnConnectResp during event processing. Sending here
                    // means the RPC leaves on a frame where the socket already reports connected.
                    if (_reconnectionStep == EReconnectionStep.PreSyncData)
                    {
                        Reconnect();
                    }
                    break;
                case ESocketState.State_Closed:
                    //closed退出后才能进行的操作
                    // --重连
                    if (_reconnectionStep == EReconnectionStep.ReconnectingSilently)
                    {
                        // Each frame spent closed uses up one attempt, and attempts continue until
                        // the counter reaches 0.
                        if (_tryReconnectCount > 0)
                        {
                            // Equality holds only before the first attempt, so the reconnect UI is
                            // shown once per reconnect.
                            if (MSingleton<MGlobalConfig>.singleton.reconnectCount == _tryReconnectCount)
                            {
                                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("SHOW_RECONNECTING");
                            }
                            // Retries the gateway address and port stored on MNetClient.
                            Connect(MSingleton<MNetClient>.singleton.GateServerIP,MSingleton<MNetClient>.singleton.GateServerPort);
                            
                            _tryReconnectCount--;
                            MDebugAsync.Instance.AddLog(string.Format("reconnecting...remainCount={0}", _tryReconnectCount));
                        }
                        else
                        {
                            // Attempts are exhausted while the socket is still closed, so the
                            // reconnect is reported as failed.
                            OnReconnectResp(false);
                        }
                    }
                    
                    break;
            }
        }

        public void Close(ENetErrCode err, object args = null)
        {
            // Only an open or connecting socket is closed. err and args are passed on to the
            // socket.
            if(SocketState != ESocketState.State_Closed)
                _socket.Close(err, args);
        }
        public void OnClosed(NetEvent evt)
        {
            _socket.OnClosed();
            // Close events that belong to an earlier socket id are logged and dropped.
            if (evt.socketId != _socket.SocketID)
            {
                MDebugAsync.Instance.AddRedLogF("closed event socketid is different from now socket id, closed={0}, now={1}", evt.socketId, _socket.SocketID);
                return;
            }
            // Net_NormalClose is the code this class uses for deliberate closes (failed reconnect,
            // Uninit), so those produce no callbacks.
            if (evt.netErrCode == ENetErrCode.Net_NormalClose)
                return;
            //特殊错误
            if (MSingleton<MNetClient>.singleton.NetLoginStep == ENetLoginStep.GameEntered)
            {
                switch (evt.netErrCode)
                {
                    //下面的错误码属于网关服务器断开
                    case ENetErrCode.Net_SysError:
                    case ENetErrCode.Net_Rpc_Delay:
                    case ENetErrCode.Net_PauseRecv_Overflow:
                    case ENetErrCode.Net_RecvBuff_Overflow:
                        // A gateway drop starts a silent reconnect unless the socket is already
                        // being re-established; those drops are left to the retry loop.
                        if(_reconnectionStep == EReconnectionStep.None || IsDataSyncing)
                        {
                            TryReConnectSilently();
                            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnDisConnected);
                        }
                        break;
                    // A timeout goes through the connect-failure path, which only logs while a
                    // silent reconnect is retrying.
                    case ENetErrCode.Net_ConnectTimeout:
                        OnConnectResp(false);
                        break;
                    case ENetErrCode.Net_ConnectFailed:
                        OnConnectResp(false);
                        break;
                    case ENetErrCode.Net_KickedByServer:
                        uint uErrorCode = 0;
                        // The kick reason arrives in evt.args. It is converted through a string
                        // and stays 0 if parsing fails.
                        MCommonFunctions.TryParseUint(System.Convert.ToString(evt.args), out uErrorCode);
                        OnKickedByServer(uErrorCode);
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnDisConnected);
                        break;
                    case ENetErrCode.Net_ClosedByServer:
                        BreakReconnecting();
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc<ENetErrCode>("Network.Handler.OnClosed", ENetErrCode.Net_ClosedByServer);
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_OnDisConnected);
                        break;
                    default:
                        MDebugAsync.Instance.AddErrorLogF("Invalid ENetErrCode:{0}, check it!!!", evt.netErrCode);
                        break;
                }
            }
            else
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<ENetErrCode>("Network.Handler.OnClosed", evt.netErrCode);
            }
        }
        public void OnKickedByServer(uint errorCode)
        {
            BreakReconnecting();
            MSingleton<MGame>.singleton.LuaEngine.CallFunc<uint>("Network.Handler.OnKickout", errorCode);
        }
        public void OnLogout()
        {
            // Drops any reconnect step without closing the socket or hiding the reconnect UI.
            _reconnectionStep = EReconnectionStep.None;
        }
        public void Uninit()
        {
            // The step is reset first, so the normal close that follows happens with no reconnect
            // in progress.
            _reconnectionStep = EReconnectionStep.None;
            Close(ENetErrCode.Net_NormalClose, null);
        }
    }
}
