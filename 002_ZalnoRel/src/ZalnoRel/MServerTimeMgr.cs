/*
 * Keeps an estimate of the server's UTC time in milliseconds and classifies network latency from
 * time-sync round trips. Init seeds the clock from the device clock. Update advances it by frame
 * time and, once connected and in game, sends a sync RPC every netPingDuration seconds. OnSyncTime
 * replaces the clock with the server value plus half the measured round trip, stores the server
 * time zone, and sets NetworkState from the delay thresholds. Both paths call CheckAcrossDay,
 * which notifies Lua's daily task module when the date in the server zone changes while a player
 * entity exists.
 */
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// Latency bands assigned in OnSyncTime; the enum starts at 1, so 0 is not a member.
    /// </summary>
    public enum NetWorkState
    {
        FAST = 1,       //极速状态  延迟小于x毫秒
        NORMAL,         //正常状态  延迟小于y毫秒小于x毫秒
        SLOW,           //慢状态    延迟大于y毫秒,小于z毫秒
        VERY_SLOW,      //极慢状态  延迟大于z毫秒
    }

    public class MServerTimeMgr : MSingleton<MServerTimeMgr>
    {
        #region 挂载相关代码
        /// <summary>
        /// Inclusive upper bounds in milliseconds: a delay of at most 100 is FAST, at most 250
        /// NORMAL, at most 500 SLOW, and anything higher VERY_SLOW.
        /// </summary>
        public const uint NET_GREEN = 100;   //较快的状态，可以进行些实时性消耗(小于x毫秒)
        public const uint NET_YELLOW = 250;  //正常的状态()
        public const uint NET_RED = 500;    //不好的状态(大于y毫秒,小于z毫秒)

        #endregion 挂载相关代码

        /// <summary> 用于比较对时时间,以0时区的1970-1-1为基准 </summary>
        long _baseTimeTicks;

        /// <summary> 禁止从上次上线切回来的时候对时 </summary>
        float _lastSendTime = -1f;
        /// <summary> utc ms </summary>
        long _utcMilles = 0;
        /// <summary>
        /// Raw server time value from the last OnSyncTime; 0 until the first sync.
        /// </summary>
        public ulong LastSyncServerTime { get; set; } = 0;
        /// <summary>
        /// Round-trip time in ms from the last sync, or the configured timeout after OnSyncTimeout.
        /// </summary>
        long _timeDelay = 0;
        /// <summary>
        /// Server time zone in whole hours; _timeZoneOffsetSeconds is this value times 3600.
        /// </summary>
        int _timeZone = 0;
        int _timeZoneOffsetSeconds = 0;
        NetWorkState _netWorkState = NetWorkState.FAST;
        MEventHandler _onConnected;

        public long DelayMilles { get { return _timeDelay; } }
        public float DelaySeconds { get { return DelayMilles / 1000f; } }
        /// <summary> 服务器时间，已带时区 </summary>
        public DateTime ServerTime { get { return new DateTime(_utcMilles * TimeSpan.TicksPerMillisecond + _baseTimeTicks + TimeZoneOffsetTicks, DateTimeKind.Utc); } }
        public long UtcMillis { get { return _utcMilles; } }
        public long UtcSeconds { get { return _utcMilles / 1000; } }
        /// <summary>
        /// Truncating cast to uint, valid only while the seconds count fits in 32 bits.
        /// </summary>
        public uint UtcSeconds_u { get { return (uint)(_utcMilles / 1000); } }
        /// <summary> 时区偏移 </summary>
        public long TimeZoneOffsetTicks { get { return _timeZoneOffsetSeconds * TimeSpan.TicksPerSecond; } }
        /// <summary> 本地时间，已带时区 </summary>
        public long LocalTimeSeconds { get { return UtcSeconds + _timeZoneOffsetSeconds; } }
        public int TimeZoneOffsetValue { get { return _timeZoneOffsetSeconds; } }
        public NetWorkState NetworkState { get { return _netWorkState; } }

        public MServerTimeMgr()
        {
            // The handler is created once and kept, so Uninit removes the same instance that Init
            // registered.
            _onConnected = new MEventHandler(onConnected);
        }

        private void onConnected(IEventArg arg)
        {
        }

        public override bool Init()
        {
            // Ticks of 1970-01-01. Every conversion here adds this to a millisecond or second
            // count to build DateTime ticks.
            _baseTimeTicks = new DateTime(1970, 1, 1).Ticks;
            // Until the first OnSyncTime, the clock runs from the device's UTC time.
            _utcMilles = (DateTime.UtcNow.Ticks - _baseTimeTicks) / TimeSpan.TicksPerMillisecond;
            LastSyncServerTime = 0;
            
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnConnectSuccess, _onConnected);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnReconnectedSuccess, _onConnected);
            return base.Init();
        }

        public override void Uninit()
        {
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnConnectSuccess, _onConnected);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnReconnectedSuccess, _onConnected);
            base.Uninit();
        }

        public void Update(float deltaTime)
        {
            long lastUtcMillis = _utcMilles;
            // Advances by frame time truncated to whole ms; for example, a deltaTime of 0.0166
            // adds 16.
            _utcMilles += (long)(deltaTime * 1000);
            CheckAcrossDay(lastUtcMillis, _utcMilles);

            if (!MNetClient.singleton.IsConnected())
                return;
            // No pings are sent until login reaches GameEntered.
            if (MNetClient.singleton.NetLoginStep < ENetLoginStep.GameEntered)
                return;

            // ping 服务器
            float now = UnityEngine.Time.realtimeSinceStartup;
            // Measured in real seconds since startup. With _lastSendTime at -1, the first check
            // compares now + 1 against netPingDuration.
            if (now - _lastSendTime > MGlobalConfig.singleton.netPingDuration)
            {
                RpcC2T_SyncTime syncTimeRPC = RpcC2T_SyncTime.GetInstance();
                // Stores the local tick count at send time in a static on the reply process type.
                // OnSyncTime later receives sendAt and replayAt as tick values.
                Process_RpcC2T_SyncTime.SendTick = System.DateTime.Now.Ticks;
                MNetClient.singleton.Send(syncTimeRPC);
                _lastSendTime = now;
            }          
        }

        public long GetLocalTimeTickByUtcTime(long utcSeonds)
        {
            // Converts epoch seconds to DateTime ticks shifted into the server zone; with zone 8,
            // 0 seconds gives 1970-01-01 08:00.
            return utcSeonds * TimeSpan.TicksPerSecond + _baseTimeTicks + TimeZoneOffsetTicks;
        }

        public bool IsSameTimeZone()
        {
            // Only the whole-hour part of the device offset is compared, so a +5:30 device counts
            // as 5.
            int localZone = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Hours;
            return localZone == _timeZone;
        }

        public string GetCurrentDeviceTimeStr()
        {
            // A shared builder is cleared before use, and its text is copied out by ToString
            // before returning.
            var sb = SharedStringBuilder.Get();
            sb.Clear(); 
            // Shows the estimated clock in the server zone as HH:mm. The server zone is appended
            // only when the device hour offset differs.
            DateTime date = new DateTime(this.UtcMillis * TimeSpan.TicksPerMillisecond + this.TimeZoneOffsetTicks + _baseTimeTicks);
            sb.AppendFormat("{0:D2}:{1:D2}", date.Hour, date.Minute);
            if(!IsSameTimeZone())
            {
                sb.Append(" UTC+");
                sb.Append(_timeZone);
            }

            return sb.ToString();
        }

        /// <summary> 仅仅用于同量计算 </summary>
        public void OnSyncTime(long serverTime, int timeZone, long sendAt, long replayAt)
        {
            LastSyncServerTime =(ulong) serverTime;
            // Converts ticks to ms; sendAt and replayAt 2,000,000 ticks apart give 200 ms.
            _timeDelay = (replayAt - sendAt) / TimeSpan.TicksPerMillisecond;
            _timeZone = timeZone;
            _timeZoneOffsetSeconds = _timeZone * 3600;
            long lastUtcMillis = _utcMilles;
            // Adds half the round trip, treating the reply's travel as half of it; with 200 ms,
            // the clock becomes serverTime + 100, and 200 falls in NORMAL.
            _utcMilles = serverTime + _timeDelay / 2;

            // Runs after the zone is stored, so both instants are compared using the new offset.
            CheckAcrossDay(lastUtcMillis, _utcMilles);

            if (_timeDelay <= NET_GREEN)
            {
                _netWorkState = NetWorkState.FAST;
            }
            else if (_timeDelay <= NET_YELLOW)
            {
                _netWorkState = NetWorkState.NORMAL;
            }
            else if (_timeDelay <= NET_RED)
            {
                _netWorkState = NetWorkState.SLOW;
            }
            else
            {
                _netWorkState = NetWorkState.VERY_SLOW;
            }         
        }

        public void OnSyncTimeout()
        {
            // Converts the configured timeout from seconds to ms. NetworkState keeps whatever the
            // last sync set.
            _timeDelay = (long)MGlobalConfig.singleton.netSyncTimeout * 1000;
        }

   
        private void CheckAcrossDay(long lastUtcMillis, long nowUtcMillis)
        {
            DateTime lastDate = new DateTime(_baseTimeTicks + lastUtcMillis * TimeSpan.TicksPerMillisecond + TimeZoneOffsetTicks, DateTimeKind.Utc);
            DateTime nowDate = new DateTime(_baseTimeTicks + nowUtcMillis * TimeSpan.TicksPerMillisecond + TimeZoneOffsetTicks, DateTimeKind.Utc);
            // Only the day of month is compared, so a jump landing on the same day number in
            // another month is not a new day, while a backward sync across midnight is.
            bool isNewDay = lastDate.Day != nowDate.Day;
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            // No Lua call is made before a player entity exists.
            if (isNewDay && player != null)
            {
                MGame.singleton.LuaEngine.CallFunc("ModuleMgr.DailyTaskMgr.OnNewDayComming");
            }
        }      
    }
}
