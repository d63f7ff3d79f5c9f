/*
 * Runs one TCP client connection on a chain of thread-pool callbacks and frames the traffic in
 * both directions. Send and SendByLua queue protocol objects from any thread. After the connect
 * succeeds, a send loop packs everything queued into one stream and sends it, then starts again
 * from the send callback. At the same time, one outstanding receive splits the incoming bytes into
 * packets with a 4-byte length prefix and hands them to NetEventMgr. The state field and the
 * socket id are shared by all callbacks, and any callback whose state does not carry the current
 * id is dropped. Close resets the stream and the queues, returns pooled protocols, raises a closed
 * event and logs per-protocol traffic totals.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Collections;
using System.Threading;
using System.Collections.Concurrent;
using System.Collections.Generic;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSocket : MSingleton<MSocket>
	{
		/// <summary>
		/// Id of the current socket, renewed by each Init. Protocols and async states are stamped
		/// with it so that callbacks from a replaced socket can be recognised.
		/// </summary>
		private int _socketId=0;
		private Socket _socket = null;
		AddressFamily _addressFamily = AddressFamily.InterNetwork;
        /// <summary>
        /// Send and receive keep going only while this is State_Connected. Close sets State_Closed
        /// before doing anything else, so pending callbacks stop early.
        /// </summary>
        ESocketState _eState = ESocketState.State_Uninited;
        /// <summary>
        /// Count of received bytes in _recvBuff not yet unpacked. It is also the index where the
        /// next receive writes.
        /// </summary>
        int _recvOffset = 0;

		/// <summary>
		/// Packed outgoing bytes. Bytes the OS did not accept stay at the front and go out first on
		/// the next send.
		/// </summary>
		MemoryStream _sendStream;
		byte[] _recvBuff;
        /// <summary>
        /// Filled by Send/SendByLua on any thread and drained only by the send loop.
        /// </summary>
        ConcurrentQueue<MProtocolBase> _protocolQueue;
        /// <summary>
        /// Protocols packed into the send in flight. Their sent events are raised when that send
        /// completes.
        /// </summary>
        ConcurrentQueue<MProtocolBase> _protocolSendingQueue;
        AsyncCallback _sendCb;
        AsyncCallback _recvCb;
        AsyncCallback _connectCb;
        /// <summary>
        /// Shared by all instances, so ids stay distinct across sockets.
        /// </summary>
        static int _IncreSocketID = 0;
		long _initTime = 0;

        /// <summary>
        /// Keyed by protocol id, each value is an ArrayList of [count, total bytes]. Both
        /// dictionaries are logged and cleared in Close.
        /// </summary>
        Dictionary<uint, ArrayList> _dictSendTotal = new Dictionary<uint, ArrayList>();
        Dictionary<uint, ArrayList> _dictRecvTotal = new Dictionary<uint, ArrayList>();

        public int SocketID { get { return _socketId; } }
        public int PauseRecvedLen { get; set; }
        public ESocketState EState { get { return _eState; } }

        public MSocket()
        {
            _sendStream = new MemoryStream();
            // This size caps the largest packet, because getPacketLen rejects any length prefix
            // bigger than the buffer minus its 4 header bytes.
            _recvBuff = new byte[MSingleton<MGlobalConfig>.singleton.recvBufferZipLen];
            _protocolQueue = new ConcurrentQueue<MProtocolBase>();
            _protocolSendingQueue = new ConcurrentQueue<MProtocolBase>();
            // Each callback is wrapped once here, so every Begin* call reuses the same delegate.
            _recvCb = offCallerThread(onReceiveCallback);
            _connectCb = offCallerThread(onConnectCallback);
            _sendCb = offCallerThread(onSendCallback);
        }

        /// <summary>
        /// An operation that completes at once runs its callback on the calling thread (.NET's Begin*); these
        /// callbacks wait for data to send and start the next call, so such a callback goes to the thread pool:
        /// Connect's caller (the main thread) must not block, and the send/receive chain must not deepen the stack.
        /// </summary>
        static AsyncCallback offCallerThread(AsyncCallback cb)
        {
            return ar =>
            {
                if (ar.CompletedSynchronously)
                    ThreadPool.QueueUserWorkItem(s => cb((IAsyncResult)s), ar);
                else
                    cb(ar);
            };
        }

        /// <summary>
        /// If a socket is open it is closed first, which raises a closed event. A new TCP socket
        /// with Nagle disabled is then created and given a fresh id, and the receive offset and
        /// start time are reset. On failure it logs and returns false, and the state is left as
        /// Close set it.
        /// </summary>
        public bool Init(AddressFamily addressFamily)
        {
            if (_eState != ESocketState.State_Uninited)
            {
                Close(ENetErrCode.Net_NormalClose);
            }
            try
            {
                _socket = new Socket(addressFamily, SocketType.Stream, ProtocolType.Tcp);
                _socket.NoDelay = true;
                _socket.SendBufferSize = MSingleton<MGlobalConfig>.singleton.sendBufferSize;
                _socket.ReceiveBufferSize = MSingleton<MGlobalConfig>.singleton.recvBufferSize;
                // Wraps the counter before ++ can overflow, so ids run from 1 to int.MaxValue and
                // then restart at 1.
                if(_IncreSocketID == int.MaxValue)
                {
                    _IncreSocketID = 0;
                }
                _socketId = ++_IncreSocketID;
                _addressFamily = addressFamily;
                _recvOffset = 0;
				// Start time used for the Duration line that Close logs.
				_initTime = MSingleton<MServerTimeMgr>.singleton.UtcSeconds;
                return true;
            }
            catch (Exception e)
            {
				MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("[Init]New Socket Error! msg={0}", e.Message);
                return false;
            }
        }

        /// <summary>
        /// If Close has nulled the socket, a new one is created with the last address family. A
        /// true result only means the connect has started; success or failure arrives in
        /// onConnectCallback.
        /// </summary>
        public bool Connect(string host, int port)
        {
            if (_socket == null)
            {
                if (!Init(_addressFamily))
                {
                    return false;
                }
            }
            try
            {
                _eState = ESocketState.State_Connecting;
                // The state captures this socket and its id now, so the callback ends the connect
                // on this socket even if _socket is replaced meanwhile.
                _socket.BeginConnect(host, port, _connectCb, new MAsyncState(_socket, _socketId));
                return true;
            }
            catch (Exception e)
            {
                MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("[Connect]Connect ip:{0},port:{1} Failed:{2}", host, port, e.Message);
                Close(ENetErrCode.Net_ConnectFailed);
                return false;
            }
        }

        /// <summary>
        /// State passed through every Begin* call. It ties a callback to the socket and id that
        /// started it.
        /// </summary>
        class MAsyncState
        {
            public Socket socket;
            public int socketId;
            public MAsyncState(Socket socket, int socketId)
            {
                this.socket = socket;
                this.socketId = socketId;
            }
        }

        void onConnectCallback(IAsyncResult ar)
        {
            try
            {
                // If Close ran during the connect, the result is dropped without calling
                // EndConnect.
                if(_eState == ESocketState.State_Closed)
                {
					MonoSingleton<MDebugAsync>.Instance.AddYellowLog("[onConnectCallback]socket state is closed");
                    return;
                }
                MAsyncState asyncState = ar.AsyncState as MAsyncState;
                // EndConnect throws when the connect failed, and the general catch below then
                // closes with Net_ConnectFailed.
                asyncState.socket.EndConnect(ar);
                _eState = ESocketState.State_Connected;
                MSingleton<NetEventMgr>.singleton.PushConnectedEvent(_socketId);
                // Only one receive is outstanding at a time; each receive callback starts the
                // next.
                asyncState.socket.BeginReceive(_recvBuff, _recvOffset, _recvBuff.Length - _recvOffset, 0, _recvCb, asyncState);
                // Starts the send loop on this pool thread. It polls until something is queued.
                findSomethingToSend(asyncState, false);
            }
            catch(ObjectDisposedException)
            {
				MonoSingleton<MDebugAsync>.Instance.AddYellowLog("[onConnectCallback][Exception]socket已经关闭");
            }
            catch (Exception e)
            {
				MonoSingleton<MDebugAsync>.Instance.AddWarningLog("[onConnectCallback][Exception]Connect Failed: ", e.Message);
                Close(ENetErrCode.Net_ConnectFailed);
            }
        }

        /// <summary>
        /// Unlike Send, this accepts Lua protocols and does no IsInUse check; it only stamps the
        /// id, prepares an RPC and queues.
        /// </summary>
        public void SendByLua(MProtocolBase luaProtocol)
        {
            luaProtocol.socketId = _socketId;
            if (luaProtocol.IsRpc)
            {
                (luaProtocol as MLuaRpc).BeforeSend();
            }
            _protocolQueue.Enqueue(luaProtocol);
        }

        /// <summary>
        /// Rejects, with only a log, any protocol that is not C# or is already in use. Otherwise it
        /// marks the protocol in use and queues it. Packing happens later on the send-loop thread.
        /// </summary>
        public void Send(MProtocolBase protocol)
        {
            if (protocol.GetProtocolType() != EProtocolType.CSharp)
            {
                MonoSingleton<MDebugAsync>.Instance.AddErrorLogF("[MSocket]Function(Send) can only process csharp protocol");
                return;
            }
            if (protocol.IsInUse)
            {
                MonoSingleton<MDebugAsync>.Instance.AddErrorLogF("Protocol is in use, you should use 'GetInstance' for get protocol instance, id={0}, tag={1}", protocol.GetProtocolId(), protocol.TagId);
                return;
            }
			protocol.IsInUse = true;
            protocol.socketId = _socketId;
            if (protocol.IsRpc)
            {
                (protocol as MRpc).BeforeSend();
            }
            _protocolQueue.Enqueue(protocol);
        }

		/// <summary>
		/// Polls every 10 ms until protocols are queued or leftover bytes exist. It returns without
		/// sending if the state leaves Connected or the socket was replaced. It then drains the
		/// whole queue into _sendStream after any leftover bytes and issues a single BeginSend,
		/// whose callback calls this again.
		/// </summary>
		void findSomethingToSend(MAsyncState handler, bool hasUnsendData)
        {
            while (true)
            {
                if (_eState != ESocketState.State_Connected)
                {
                    return;
                }
                if (handler.socketId != _socketId)
                {
					MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("这是上个socket的发送回调，socketId={0}，当前socketId={1}", handler.socketId, _socketId);
                    return;
                }
                // hasUnsendData lets leftover bytes go out even when nothing new is queued.
                if (!_protocolQueue.IsEmpty || hasUnsendData)
                {
                    MProtocolBase protocol = null;
                    while (_protocolQueue.TryDequeue(out protocol))
                    {
                        long packLen = 0;
                        if (protocol.GetProtocolType() == EProtocolType.LUA)
                        {
                            packLen = MSingleton<MPacker>.singleton.PackLuaProtocol(_sendStream, protocol);
                        }
                        else
                        {
                            packLen = MSingleton<MPacker>.singleton.PackProtocol(_sendStream, protocol);
                        }
                        // Held until the send completes, so the sent event follows the OS
                        // accepting the bytes.
                        _protocolSendingQueue.Enqueue(protocol);

                        uint protocolID = protocol.GetProtocolId();
                        if (!_dictSendTotal.ContainsKey(protocolID))
                        {
                            // The first pack of an id starts at [1, packLen]; for example, three
                            // 20-byte packs end as [3, 60].
                            _dictSendTotal[protocolID] = new ArrayList() { 1, packLen };
                        }
                        else
                        {
                            ArrayList list = _dictSendTotal[protocolID];
                            // The ArrayList holds boxed values, so each is converted before it is
                            // added to.
                            list[0] = Convert.ToInt32(list[0]) + 1;             //count
                            list[1] = Convert.ToInt64(list[1]) + packLen;       //total
                        }
                    }
                    break;
                }
                else
                {
                    Thread.Sleep(10);
                    continue;
                }
            }
			// GetBuffer exposes the whole backing array, which can be longer than the data; only
			// Length bytes are sent.
			handler.socket.BeginSend(_sendStream.GetBuffer(), 0, (int)_sendStream.Length, 0, _sendCb, handler);
        }

        void onSendCallback(IAsyncResult iar)
        {
            // A call of an earlier (closed) socket ends with an error under .NET, not ObjectDisposedException;
            // it must not close the socket that replaced it.
            if (_eState != ESocketState.State_Connected || ((MAsyncState)iar.AsyncState).socketId != _socketId)
                return;
            try
            {
                MAsyncState handler = iar.AsyncState as MAsyncState;
                int sended = handler.socket.EndSend(iar);
				// Example: stream length 100 and 60 sent gives 40 unsent. Those bytes are moved
				// from offset 60 to 0, and the length becomes 40, so new packs are appended after
				// them.
				int unsendLen = (int)_sendStream.Length - sended;
				_sendStream.Position = 0;

                if (unsendLen > 0)
                {
					MonoSingleton<MDebugAsync>.Instance.AddGreenLogF("[onSendCallback] ####### unsendLen={0}", unsendLen);
                    _sendStream.Write(_sendStream.GetBuffer(), sended, unsendLen);
                }
                _sendStream.SetLength(unsendLen);
                MProtocolBase protocol = null;
                // Every protocol packed before this send gets its sent event here.
                while (_protocolSendingQueue.TryDequeue(out protocol))
                {
                    MSingleton<NetEventMgr>.singleton.PushSendedEvent(_socketId, protocol);
                }
                // Passing true makes the loop send the leftover bytes at once instead of waiting
                // for new protocols.
                findSomethingToSend(handler, unsendLen > 0);
            }
            catch (ObjectDisposedException e)
            {
				MonoSingleton<MDebugAsync>.Instance.AddYellowLogF("[onSendCallback][Exception]=>socket已经关闭:{0}", e.ToString());
            }
            catch (Exception e)
            {
				MonoSingleton<MDebugAsync>.Instance.AddWarningLog("[onSendCallback]Send Failed: ", e.Message);
				Close(ENetErrCode.Net_SysError);
            }
        }

        /// <summary>
        /// Appends the received bytes and unpacks every complete packet from the start of the
        /// buffer. It then moves the rest to the front and starts the next receive. A zero-byte
        /// result means the remote end closed.
        /// </summary>
        void onReceiveCallback(IAsyncResult ar)
        {
            if (_eState != ESocketState.State_Connected || ((MAsyncState)ar.AsyncState).socketId != _socketId)
                return;
            try
            {
                MAsyncState handler = ar.AsyncState as MAsyncState;
                int receivedLen = handler.socket.EndReceive(ar);
				if (receivedLen > 0)
				{
                    // Example: 6 bytes left over plus 50 new gives 56, and parsing restarts at
                    // index 0.
                    _recvOffset += receivedLen;
                    int totalIdx = 0;
                    while (_recvOffset > 0)
                    {
                        if (_eState != ESocketState.State_Connected)
                        {
                            return;
                        }
                        if (handler.socketId != _socketId)
                        {
							MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("这是上个socket的接收回调，socketId={0}，当前socketId={1}", handler.socketId, _socketId);
                            return;
                        }
                        // Returns the full packet length including the 4-byte header, 0 if the
                        // packet is incomplete, or -1 if the prefix is out of range.
                        int packetLen = getPacketLen(_recvBuff, totalIdx, _recvOffset - totalIdx);
                        if (packetLen < 0)
                        {
                            MonoSingleton<MDebugAsync>.Instance.AddErrorLogF("[onReceiveCallback]invalid packet length at {0}, buffer length {1}", totalIdx, _recvBuff.Length);
                            Close(ENetErrCode.Net_SysError);
                            return;
                        }
                        if (packetLen == 0)
                        {
                            // The packet is incomplete: stop, compact, and receive more.
                            break;
                        }
                        else
                        {
                            //说明数据解包速度跟不上收包的速度，应该让
                            if (MSingleton<NetEventMgr>.singleton.DataQueueCount >= 256)
                            {
                                Thread.Sleep(1);
                                continue;
                            }
                            // While the game is paused, bytes delivered are counted, and reaching
                            // recvOverflowLen closes the socket. OnPause resets the count.
                            if (MSingleton<MGame>.singleton.IsPaused)
                            {
                                PauseRecvedLen += packetLen;
								if (PauseRecvedLen >= MSingleton<MGlobalConfig>.singleton.recvOverflowLen)
                                {
                                    Close(ENetErrCode.Net_PauseRecv_Overflow);
                                    return;
                                }
                            }
                            // Either result may be null, and the statistics below need at least
                            // one of them.
                            MProtocolBase protocol = MSingleton<MUnpacker>.singleton.UnpackPacket(_recvBuff, totalIdx, packetLen);
                            MProtocolBase pLua = MSingleton<MUnpacker>.singleton.UnpackLua(protocol);
                            MSingleton<NetEventMgr>.singleton.PushReceiveEvent(_socketId, packetLen, protocol, pLua);
                            totalIdx += packetLen;

                            if (protocol != null || pLua != null)
                            {
                                // Counted under the C# protocol's id when there is one, otherwise
                                // under the Lua one.
                                uint nProtocolID = protocol !=  null ? protocol.GetProtocolId() : pLua.GetProtocolId();
                                if (!_dictRecvTotal.ContainsKey(nProtocolID))
                                {
                                    _dictRecvTotal[nProtocolID] = new ArrayList() { 1, packetLen };
                                }
                                else
                                {
                                    ArrayList list = _dictRecvTotal[nProtocolID];
                                    list[0] = Convert.ToInt32(list[0]) + 1;             //count
                                    list[1] = Convert.ToInt64(list[1]) + packetLen;       //total
                                }
                            }
                        }
                    }
                    // Example: 56 buffered bytes holding packets of 20 and 30 gives totalIdx 50.
                    // The remaining 6 bytes are copied to index 0 and _recvOffset becomes 6.
                    if (totalIdx > 0)
                    {
                        _recvOffset -= totalIdx;
                        if (_recvOffset > 0)
                        {
                            Array.Copy(_recvBuff, totalIdx, _recvBuff, 0, _recvOffset);
                        }
                        else if(_recvOffset < 0)
                        {
                            MonoSingleton<MDebugAsync>.Instance.AddErrorLogF("[onReceiveCallback]Impossible! _recvOffset<0, there must be a serious bug, check it!!!");
                            Close(ENetErrCode.Net_SysError);
                            return;
                        }
                    }
                    // A full buffer would leave zero room for the next receive, so the socket is
                    // closed instead.
                    if (_recvOffset >= _recvBuff.Length)
                    {
                        MonoSingleton<MDebugAsync>.Instance.AddErrorLogF("[onReceiveCallback]overflow!!! _recvOffset({0})>=_RecvBuff.Length({1})，receivedLen={2}", _recvOffset, _recvBuff.Length, receivedLen);
                        Close(ENetErrCode.Net_RecvBuff_Overflow);
                        return;
                    }
                    //继续接收数据
                    handler.socket.BeginReceive(_recvBuff, _recvOffset, _recvBuff.Length - _recvOffset, 0, _recvCb, handler);
                }
                else
                {
					// A zero-length receive is how the remote side signals it closed the
					// connection.
					MonoSingleton<MDebugAsync>.Instance.AddRedLog("RecvCallback]socket close by server");
                    Close(ENetErrCode.Net_ClosedByServer);
                }
            }
            catch (ObjectDisposedException)
            {
				MonoSingleton<MDebugAsync>.Instance.AddYellowLog("[RecvCallback][Exception]socket已经关闭");
            }
            catch (Exception e)
            {
				MonoSingleton<MDebugAsync>.Instance.AddWarningLog("[RecvCallback][Exception]" + e.Message + "\n[stack_trace]:" + e.StackTrace);
                Close(ENetErrCode.Net_SysError);
            }
        }

        /// <summary>
        /// Reads the length prefix with BitConverter in machine byte order; the prefix excludes its
        /// own 4 bytes. Example: a prefix of 12 with 10 bytes available gives 0, and with 16
        /// available gives 16.
        /// </summary>
        private int getPacketLen(byte[] data, int startIndex, int unPackedLen)
        {
            if (unPackedLen < 4)
                return 0;

            int pkLen = BitConverter.ToInt32(data, startIndex);
            if (pkLen < 0 || pkLen > data.Length - 4)
                return -1;
            if (unPackedLen - 4 < pkLen)
                return 0;

            return pkLen + 4;//4长度字节
        }

        public void OnPause()
        {
			MonoSingleton<MDebugAsync>.Instance.AddLog("[OnPause]");
            // Resets the counter so that recvOverflowLen limits only the bytes received during
            // this pause.
            PauseRecvedLen = 0;
        }

        public void OnResume()
        {
			MonoSingleton<MDebugAsync>.Instance.AddLogF("[OnResume]PauseRecvLen:{0}, Overflow:{1}", PauseRecvedLen, MSingleton<MGlobalConfig>.singleton.recvOverflowLen);
        }

        /// <summary>
        /// The state is set to Closed before anything else so that pending callbacks bail out. A
        /// second call finds _socket null and only logs, raising no second closed event.
        /// </summary>
        public void Close(ENetErrCode ec, object args = null)
        {
			MonoSingleton<MDebugAsync>.Instance.AddLogF("[Close]close socket {0}, code {1}", _socketId.ToString(), ec.ToString());
            _eState = ESocketState.State_Closed;

            if (_socket == null)
            {
				MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("[Close]duplicate call close with the same socket, id={0}", _socketId);
                return;
            }

            try
            {
                // Shutdown can throw, for example when the socket never connected. The error is
                // ignored so that Close still runs.
                _socket.Shutdown(SocketShutdown.Both);
            }
            catch
            {
            }

            try
            {
                _socket.Close();
            }
            catch (Exception e)
            {
                MonoSingleton<MDebugAsync>.Instance.AddWarningLog(e.Message);
            }

            _socket = null;
            // The position and the length are both reset, so no bytes carry over to the next connection.
            _sendStream.Position = 0;
            _sendStream.SetLength(0);
            MProtocolBase protocol = null;
            // Drains both queues. Non-RPC protocols go back to their pools, Lua ones through the
            // Lua pool; RPC protocols are not returned here.
            while (_protocolQueue.TryDequeue(out protocol) || _protocolSendingQueue.TryDequeue(out protocol))
            {
                if (protocol.GetProtocolType() == EProtocolType.LUA)
                {
                    if (!protocol.IsRpc)
                    {
                        MProtocolPool.ReturnLuaProtocolThread(protocol as MLuaPtc);
                    }
                }
                else
                {
                    if (!protocol.IsRpc)
                    {
                        MProtocolPool.ReturnToPoolThread(protocol);
                    }
                }
            }
            // Raised after the queues are emptied, carrying the close code and args.
            MSingleton<NetEventMgr>.singleton.PushClosedEvent(ec, _socketId, args);

            List<string> netLogList = new List<string>();
            long total = 0;
            // Seconds since the last Init.
            netLogList.Add("[NetTotal]Duration:" + (MSingleton<MServerTimeMgr>.singleton.UtcSeconds - _initTime) + "s\r\n[SEND]begin...");
            foreach (KeyValuePair<uint, ArrayList> kv in _dictSendTotal)
            {
                total += Convert.ToInt64(kv.Value[1]);
                // Integer average; the count is at least 1 because entries start at 1. For
                // example, a total of 60 over count 3 gives 20.
                long avg = Convert.ToInt64(kv.Value[1]) / Convert.ToInt32(kv.Value[0]);
                netLogList.Add(string.Format("protocol:{0}|count:{1}|total:{2}|avg:{3}", kv.Key, kv.Value[0], kv.Value[1], avg));
            }
            netLogList.Add("[SEND]total:" + total);
            // Clearing the totals makes the next connection's log start from zero.
            _dictSendTotal.Clear();

            total = 0;
            netLogList.Add("[RECV]begin...");
            foreach (KeyValuePair<uint, ArrayList> kv in _dictRecvTotal)
            {
                total += Convert.ToInt64(kv.Value[1]);
                long avg = Convert.ToInt64(kv.Value[1]) / Convert.ToInt32(kv.Value[0]);
                netLogList.Add(string.Format("protocol:{0}|count:{1}|total:{2}|avg:{3}", kv.Key, kv.Value[0], kv.Value[1], avg));
            }
            netLogList.Add("[RECV]total:" + total);
            _dictRecvTotal.Clear();
			MonoSingleton<MDebugAsync>.Instance.AddGreenLog(string.Join("\r\n", netLogList.ToArray()));
            netLogList.Clear();
        }

        public void OnClosed()
        {
            // Clears pending calls of both RPC kinds; nothing in this class calls it.
            MRpc.ClearAll();
            MLuaRpc.ClearAll();
        }
    }
}
