/*
 * Drives a scene's time-of-day and weather from server time. Weather days and hours come from
 * UtcSeconds minus weathersStartStamp, scaled by weatherTimeRate, and the day's per-period values
 * pick a weather mode for each period by weighted chance. The mode's duration list then picks the
 * current weather entry. OnSceneLoaded finds the scene's row (or its public scene's row), takes
 * pooled selection and audio state, then calls UpdateTypeData, which resolves lightmap, period and
 * weather asset names, loads changed assets through ApplyDataNames and arms a timer for the end of
 * the current entry or period. The timer callback re-runs UpdateTypeData, so updates chain until
 * OnLeaveScene kills the timer and returns pooled state, while GetDurationWeatherTypeList replays
 * the same selection hour by hour for forecasts.
 */
namespace ZalnoRel.MSceneEnvoriment
{
    public class MEnvironMgr
    {
        /// <summary>
        /// Per-scene selection state kept between timer ticks: the day whose values are cached, the
        /// chosen period and mode, the mode's cycle length, the index into the mode's
        /// DurationAndWeatherType rows and the pending timer token. Reset marks day and position as
        /// -1 and period as None, so the next UpdateTypeData treats everything as changed.
        /// </summary>
        private sealed class UpdateDataStruct : MoonCommonLib.IActionObjectPool
        {
            /// <summary>
            /// One value per period type, indexed by the period's integer value minus one, so the
            /// enum's first value gets no slot.
            /// </summary>
            public uint[] usingDayRandNums = new uint[MoonCommonLib.MEnum2Int<MPeriodType>.ToInt(MPeriodType.ENum) - 1];
            public int usingDay;
            public MPeriodType usingPeriodType;
            public EnvironmentWeatherModeTable.RowData usingModeData;
            /// <summary>
            /// Sum of every row's duration in usingModeData; hours into the period are taken modulo
            /// this to find the current row.
            /// </summary>
            public int totalModeDurationCircle;
            public int usingWeatherListPosID;
            /// <summary>
            /// Zero means no timer is pending; RemoveUpdateCallback and onUpdateCallBack both rely
            /// on this.
            /// </summary>
            public uint callbackToken;

            /// <summary>
            /// Column indices into DurationAndWeatherType rows: column 0 is an entry's length in
            /// weather hours, column 1 its MWeatherType value.
            /// </summary>
            public const int MODE_PARAM_INT_DURATION = 0;
            public const int MODE_PARAM_INT_WEATHER_TYPE = 1;
            public void Destory()
            {
            }
            /// <summary>
            /// Get resets the selection fields, while Release only drops the mode row reference;
            /// totalModeDurationCircle and the cached per-period values are left as they were.
            /// </summary>
            public void Get()
            {
                Reset();
            }
            public void Release()
            {
                usingModeData = null;
            }
            public void Reset()
            {
                usingDay = -1;
                usingPeriodType = MPeriodType.None;
                usingModeData = null;
                usingWeatherListPosID = -1;
                callbackToken = 0;
            }
        }

        /// <summary>
        /// LoadData inserts the asset name into this format and asks the loader for the .asset
        /// extension.
        /// </summary>
        public static readonly string DATA_PATH_FORMAT = "SceneEnviroData/{0}";

        /// <summary>
        /// Shared buffer for GetDurationWeatherTypeList, created on first use and overwritten
        /// whenever that method moves to a new day; it is separate from the instance's
        /// usingDayRandNums.
        /// </summary>
        static uint[] Scene_Day_Rand_Nums;

        int _curTemperature;
        EnvironmentWeatherTable.RowData _curDayData = null;
        /// <summary>
        /// Holds the currently loaded lightmap, day-time and weather assets; it is created lazily
        /// in ApplyDataNames and kept across scenes, with only its three assets released on leave.
        /// </summary>
        MoonSerializable.MEnvorimentData _envorimentData;
        UpdateDataStruct _updateDatas = null;
        /// <summary>
        /// Names last applied by ApplyDataNames; null makes the next apply load every non-empty
        /// name.
        /// </summary>
        MTypeDataNames _currentTypes = null;
        public MEnvironMgr()
        {
            // The delegate is created once and reused for every SetTimer call.
            _onUpdateCallBack = new MTimerMgr.TimerEventHandler(onUpdateCallBack);
        }

        UnityEngine.GameObject _weatherEffectManagerGameObject;
        /// <summary>
        /// Unity's overloaded boolean test treats a destroyed GameObject as false, so a destroyed
        /// effect object is created again from the pool.
        /// </summary>
        void getWeatherEffectManagerGameObject()
        {
            if (!_weatherEffectManagerGameObject)
            {
                _weatherEffectManagerGameObject = MoonCommonLib.MSingleton<MResLoader>.singleton.CreateObjFromPool("SceneEnviroData/WeatherEffectManager");
            }
        }
        void releaseWeatherEffectManagerGameObject()
        {
            if (_weatherEffectManagerGameObject)
            {
                MoonCommonLib.MSingleton<MResLoader>.singleton.DestroyObj(_weatherEffectManagerGameObject, false);
                _weatherEffectManagerGameObject = null;
            }
        }

        MTimerMgr.TimerEventHandler _onUpdateCallBack;
        MWeatherAudioMgr _audioMgr;
        /// <summary>
        /// Takes a pooled audio manager for this scene; it must exist before UpdateTypeData, which
        /// calls UpdateAudioMgr on it.
        /// </summary>
        void InitAudioMgr(uint sceneID)
        {
            _audioMgr = MoonCommonLib.MCommonObjectPool<MWeatherAudioMgr>.Get();
            _audioMgr.OnSceneLoaded(sceneID, this);
        }
        /// <summary>
        /// After the audio manager refreshes, the BGM instance's period parameter is set to the
        /// current period's integer value; with no BGM instance only the manager refresh happens.
        /// </summary>
        void UpdateAudioMgr(bool isInit)
        {
            _audioMgr.UpdateData(isInit);

            var soundInstance = MoonCommonLib.MSingleton<MAudioMgr>.singleton.GetBGMInstance();
            if (null == soundInstance)
                return;

            soundInstance.setParameterValue("period", MoonCommonLib.MEnum2Int<MPeriodType>.ToInt(CurPeriodType));
        }
        /// <summary>
        /// Does nothing when no manager was taken; otherwise the manager is told the scene ended
        /// before it returns to the pool and the field is cleared.
        /// </summary>
        void ReleaseAudioMgr()
        {
            if (null != _audioMgr)
            {
                _audioMgr.OnLeaveScene();

                MoonCommonLib.MCommonObjectPool<MWeatherAudioMgr>.Release(_audioMgr);

                _audioMgr = null;
            }
        }

        public int CurTemperature
        {
            get { return _curTemperature; }
        }

        /// <summary>
        /// Maps the weather hour to its period first, so an hour outside every period range yields
        /// None, an error log and a null name.
        /// </summary>
        public static string GetNameByPeriodType(int weatherHour)
        {
            return GetNameByPeriodType(GetPeriodType(weatherHour));
        }
        /// <summary>
        /// Returns the localized name of one of the four day periods; any other value, None
        /// included, logs an error and returns null.
        /// </summary>
        public static string GetNameByPeriodType(MPeriodType periodType)
        {
            string key = null;
            switch (periodType)
            {
                case MPeriodType.Morning: key = "TEMPERATURE_TIME_RANGE_0"; break;
                case MPeriodType.Afternoon: key = "TEMPERATURE_TIME_RANGE_1"; break;
                case MPeriodType.Evening: key = "TEMPERATURE_TIME_RANGE_2"; break;
                case MPeriodType.LateNight: key = "TEMPERATURE_TIME_RANGE_3"; break;
                default: MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("periodType:{0} key don't exist", periodType); break;
            }

            if (string.IsNullOrEmpty(key))
                return null;

            return MoonCommonLib.MSingleton<Localization>.singleton.Get(key);
        }
        /// <summary>
        /// Looks up the icon row by the weather type's integer value; null when the table has no
        /// row for it.
        /// </summary>
        public static string GetNameByWeatherType(MWeatherType weatherType)
        {
            int type = MoonCommonLib.MEnum2Int<MWeatherType>.ToInt(weatherType);
            EnvironmentWeatherIconTable.RowData resultData = EnvironmentWeatherIconTable.singleton.GetByWeatherType(type);

            if (null == resultData)
                return null;

            return resultData.Name;
        }
        /// <summary>
        /// Returns the name of the first row in table order whose Range contains the temperature
        /// inclusively at both ends, e.g. 20 matches a row with Range [10, 20]; null when no row
        /// matches.
        /// </summary>
        public static string GetNameByTemperature(int curTemperature)
        {
            TemperatureRangeTable.RowData resultData = null;

            TemperatureRangeTable temperatureRangeTable = TemperatureRangeTable.singleton;
            var count = temperatureRangeTable.Size;
            for (uint i = 0; i < count; ++i)
            {
                var data = temperatureRangeTable[i];
                if (curTemperature >= data.Range[0] && curTemperature <= data.Range[1])
                {
                    resultData = data;
                    break;
                }
            }

            if (null == resultData)
                return null;

            return resultData.Name;
        }

        /// <summary>
        /// Returns null before a scene has selection state, as CurPeriodType is then None.
        /// </summary>
        public string GetCurPeriodTypeName()
        {
            MPeriodType periodType = CurPeriodType;
            if (MPeriodType.None == periodType)
            {
                return null;
            }

            return GetNameByPeriodType(CurPeriodType);
        }
        public string GetCurWeatherTypeName()
        {
            return GetNameByWeatherType(CurWeatherType);
        }
        public string GetCurTemperatureStateName()
        {
            return GetNameByTemperature(CurTemperature);
        }

        /// <summary>
        /// Reads the weather type column of the current row of the selected mode. None is returned
        /// without a log when no mode is selected, while a row whose value is None logs the mode,
        /// row and scene.
        /// </summary>
        public MWeatherType CurWeatherType
        {
            get
            {
                if (null != _updateDatas && null != _updateDatas.usingModeData)
                {
                    MWeatherType weatherType = (MWeatherType)_updateDatas.usingModeData.DurationAndWeatherType[_updateDatas.usingWeatherListPosID, UpdateDataStruct.MODE_PARAM_INT_WEATHER_TYPE];
                    if (MWeatherType.None == weatherType)
                    {
                        int weatherTypeValue = _updateDatas.usingModeData.DurationAndWeatherType[_updateDatas.usingWeatherListPosID, UpdateDataStruct.MODE_PARAM_INT_WEATHER_TYPE];
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("WeatherTable mode:{0}|posID:{1}|weatherTypeValue:{2}|sceneID:{3}", _updateDatas.usingModeData.ModeID, _updateDatas.usingWeatherListPosID, weatherTypeValue, MoonCommonLib.MSingleton<MScene>.singleton.SceneID);
                    }

                    return weatherType;
                }

                return MWeatherType.None;
            }
        }
        public MPeriodType CurPeriodType
        {
            get
            {
                if (null != _updateDatas)
                {
                    return _updateDatas.usingPeriodType;
                }
                return MPeriodType.None;
            }
        }

        public bool IsHasDayData()
        {
            return null != _curDayData;
        }
        public void OnSceneLoaded(uint sceneID)
        {
            // The weather effect object is created or released on every load, before the early
            // return below, depending on whether the environment setting has a skybox camera.
            if (MEnvorimentSetting.Instance && MEnvorimentSetting.Instance.camSkybox)
            {
                getWeatherEffectManagerGameObject();
            }
            else
            {
                releaseWeatherEffectManagerGameObject();
            }

            // Re-entering the scene whose row is already held keeps all selection state and the
            // running timer.
            if (IsHasDayData() && _curDayData.SceneID == sceneID)
                return;

            // Temperature starts at the configured default and is replaced only once a weather
            // type row supplies a parsable value.
            _curTemperature = MoonCommonLib.MSingleton<MGlobalConfig>.singleton.sceneDefaultOriginTemperature;
            _curDayData = EnvironmentWeatherTable.singleton.GetBySceneID(sceneID);

            // A scene with no weather row of its own borrows the row of its public scene when
            // PublicSceneID is positive; with neither, the manager stays idle with no selection
            // state.
            if (null == _curDayData)
            {
                SceneTable.RowData data = SceneTable.singleton.GetByID(sceneID);
                if (null != data && data.PublicSceneID > 0)
                {
                    _curDayData = EnvironmentWeatherTable.singleton.GetBySceneID((uint)data.PublicSceneID);
                }
            }

            if (null == _curDayData)
                return;

            // Clearing the applied names makes the first ApplyDataNames load every asset for this
            // scene.
            _currentTypes = null;

            // OnLeaveScene is expected to have returned the previous state; a leftover one is
            // logged and then replaced.
            if (null != _updateDatas)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("updateDatas don't null!!!");
            }
            // Selection state and audio manager must both exist before UpdateTypeData writes to
            // the former and refreshes the latter.
            _updateDatas = MoonCommonLib.MActionObjectPool<UpdateDataStruct>.Get();

            InitAudioMgr(sceneID);

            if (IsHasDayData())
            {
                UpdateTypeData(true);
            }
        }
        /// <summary>
        /// Kills the pending timer before returning the selection state, since the callback writes
        /// into _updateDatas; environment assets and audio state are released and the environment
        /// setting is reset to defaults.
        /// </summary>
        public void OnLeaveScene()
        {
            MEnvironWeatherGM.ClearClientAllData(false);
            ReleaseAudioMgr();
            ReleaseEnvorimentData();

            _curDayData = null;
            _currentTypes = null;
            if (null != _updateDatas)
            {
                RemoveUpdateCallback();
                MoonCommonLib.MActionObjectPool<UpdateDataStruct>.Release(_updateDatas);
                _updateDatas = null;
            }

            if (MEnvorimentSetting.Instance)
            {
                MEnvorimentSetting.Instance.SetEnviromentSettingDataToDefault();
            }
        }

        /// <summary>
        /// Period n starts at weatherPeriods[n - 1], matching GetPeriodType, which returns i + 1
        /// for the range starting at index i.
        /// </summary>
        private static int GetStartHour(MPeriodType type)
        {
            return MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherPeriods[(int)type - 1];
        }
        /// <summary>
        /// A period ends where the next one starts: index n is the next period's start, and the
        /// last period wraps to index 0. With weatherPeriods {6, 12, 18, 22}, period 4 ends at
        /// weatherPeriods[0] = 6.
        /// </summary>
        private static int GetEndHour(MPeriodType type)
        {
            int index = (int)type;
            if (index >= MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherPeriods.Length)
                index -= MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherPeriods.Length;
            return MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherPeriods[index];
        }
        /// <summary>
        /// Each index i covers hours from weatherPeriods[i] up to the next entry, the last entry
        /// pairing with the first. With {6, 12, 18, 22} and DAY_HOUR 24, hour 3 fails the first
        /// three ranges and matches 22 to 6, giving period 4. Editor mode always reports Morning.
        /// </summary>
        public static MPeriodType GetPeriodType(int weatherHour)
        {
            if (MoonCommonLib.MSingleton<MoonCommonLib.MGameContext>.singleton.IsGameEditorMode)
            {
                return MPeriodType.Morning;
            }

            int count = MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherPeriods.Length;
            for (int i = 0; i < count; ++i)
            {
                int period = MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherPeriods[i];
                int nextPeriod;
                if (i + 1 < count)
                {
                    nextPeriod = MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherPeriods[i + 1];
                }
                else
                {
                    nextPeriod = MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherPeriods[0];
                }
                if (period < nextPeriod)
                {
                    if (weatherHour >= period && weatherHour < nextPeriod)
                    {
                        return (MPeriodType)(i + 1);
                    }
                }
                else
                {
                    // && binds tighter than ||, so a range crossing midnight is two spans: from
                    // its start to DAY_HOUR, and from 0 to the next start.
                    if (weatherHour >= period && weatherHour < MTimerMgr.DAY_HOUR || weatherHour >= 0 && weatherHour < nextPeriod)
                    {
                        return (MPeriodType)(i + 1);
                    }
                }
            }

            MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("no period range from weatherHour:{0}", weatherHour);
            return MPeriodType.None;
        }

        /// <summary>
        /// Returns the row's list for the period, or null with an error log for any other value.
        /// </summary>
        public static MoonCommonLib.MSeqList<int> GetCurDayPeriodData(EnvironmentWeatherTable.RowData curDayData, MPeriodType type)
        {
            MoonCommonLib.MSeqList<int> data = null;
            switch (type)
            {
                case MPeriodType.Morning: data = curDayData.Morning; break;
                case MPeriodType.Afternoon: data = curDayData.Afternoon; break;
                case MPeriodType.Evening: data = curDayData.Evening; break;
                case MPeriodType.LateNight: data = curDayData.LateNight; break;
                default: MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("GetCurDayPeriodData MPeriodType:{0} | SceneID:{1}", type, curDayData.SceneID); break;
            }
            return data;
        }
        /// <summary>
        /// Picks a mode for the period by cumulative weight: each list row holds a probability and
        /// a mode ID, and the first row whose running total exceeds the day's value for this period
        /// wins. With weights 30, 50, 20 and a value of 60, totals 30 then 80 pick the second row.
        /// A single row is chosen without reading the value, an empty list returns -1, and a value
        /// at or beyond the total falls back to the last row with a log.
        /// </summary>
        static int GetModeID(EnvironmentWeatherTable.RowData curSceneDayData, uint[] curDayRandNums, MPeriodType type)
        {
            MoonCommonLib.MSeqList<int> periodData = GetCurDayPeriodData(curSceneDayData, type);
            int periodCount = periodData.Count;
            if (periodCount == 0)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("GetModeID MPeriodType:{0} | SceneID:{1} | periodData.Count:{2}", type, curSceneDayData.SceneID, periodCount);
                return -1;
            }
            else if (periodCount == 1)
            {
                return periodData[periodCount - 1, EnvironmentWeatherTable.RowData.MODE_PARAM_INT_MODE_ID];
            }
            // Reading this period's slot from the day's cached values gives the same pick each
            // time the period is resolved on that day.
            uint randValue = curDayRandNums[MoonCommonLib.MEnum2Int<MPeriodType>.ToInt(type) - 1];
            int totalProb = 0;
            for (int i = 0; i < periodCount; ++i)
            {
                var prob = periodData[i, EnvironmentWeatherTable.RowData.MODE_PARAM_INT_PROB];
                totalProb += prob;
                if (totalProb > randValue)
                {
                    return periodData[i, EnvironmentWeatherTable.RowData.MODE_PARAM_INT_MODE_ID];
                }
            }

            MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddLogF("GetModeID MPeriodType:{0} | SceneID:{1} | totalProb:{2}", type, curSceneDayData.SceneID, totalProb);
            return periodData[periodCount - 1, EnvironmentWeatherTable.RowData.MODE_PARAM_INT_MODE_ID];
        }
        /// <summary>
        /// Counts whole weather days since weathersStartStamp, one weather hour lasting
        /// weatherTimeRate seconds. With a rate of 150 and DAY_HOUR 24, a weather day is 3600
        /// seconds, so 7500 elapsed seconds is day 2.
        /// </summary>
        private static int GetWeatherPassDay(uint utcSeconds)
        {
            int passDay = (int)(utcSeconds - MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weathersStartStamp) / (MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherTimeRate * MTimerMgr.DAY_HOUR);

            return passDay;
        }
        /// <summary>
        /// With a rate of 150, 7500 elapsed seconds is 50 weather hours, and 50 % 24 gives hour 2.
        /// </summary>
        private static int GetWeatherHour(uint utcSeconds)
        {
            int mode = (int)(utcSeconds - MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weathersStartStamp) / MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherTimeRate;
            int globalHour = mode % MTimerMgr.DAY_HOUR;
            return globalHour;
        }
        /// <summary>
        /// Sums the durations of the first num rows, num capped at the row count; passing the
        /// position plus one gives the hour at which the current entry ends within its cycle.
        /// </summary>
        private static int GetModeTotalDuration(EnvironmentWeatherModeTable.RowData data, int num)
        {
            int totalDuration = 0;
            for (int i = 0, icnt = UnityEngine.Mathf.Min(num, (int)data.DurationAndWeatherType.Count); i < icnt; ++i)
            {
                totalDuration += data.DurationAndWeatherType[i, UpdateDataStruct.MODE_PARAM_INT_DURATION];
            }
            return totalDuration;
        }
        /// <summary>
        /// Finds the row covering an hour offset into the mode: the offset is taken modulo the
        /// cycle length, then durations are added until the running sum passes it. With durations
        /// 3, 2, 4 (cycle 9), offset 11 becomes 2 and stops at row 0; offset 4 passes 3, stops at 5
        /// and returns row 1. Modes with one row return 0 without reading durations.
        /// </summary>
        private static int GetModeListPosID(int weatherModeHour, int totalModeDurationCircle, EnvironmentWeatherModeTable.RowData modeData)
        {
            weatherModeHour = weatherModeHour % totalModeDurationCircle;
            int weatherListPosID = 0;
            int totalDuration = 0;
            if (modeData.DurationAndWeatherType.Count > 1)
            {
                while (true)
                {
                    // If the sum has not passed the offset by the end of the list, the index wraps
                    // to 0 with an error and summing continues.
                    if (weatherListPosID == modeData.DurationAndWeatherType.Count)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("has problem!!!");
                        weatherListPosID = 0;
                    }
                    int nextDur = modeData.DurationAndWeatherType[weatherListPosID, UpdateDataStruct.MODE_PARAM_INT_DURATION];
                    if (nextDur <= 0)
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("modeID:{0}|posID:{1}|durationHour:{2}", modeData.ModeID, weatherListPosID, nextDur);
                    }
                    totalDuration += nextDur;
                    if (totalDuration > weatherModeHour)
                    {
                        break;
                    }
                    weatherListPosID++;
                }
            }

            return weatherListPosID;
        }

        public static int GetCurDay()
        {
            var now = (uint)MoonCommonLib.MSingleton<MServerTimeMgr>.singleton.UtcSeconds;
            int day = GetWeatherPassDay(now);
            return day;
        }

        /// <summary>
        /// Converts the weather hour, optionally offset, to a 12-hour label: hours up to 12 use the
        /// AM text unchanged, later ones the PM text minus 12, so 15 shows as 3 with PM and 0 as 0
        /// with AM.
        /// </summary>
        public static string GetHourDisplay(int offsetHour = 0)
        {
            var hour = GetCurHour(offsetHour);

            string suffix = null;
            int hour12Format = 0;
            if (hour <= 12)
            {
                suffix = "WEATHER_AM";
                hour12Format = hour;
            }
            else
            {
                suffix = "WEATHER_PM";
                hour12Format = hour - 12;
            }

            return MoonCommonLib.SharedStringBuilder.Get()
                   .Append(hour12Format.ToString())
                   .Append(MoonCommonLib.MSingleton<Localization>.singleton.Get(suffix))
                   .ToString();
        }

        /// <summary>
        /// The offset is in weather hours and is turned into seconds with weatherTimeRate before
        /// the hour is derived, so offset 2 at rate 150 adds 300 seconds.
        /// </summary>
        public static int GetCurHour(int offsetHour = 0)
        {
            var now = (uint)(MoonCommonLib.MSingleton<MServerTimeMgr>.singleton.UtcSeconds + offsetHour * MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherTimeRate);
            var hour = GetWeatherHour(now);
            return hour;
        }

        /// <summary>
        /// Recomputes which weather entry is active, applies the matching assets and arms a timer
        /// for when the entry or the period ends. OnSceneLoaded calls it with isInit true, which
        /// reselects the mode and forces the environment switch; the timer callback passes false.
        /// Any pending timer is killed first so only one stays armed.
        /// </summary>
        public void UpdateTypeData(bool isInit)
        {
            if (null == _curDayData)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("Envoriment DayData not exist form SceneID:{0} | SceneName:{1}", MoonCommonLib.MSingleton<MScene>.singleton.SceneID, MoonCommonLib.MSingleton<MScene>.singleton.ActivedSceneName);
                return;
            }
            RemoveUpdateCallback();

            var now = (uint)MoonCommonLib.MSingleton<MServerTimeMgr>.singleton.UtcSeconds;
            int passDay = GetWeatherPassDay(now);

            //换天
            if (passDay != _updateDatas.usingDay)
            {
                // A new weather day refreshes the cached per-period values for that day and clears
                // the period, which forces the mode to be picked again below even when the hour's
                // period is unchanged.
                _updateDatas.usingDay = passDay;

                ROGameLibs.UIntVector vec = MoonCommonLib.MCommonObjectPool<ROGameLibs.UIntVector>.Get();
                vec.Clear();
                ROGameLibs.ROCommonProxy.GetValues((uint)_updateDatas.usingDay, (uint)MoonCommonLib.MEnum2Int<MPeriodType>.ToInt(MPeriodType.LateNight), vec);
                vec.CopyTo(_updateDatas.usingDayRandNums);
                MoonCommonLib.MCommonObjectPool<ROGameLibs.UIntVector>.Release(vec);

                _updateDatas.usingPeriodType = MPeriodType.None;
            }

            int curWorldHour = GetWeatherHour(now);
            MPeriodType curPeriodType = GetPeriodType(curWorldHour);
            int curPeriodStartHour = GetStartHour(curPeriodType);
            // Hours into a period that crosses midnight are counted past DAY_HOUR: a period
            // starting at 22 seen at hour 1 gives 25, so the offset into the period is 3.
            int curPeriodHour = curWorldHour >= curPeriodStartHour ? curWorldHour : curWorldHour + MTimerMgr.DAY_HOUR;
            //换时间段 或 初始化数据
            if (isInit || curPeriodType != _updateDatas.usingPeriodType)
            {
                // On init or a period change the mode is picked from the day's values and the row
                // is located from the hours already spent in this period; when the mode row is
                // missing, position and cycle length are not updated.
                _updateDatas.usingPeriodType = curPeriodType;

                int curModeID = GetModeID(_curDayData, _updateDatas.usingDayRandNums, _updateDatas.usingPeriodType);
                _updateDatas.usingModeData = EnvironmentWeatherModeTable.singleton.GetByModeID(curModeID);
                if (null != _updateDatas.usingModeData)
                {
                    _updateDatas.totalModeDurationCircle = GetModeTotalDuration(_updateDatas.usingModeData, _updateDatas.usingModeData.DurationAndWeatherType.Count);
                    _updateDatas.usingWeatherListPosID = GetModeListPosID(curPeriodHour - curPeriodStartHour, _updateDatas.totalModeDurationCircle, _updateDatas.usingModeData);
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EnvironmentWeatherModeTable don't finded modeID:{0}", curModeID);
                }
            }
            else
            {
                // Within the same period the timer fired at the end of the current entry, so the
                // position steps to the next row, wrapping to 0 after the last row or when no mode
                // is selected.
                if (null != _updateDatas.usingModeData && _updateDatas.usingWeatherListPosID + 1 < _updateDatas.usingModeData.DurationAndWeatherType.Count)
                {
                    _updateDatas.usingWeatherListPosID++;
                }
                else
                {
                    _updateDatas.usingWeatherListPosID = 0;
                }
            }


            // Init forces the environment switch unless GM-supplied names are used, which apply
            // without forcing.
            bool isForceSwitch = isInit;
            MTypeDataNames types = MoonCommonLib.MCommonObjectPool<MTypeDataNames>.Get();
            // Under GM control the names come from MEnvironWeatherGM; if it has none, an error is
            // logged and no names are copied.
            if (MEnvironWeatherGM.IsGMControl())
            {
                MTypeDataNames gmDatas = MEnvironWeatherGM.GetDataNames();
                if (null != gmDatas)
                {
                    types.lightMapDataName = gmDatas.lightMapDataName;
                    types.periodDataName = gmDatas.periodDataName;
                    types.weatherDataName = gmDatas.weatherDataName;
                    isForceSwitch = false;
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("MEnvironWeatherGM GetDataNames is null sceneID:{0}|GetPeriodType:{1}|GetWeatherType:{2}", MoonCommonLib.MSingleton<MScene>.singleton.SceneID, MEnvironWeatherGM.GetPeriodType(), MEnvironWeatherGM.GetWeatherType());
                }
            }
            else
            {
                // Otherwise the mode's weather type row supplies the lightmap and day-time asset
                // names, and the current row's weather type value selects a row of WeatherTypesRef
                // whose column 0 is the weather asset name and column 1 the temperature text.
                EnvironmentWeatherTypeTable.RowData type = EnvironmentWeatherTypeTable.singleton.GetByID(_updateDatas.usingModeData.WeatherTypeID);
                if (null == type)
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EnvironmentWeatherTypeTable data don't exist by sceneID:{0}|period:{1}|weathertypeid:{2}", _curDayData.SceneID, _updateDatas.usingPeriodType, _updateDatas.usingModeData.WeatherTypeID);
                }
                else
                {
                    types.lightMapDataName = type.LightmapDataName;
                    types.periodDataName = type.DayTimeDataName;

                    int curWeatherType = _updateDatas.usingModeData.DurationAndWeatherType[_updateDatas.usingWeatherListPosID, UpdateDataStruct.MODE_PARAM_INT_WEATHER_TYPE];
                    // A temperature that fails to parse falls back to the configured default and
                    // is logged.
                    if (!int.TryParse(type.WeatherTypesRef[curWeatherType, 1], out _curTemperature))
                    {
                        _curTemperature = MoonCommonLib.MSingleton<MGlobalConfig>.singleton.sceneDefaultOriginTemperature;
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EnvironmentWeatherTypeTable data error by sceneID:{0}|period:{1}|curWeatherType:{2}", _curDayData.SceneID, _updateDatas.usingPeriodType, curWeatherType);
                    }

                    types.weatherDataName = type.WeatherTypesRef[curWeatherType, 0];
                    if (string.IsNullOrEmpty(types.weatherDataName))
                    {
                        MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EnvironmentWeatherTypeTable data don't exist by sceneID:{0}|period:{1}|weathertypeid:{2}|curWeatherType:{3}", _curDayData.SceneID, _updateDatas.usingPeriodType, _updateDatas.usingModeData.WeatherTypeID, curWeatherType);
                    }
                }
            }
            // When the names differ from the applied ones, ApplyDataNames keeps this pooled object
            // as _currentTypes.
            ApplyDataNames(types, isForceSwitch);

            // The next update time is the end of the current entry, capped at the end of the
            // period. Example: period 22 to 6, hour 1 (25 in extended hours), durations 3, 2, 4:
            // offset 3 selects row 1, the cycle started at 22, the entry ends at 22 + 5 = 27,
            // below the period end of 30, so 27 is used.
            int curWeatherModeHour = (curPeriodHour - curPeriodStartHour) % _updateDatas.totalModeDurationCircle;
            int curPeriodEndHour = GetEndHour(_updateDatas.usingPeriodType);
            if (curPeriodEndHour < curPeriodStartHour) curPeriodEndHour += MTimerMgr.DAY_HOUR;

            int passModeHour = curPeriodHour - curWeatherModeHour;
            passModeHour += GetModeTotalDuration(_updateDatas.usingModeData, _updateDatas.usingWeatherListPosID + 1);
            int passWeatherPeriodHour = UnityEngine.Mathf.Min(passModeHour, curPeriodEndHour);

            // Weather hours are made absolute by adding the day's start; when the hour was carried
            // past DAY_HOUR the period began the day before, so a day is taken off. Continuing the
            // example, day d gives d * 24 + 27 - 24, which is hour 3 of day d.
            int passEndTimeStamp = _updateDatas.usingDay * MTimerMgr.DAY_HOUR + passWeatherPeriodHour;
            if (curWorldHour < curPeriodStartHour)
            {
                passEndTimeStamp -= MTimerMgr.DAY_HOUR;
            }

            // Converted back to UTC seconds; a time already passed is clamped to now and logged,
            // so the timer still fires.
            uint weatherUpdateStamp = (uint)(passEndTimeStamp * MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weatherTimeRate + MoonCommonLib.MSingleton<MGlobalConfig>.singleton.weathersStartStamp);
            if (weatherUpdateStamp < now)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddWarningLogF("Scene Environment update passEndTimeStamp:{0} |utcSeconds:{1}", weatherUpdateStamp, now);
                weatherUpdateStamp = now;
            }

            // The delay is the remaining seconds plus a small constant; the returned token is kept
            // so the timer can be killed later.
            float time = (weatherUpdateStamp - now) + 0.8f;
            _updateDatas.callbackToken = MoonCommonLib.MSingleton<MTimerMgr>.singleton.SetTimer(time, _onUpdateCallBack, _curDayData.SceneID);

            // Listeners are notified on every update, after the new assets were applied.
            MoonCommonLib.MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Update_Weather_Data);

            UpdateAudioMgr(isInit);
        }

        /// <summary>
        /// Kills the pending timer, if any, and zeroes the token so a second call does nothing.
        /// </summary>
        public void RemoveUpdateCallback()
        {
            if (null != _updateDatas && 0 != _updateDatas.callbackToken)
            {
                MoonCommonLib.MSingleton<MTimerMgr>.singleton.KillTimer(_updateDatas.callbackToken);
                _updateDatas.callbackToken = 0;
            }
        }

        /// <summary>
        /// Loads only assets whose names changed, returning early when the names match the applied
        /// ones. The previous names object (or a cleared pooled one on first use) is compared with
        /// the new names by UpdateDiffrent, and each name still non-empty in it has its old asset
        /// released and the new one loaded. The old names object then goes back to the pool, and
        /// the assembled data is handed to MEnvorimentSetting with the force flag.
        /// </summary>
        void ApplyDataNames(MTypeDataNames types, bool isForceSwitch)
        {
            if (null != _currentTypes && MTypeDataNames.IsEqual(types, _currentTypes))
                return;
            MTypeDataNames oldTypes = _currentTypes;
            _currentTypes = types;

            if (null == oldTypes)
            {
                oldTypes = MoonCommonLib.MCommonObjectPool<MTypeDataNames>.Get();
                oldTypes.Clear();
            }

            oldTypes.UpdateDiffrent(_currentTypes);

            if (null == _envorimentData)
            {
                _envorimentData = new MoonSerializable.MEnvorimentData();
            }

            if (!string.IsNullOrEmpty(oldTypes.lightMapDataName))
            {
                ReleaseEnvorimentLightmapData();
                _envorimentData.lightmapData = LoadData(oldTypes.lightMapDataName) as MoonSerializable.MLightmapData;
            }
            if (!string.IsNullOrEmpty(oldTypes.periodDataName))
            {
                ReleaseEnvorimentDayTimeData();
                _envorimentData.dayTimeData = LoadData(oldTypes.periodDataName) as MoonSerializable.MDayTimeData;
            }
            if (!string.IsNullOrEmpty(oldTypes.weatherDataName))
            {
                ReleaseEnvorimentWeatherData();
                _envorimentData.weatherData = LoadData(oldTypes.weatherDataName) as MoonSerializable.MWeatherData;
            }

            MoonCommonLib.MCommonObjectPool<MTypeDataNames>.Release(oldTypes);

            MEnvorimentSetting.Instance.ApplyEnvorimentData(_envorimentData, isForceSwitch);
        }

        void ReleaseEnvorimentData()
        {
            ReleaseEnvorimentLightmapData();
            ReleaseEnvorimentDayTimeData();
            ReleaseEnvorimentWeatherData();
        }
        void ReleaseEnvorimentLightmapData()
        {
            // The asset is tested with Unity's overloaded boolean, so a missing or destroyed asset
            // skips ReleaseData.
            if (null != _envorimentData && _envorimentData.lightmapData)
            {
                ReleaseData(_envorimentData.lightmapData);
                _envorimentData.lightmapData = null;
            }
        }
        void ReleaseEnvorimentDayTimeData()
        {
            if (null != _envorimentData && _envorimentData.dayTimeData)
            {
                ReleaseData(_envorimentData.dayTimeData);
                _envorimentData.dayTimeData = null;
            }
        }
        void ReleaseEnvorimentWeatherData()
        {
            if (null != _envorimentData && _envorimentData.weatherData)
            {
                ReleaseData(_envorimentData.weatherData);
                _envorimentData.weatherData = null;
            }
        }

        /// <summary>
        /// Empty names return null without touching the loader; shared assets obtained here are
        /// handed back through ReleaseData.
        /// </summary>
        private static UnityEngine.ScriptableObject LoadData(string assetName)
        {
            if (string.IsNullOrEmpty(assetName))
                return null;
            string resPath = string.Format(DATA_PATH_FORMAT, assetName);
            return MoonCommonLib.MSingleton<MResLoader>.singleton.GetSharedAssetFromPool<UnityEngine.ScriptableObject>(resPath, ".asset");
        }
        private static void ReleaseData(UnityEngine.ScriptableObject scriptableObjectData)
        {
            MoonCommonLib.MSingleton<MResLoader>.singleton.ReleaseSharedAsset(scriptableObjectData);
        }

        /// <summary>
        /// The token is cleared first because this timer has already fired, so RemoveUpdateCallback
        /// inside UpdateTypeData does not try to kill it; UpdateTypeData then arms the next timer.
        /// </summary>
        private void onUpdateCallBack(uint token, object[] args)
        {
            _updateDatas.callbackToken = 0;
            UpdateTypeData(false);
        }

        /// <summary>
        /// Forecasts one weather type per weather hour for durationHour hours starting at curHour
        /// of curDay, appending to listWeatherType. Each hour repeats the live selection: the day's
        /// values, the period, the weighted mode and the row at that hour's offset into the period.
        /// Returns false for a negative day, an hour outside the day, a scene with no weather row
        /// or a missing mode row (entries already added stay in the list), and true with nothing
        /// added when durationHour is 0.
        /// </summary>
        internal static bool GetDurationWeatherTypeList(uint sceneID, int curDay, int curHour, uint durationHour, System.Collections.Generic.List<MWeatherType> listWeatherType)
        {
            if (curDay < 0)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("GetWeatherType curDay[{0}] error", curDay);
                return false;
            }

            if (curHour < 0 || curHour >= MTimerMgr.DAY_HOUR)
            {
                MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("GetWeatherType curHour[{0}] error", curHour);
                return false;
            }

            EnvironmentWeatherTable.RowData curDayData = EnvironmentWeatherTable.singleton.GetBySceneID(sceneID);
            if (null == curDayData)
                return false;
            if (durationHour == 0)
                return true;

            int periodCount = MoonCommonLib.MEnum2Int<MPeriodType>.ToInt(MPeriodType.ENum) - 1;
            if (null == Scene_Day_Rand_Nums)
            {
                Scene_Day_Rand_Nums = new uint[periodCount];
            }

            // Starting the cached day one below curDay makes the first iteration fetch that day's
            // values; later fetches happen only when the hour rolls past DAY_HOUR into the next
            // day.
            uint passdDay = (uint)(curDay - 1);
            uint pass_day = (uint)(curDay);
            // The hour starts one early because each iteration increments before use, so the first
            // entry is for curHour itself.
            int pass_hour = curHour - 1;
            for (uint iDur = 0; iDur < durationHour; ++iDur)
            {
                pass_hour++;
                if (pass_hour >= MTimerMgr.DAY_HOUR)
                {
                    pass_hour -= MTimerMgr.DAY_HOUR;
                    pass_day++;
                }

                if (passdDay != pass_day)
                {
                    passdDay = pass_day;

                    ROGameLibs.UIntVector vec = MoonCommonLib.MCommonObjectPool<ROGameLibs.UIntVector>.Get();
                    vec.Clear();
                    ROGameLibs.ROCommonProxy.GetValues(passdDay, (uint)periodCount, vec);
                    vec.CopyTo(Scene_Day_Rand_Nums);
                    MoonCommonLib.MCommonObjectPool<ROGameLibs.UIntVector>.Release(vec);
                }

                MPeriodType curPeriodType = GetPeriodType(pass_hour);
                int modeID = GetModeID(curDayData, Scene_Day_Rand_Nums, curPeriodType);
                EnvironmentWeatherModeTable.RowData modeData = EnvironmentWeatherModeTable.singleton.GetByModeID(modeID);
                if (null != modeData)
                {
                    int durComboLen = GetModeTotalDuration(modeData, modeData.DurationAndWeatherType.Count);
                    int startHour = GetStartHour(curPeriodType);
                    int curPeriodHour = pass_hour >= startHour ? pass_hour : pass_hour + MTimerMgr.DAY_HOUR;
                    int curWeatherListPosID = GetModeListPosID(curPeriodHour - startHour, durComboLen, modeData);
                    MWeatherType weatherType = (MWeatherType)modeData.DurationAndWeatherType[curWeatherListPosID, UpdateDataStruct.MODE_PARAM_INT_WEATHER_TYPE];
                    listWeatherType.Add(weatherType);
                }
                else
                {
                    MoonCommonLib.MSingleton<MoonCommonLib.MDebug>.singleton.AddErrorLogF("EnvironmentWeatherModeTable don't finded modeID:{0}", modeID);
                    return false;
                }
            }

            return true;
        }
    }
}
