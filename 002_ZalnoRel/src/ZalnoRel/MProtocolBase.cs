/*
 * Defines the state and lifecycle shared by every network protocol object and, in MRpcBase, the
 * request/reply bookkeeping for rpcs. A sender calls BeforeSend, which for an rpc takes a new tag
 * and enters the waiting cache. After sending it calls AfterSend, which starts a timeout timer
 * and, for most ids, a delay timer. onTimeoutCallback ends a wait that ran out, while RemoveTimer
 * kills the timers and hides any waiting indicator. Reset returns the object to a clean state
 * before pooling. The static BufferPool is the byte-array pool shared by all protocol objects and
 * is guarded by locking on itself.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using MoonCommonLib;


namespace ZalnoRel
{
    /// <summary>
    /// 协议基类
    /// </summary>
    public abstract class MProtocolBase
    {
        #region public
        /// <summary>
        /// 非api调用，请使用对应Protocol Type，如Ptc，Rpc，LuaPtc，LuaRpc
        /// </summary>
        /// <returns></returns>
        public abstract EProtocolType GetProtocolType();


        /// <summary>
        /// 多线程时处理错误码
        /// </summary>
        public EProtocolErrCode ThreadErrCode
        {
            get
            {
                return _threadErrCode;
            }
            set
            {
                _threadErrCode = value;
            }
        }

        /// <summary>
        /// The base returns 0. Derived protocols report their own id, which the packer writes into
        /// the head and the pools use as a key.
        /// </summary>
        public virtual uint GetProtocolId()
        {
            return 0;
        }
        #endregion


        #region 基类扩展
        /// <summary>
        /// 序列化
        /// </summary>
        public abstract void Serialize(MemoryStream stream);
        /// <summary>
        /// 反序列化
        /// </summary>
        public abstract void DeSerialize(MemoryStream stream);

        /// <summary>
        /// 获取头部标记
        /// </summary>
        public virtual MProtocolHeadFlag HeadFlag { get; }

        /// <summary>
        /// 消息集合的唯一标记(用于合并打包消息)
        /// </summary>
        public virtual uint TagId
        {
            // This is a plain settable tag. For rpcs, BeforeSend overwrites it with
            // GenerateRpcTag, and Reset sets it back to 0.
            get
            {
                return _tagId;
            }
            set { _tagId = value; }
        }

        /// <summary>
        /// RPC、PTC
        /// </summary>
        public virtual bool IsRpc { set; get; }

        //用于Rpc打包时处理
        public virtual void BeforeSend()
        { }

        public virtual void AfterSend()
        { }

        public virtual void Process()
        { }


        /// <summary>
        /// 列入回收列表前IsInUse=false
        /// </summary>
        public virtual void Reset()
        {
            // Clears the error code, tag, socket and in-use flag. Overrides call this first and
            // then clear their own state, as MRpcBase.Reset does.
            _threadErrCode = EProtocolErrCode.ENoErr;
            _tagId = 0;
            socketId = 0;
            IsInUse = false;
        }

        #endregion


        #region util

        /// <summary>
        /// A single static pool shared across threads. The methods below and MLuaProtocolExt lock
        /// on this object around each AllocBuffer and FreeBuffer call.
        /// </summary>
        public static MBufferPool<byte> BufferPool = new MBufferPool<byte>();


        /// <summary>
        /// 处理多线程异常时返还buf
        /// </summary>
        public static byte[] GetPbBufferThread()
        {
            lock (BufferPool)
            {
                // The request is always 4096 bytes, and the caller hands the array back through
                // ReturnPbBufferThread.
                return BufferPool.AllocBuffer(4096);
            }
        }

        /// <summary>
        /// 处理多线程异常时返还buf
        /// </summary>
        public static void ReturnPbBufferThread(byte[] buffer)
        {
            lock (BufferPool)
            {
                BufferPool.FreeBuffer(buffer);
            }
        }

        #endregion


        #region 属性字段
        protected EProtocolErrCode _threadErrCode = EProtocolErrCode.ENoErr;
        public bool IsInUse = false;//是否在使用中
        protected uint _tagId = 0;
        public int socketId = 0;
        #endregion
    }

    /// <summary>
    /// RPC基类
    /// </summary>
    public abstract class MRpcBase : MProtocolBase
    {
        #region public

        public const uint MAX_RPC_TAG_ID = 256;
        public uint TimeoutHandler
        {
            get
            {
                return _timeoutHandler;
            }
        }

        public uint DelayHandler
        {
            get
            {
                return _delayHandler;
            }
        }

        /// <summary>
        /// Only the getter is overridden, so reading IsRpc on any rpc returns true.
        /// </summary>
        public override bool IsRpc
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Bodies are empty by default, and rpc classes that carry data override these.
        /// </summary>
        public override void Serialize(MemoryStream stream) { }
        public override void DeSerialize(MemoryStream stream) { }

        #endregion

        public MRpcBase()
        {
            // The timeout method is wrapped in one delegate here, and that delegate is reused by
            // every AfterSend.
            _onTimeoutCallback = onTimeoutCallback;
            // GetProtocolId is virtual, so the derived class's id chooses the timeout. The listed
            // ids use netBigRpcTimeout, one id uses netSyncTimeout, and all others use
            // netRpcTimeout, each read from MGlobalConfig at construction.
            switch (GetProtocolId())
            {
                case 1128911720u:
                case 1128914367u:
                case 1128921835u:
                case 1129200538u:
                case 1129625954u:
                case 1129629483u:
                    {
                        _timeoutDuration = MSingleton<MGlobalConfig>.singleton.netBigRpcTimeout;
                    }
                    break;
                case 1129592379u:
                    {
                        _timeoutDuration = MSingleton<MGlobalConfig>.singleton.netSyncTimeout;
                    }
                    break;

                default:
                    _timeoutDuration = MSingleton<MGlobalConfig>.singleton.netRpcTimeout;
                    break;
            }
        }

        public override void BeforeSend()
        {
            base.BeforeSend();
            // Each send gets a fresh tag so its reply can be told apart from others. The rpc is
            // registered as waiting before the bytes leave, so a fast reply already finds it.
            _tagId = GenerateRpcTag();
            IsDelayed = false;
            AddWaitingReplayCache();
        }

        public override void AfterSend()
        {
            base.AfterSend();
            // The reply can overtake this Sended event (the send and receive threads feed one queue);
            // an rpc that is already answered sets no timers.
            if (!IsWaitingReply)
            {
                return;
            }
            float timeoutDuration = _timeoutDuration;
            // For this one id, a fixed 30 replaces the configured duration.
            if (GetProtocolId() == 1128792048u)
            {
                timeoutDuration = 30f;
            }
            // Both handles are stored so RemoveTimer can kill them, and a handle of 0 means there
            // is no timer.
            _timeoutHandler = MSingleton<MTimerMgr>.singleton.SetGlobalTimer(timeoutDuration, _onTimeoutCallback);
            _delayHandler = registRpcDelayTimer();
        }

        protected void onTimeoutCallback(uint token, object[] args)
        {
            // The waiting indicator is hidden and the request leaves the waiting cache before
            // OnTimeout runs, so it is no longer waiting during that call. After that, the
            // connection is closed with Net_Rpc_Delay if it is still open.
            closeDelay();
            RemoveWaitingReplayCache();
            // OnTimeout receives the timer's first argument, or null when args is null or empty.
            OnTimeout(args == null || args.Length == 0 ? null : args[0]);

            if (MSingleton<MNetClient>.singleton.IsConnected())
            {
                MonoSingleton<MDebugAsync>.Instance.AddWarningLogF("Rpc {0} timeout closing, tagId={1}", GetProtocolId(), _tagId);
                MSingleton<MNetClient>.singleton.CloseConnection(ENetErrCode.Net_Rpc_Delay, null);
            }
        }

        private uint registRpcDelayTimer()
        {
            // The listed ids get no delay timer and return 0, which RemoveTimer treats as nothing
            // to kill. Any other id gets a netRpcDelay timer that marks the rpc delayed.
            switch (GetProtocolId())
            {
                case 1128743042u:
                case 1128745025u:
                case 1128747757u:
                case 1128748650u:
                case 1128750544u:
                case 1128914367u:
                case 1129200538u:
                case 1129592379u:
                case 1129625954u:
                case 1129629483u:
                    {
                        return 0;
                    }
            }

            return MSingleton<MTimerMgr>.singleton.SetGlobalTimer(MSingleton<MGlobalConfig>.singleton.netRpcDelay, delayCallback);
        }

        private void delayCallback(uint token, object[] args)
        {
            showDelay();
        }

        private void showDelay()
        {
            IsDelayed = true;
            // The waiting message goes to Lua only when IsShowDelay is set. IsDelayed is recorded
            // either way, so RemoveTimer knows to call closeDelay.
            if (IsShowDelay)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("SHOW_WAITING");
            }
        }

        private void closeDelay()
        {
            IsDelayed = false;
            if (IsShowDelay)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("HIDE_WAITING");
            }
        }

        public void RemoveTimer()
        {
            // Each handle is zeroed after KillTimer, so a second call to RemoveTimer kills
            // nothing.
            if (_timeoutHandler != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_timeoutHandler);
                _timeoutHandler = 0;
            }

            if (_delayHandler != 0)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_delayHandler);
                _delayHandler = 0;
            }

            if (IsDelayed)
            {
                closeDelay();
            }
        }

        public override void Reset()
        {
            base.Reset();
            // Timers are removed before IsShowDelay is cleared, so an indicator that is showing
            // still gets hidden by closeDelay.
            RemoveTimer();
            IsShowDelay = false;
        }

        #region rpc扩展
        public abstract override EProtocolType GetProtocolType();


        public abstract void OnTimeout(object args);

        /// <summary>
        /// 生成rpc唯一标示
        /// </summary>
        public abstract uint GenerateRpcTag();

        protected abstract void AddWaitingReplayCache();

        public abstract void RemoveWaitingReplayCache();

        /// <summary>
        /// True while this request holds its slot in the waiting cache (sent, not yet answered or timed out).
        /// </summary>
        public abstract bool IsWaitingReply { get; }

        #endregion

        #region 属性字段
        private MTimerMgr.TimerEventHandler _onTimeoutCallback;
        protected float _timeoutDuration = 0f;
        protected uint _timeoutHandler = 0;
        protected uint _delayHandler = 0;
        /// <summary>
        /// Only showDelay sets this, and closeDelay and BeforeSend clear it.
        /// </summary>
        public bool IsDelayed { get; private set; } = false;
        public bool IsShowDelay { get; set; } = false;
        #endregion
    }
}
