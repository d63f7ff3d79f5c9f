/*
 * Resolves the scene's effective day period, weather, environment data names and temperature by
 * layering overrides over the environment manager's own values. The getters check the two client
 * slots in _gmDatas in index order, then the per-scene entry stored by SetServerWeatherType for
 * the current SceneID, then EnvironmentMgr; editor mode returns fixed period, weather and
 * temperature. Every override is filled through IsExistCombine, which looks the period and weather
 * up in the scene's weather tables. Override records and data-name objects come from
 * MCommonObjectPool and go back to it, and client changes call UpdateShow.
 */
using MoonCommonLib;
using UnityEngine;
using System.Collections.Generic;

namespace ZalnoRel
{
    /// <summary>
    /// One override record: the chosen period and weather, plus the data names and temperature that
    /// IsExistCombine resolved for them. Instances are pooled and reused, so Clear runs before a
    /// record is refilled.
    /// </summary>
    class MWeatherGMData
    {
        public MSceneEnvoriment.MPeriodType periodType;
        public MSceneEnvoriment.MWeatherType weatherType;
        public MSceneEnvoriment.MTypeDataNames dataNames;
        /// <summary>
        /// Filled by IsExistCombine, either parsed from the weather type table or taken from the
        /// global default temperature.
        /// </summary>
        public int temperature;

        /// <summary>
        /// 是否覆盖控制
        /// </summary>
        public bool IsControl()
        {
            // Period and weather are overridden independently, so either one being set makes the
            // record count as an override.
            return IsControlPeriod() || IsControlWeather();
        }

        public bool IsControlPeriod()
        {
            // The raw enum value is compared with 0, so any nonzero period counts as an override.
            return (uint)periodType != 0;
        }

        public bool IsControlWeather()
        {
            return (uint)weatherType != 0;
        }

        public void Clear()
        {
            periodType = MSceneEnvoriment.MPeriodType.None;
            weatherType = MSceneEnvoriment.MWeatherType.None;

            // The data-name object is cleared and handed back to its pool, and the reference is
            // dropped so two records never share it.
            if (dataNames != null)
            {
                dataNames.Clear();
                MCommonObjectPool<MSceneEnvoriment.MTypeDataNames>.Release(dataNames);
                dataNames = null;
                temperature = -1;
            }
        }
    }

    public static class MEnvironWeatherGM
    {
        /// <summary>
        /// 上下文数据
        /// </summary>
        public const int Data_Client = 0;
        /// <summary>
        /// 出现原因数据
        /// </summary>
        public const int Data_Trigger = 1;
        /// <summary>
        /// Bounds the slot array and every loop over it.
        /// </summary>
        private const int Data_Max = 2;
        /// <summary>
        /// A null entry means that slot has no override.
        /// </summary>
        private static MWeatherGMData[] _gmDatas = new MWeatherGMData[Data_Max];

        /// <summary>
        /// 优先级：
        /// 客户端GM > 出现原因 > 服务端gm
        /// </summary>
        public static bool IsGMControl()
        {
            // Client slots are checked first in index order; the server table is consulted only
            // when neither slot overrides anything.
            for (int i = 0; i < Data_Max; ++i)
            {
                var data = _gmDatas[i];
                if (data != null && data.IsControl())
                {
                    return true;
                }
            }

            return IsServerGMControlCurScene();
        }

        #region Server

        /// <summary>
        /// Per-scene server overrides. It is created lazily by SetServerWeatherType and stays null
        /// until then, which is why readers null-check it.
        /// </summary>
        private static Dictionary<uint , MWeatherGMData> dictSceneIDToWeatherType;

        private static bool IsServerGMControlCurScene()
        {
            // Only the entry for the scene currently loaded matters to the getters.
            return IsServerGMControl(MSingleton<MScene>.singleton.SceneID);
        }

        private static bool IsServerGMControl(uint sceneID)
        {
            if (dictSceneIDToWeatherType != null)
            {
                MWeatherGMData data;
                if (dictSceneIDToWeatherType.TryGetValue(sceneID, out data))
                {
                    if (data.IsControl())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Client

        static bool CheckClientDataID(int dataID)
        {
            // Valid IDs are 0 and 1; for example, dataID 2 logs an error and the caller gets
            // false.
            bool ret = dataID >= 0 && dataID < Data_Max;
            if (!ret)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("the error dataID:{0}", dataID);
            }

            return ret;
        }

        /// <summary>
        /// Returns true only when the slot held a record, which callers use to decide whether a
        /// refresh is needed. The record is cleared, pooled, and the slot set to null.
        /// </summary>
        static bool ClearClientGMData(int dataID)
        {
            if (!CheckClientDataID(dataID))
            {
                return false;
            }

            var gmData = _gmDatas[dataID];
            if (gmData != null)
            {
                gmData.Clear();
                MCommonObjectPool<MWeatherGMData>.Release(gmData);
                _gmDatas[dataID] = null;
                return true;
            }

            return false;
        }

        public static void ClearClientAllData(bool isUpdateShow = true)
        {
            for (int i = 0; i < Data_Max; ++i)
            {
                // Both slots are emptied before a single refresh, rather than refreshing once per
                // slot.
                ClearClientGMData(i);
            }

            if (isUpdateShow)
            {
                UpdateShow();
            }
        }

        public static bool ClearClientDataByID(int dataID, bool isUpdateShow = true)
        {
            // The refresh is skipped when the slot was already empty, since nothing visible
            // changed.
            if (ClearClientGMData(dataID))
            {
                if (isUpdateShow)
                {
                    UpdateShow();
                }

                return true;
            }

            return false;
        }

        public static bool SetClientDataByType(int dataID, MSceneEnvoriment.MPeriodType periodType_, MSceneEnvoriment.MWeatherType weatherType_, bool isUpdateShow = true)
        {
            if (!CheckClientDataID(dataID))
            {
                return false;
            }

            // Both types set to None means "remove the override". This returns true even when the
            // slot was already empty.
            if (periodType_ == MSceneEnvoriment.MPeriodType.None && weatherType_ == MSceneEnvoriment.MWeatherType.None)
            {
                ClearClientDataByID(dataID, isUpdateShow);
                return true;
            }

            // The array element is passed by ref, so a record newly taken from the pool is stored
            // straight into the slot.
            return ModifyClientDataByType(periodType_, weatherType_, ref _gmDatas[dataID], isUpdateShow);
        }

        static bool ModifyClientDataByType(MSceneEnvoriment.MPeriodType periodType_,
            MSceneEnvoriment.MWeatherType weatherType_, ref MWeatherGMData gmWeatherData, bool isUpdateShow = true)
        {
            // On failure the record's period and weather are left as they were, and a record
            // fetched here stays in the slot.
            if (gmWeatherData == null)
            {
                gmWeatherData = MCommonObjectPool<MWeatherGMData>.Get();
                // A pooled record may carry values from its previous use.
                gmWeatherData.Clear();
            }

            // On success CheckCombine has already written dataNames and temperature into the
            // record; on failure it changed neither.
            if (CheckCombine(periodType_, weatherType_, gmWeatherData))
            {
                gmWeatherData.periodType = periodType_;
                gmWeatherData.weatherType = weatherType_;
                if (isUpdateShow)
                {
                    UpdateShow();
                }
                return true;
            }
            
            return false;
        }

        static void UpdateShow()
        {
            // Every client override change ends here, handing the update to
            // EnvironmentMgr.UpdateTypeData with true.
            MSingleton<MScene>.singleton.EnvironmentMgr.UpdateTypeData(true);
        }

        static bool CheckCombine(MSceneEnvoriment.MPeriodType periodType_, MSceneEnvoriment.MWeatherType weatherType_, MWeatherGMData gmWeatherData)
        {
            // Client overrides are resolved against whatever scene is loaded at the moment of the
            // call.
            return IsExistCombine(MSingleton<MScene>.singleton.SceneID, periodType_, weatherType_, ref gmWeatherData.dataNames, ref gmWeatherData.temperature);
        }

        #endregion

        public static MSceneEnvoriment.MPeriodType GetPeriodType()
        {
            // Editor mode ignores all overrides and always reports Morning.
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                return MSceneEnvoriment.MPeriodType.Morning;
            }

            // The first slot that overrides the period wins, even if a lower-priority slot only
            // overrides weather.
            for (int i = 0; i < Data_Max; ++i)
            {
                var data = _gmDatas[i];
                if (data != null && data.IsControlPeriod())
                {
                    return data.periodType;
                }
            }

            if (IsServerGMControlCurScene())
            {
                // The indexer finds the entry because the check above confirmed that the
                // dictionary exists and holds this SceneID.
                var data = dictSceneIDToWeatherType[MSingleton<MScene>.singleton.SceneID];
                return data.periodType;
            }

            return MSingleton<MScene>.singleton.EnvironmentMgr.CurPeriodType;
        }

        public static MSceneEnvoriment.MWeatherType GetWeatherType()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                return MSceneEnvoriment.MWeatherType.Sunny;
            }

            // Same priority as GetPeriodType, but only slots that override weather are considered.
            for (int i = 0; i < Data_Max; ++i)
            {
                var data = _gmDatas[i];
                if (data != null && data.IsControlWeather())
                {
                    return data.weatherType;
                }
            }

            if (IsServerGMControlCurScene())
            {
                var data = dictSceneIDToWeatherType[MSingleton<MScene>.singleton.SceneID];
                return data.weatherType;
            }

            return MSingleton<MScene>.singleton.EnvironmentMgr.CurWeatherType;
        }

        public static MSceneEnvoriment.MTypeDataNames GetDataNames()
        {
            // There is no editor-mode branch here. A controlling slot with no data names is logged
            // and skipped, and the search moves on to the next slot.
            for (int i = 0; i < Data_Max; ++i)
            {
                var data = _gmDatas[i];
                if (data != null && data.IsControl())
                {
                    if (data.dataNames == null)
                    {
                        MSingleton<MDebug>.singleton.AddErrorLogF("dataID:{0} names error period:{1}|weather:{2}", i, data.periodType, data.weatherType);
                    }
                    else
                    {
                        return data.dataNames;
                    }
                }
            }

            if (IsServerGMControlCurScene())
            {
                var data = dictSceneIDToWeatherType[MSingleton<MScene>.singleton.SceneID];
                return data.dataNames;
            }

            // Null means nothing overrides the current scene.
            return null;
        }

        #region temperature
        public static void ClearServerWeatherType()
        {
            if (dictSceneIDToWeatherType != null)
            {
                // Every record is cleared and returned to the pool; the dictionary object is kept
                // for reuse.
                foreach (var item in dictSceneIDToWeatherType)
                {
                    MWeatherGMData data = item.Value;
                    data.Clear();
                    MCommonObjectPool<MWeatherGMData>.Release(data);
                }

                dictSceneIDToWeatherType.Clear();
            }
        }

        /// <summary>
        /// 更新地图信息
        /// </summary>
        public static bool SetServerWeatherType(uint sceneID, int periodTypeValue, int weatherTypeValue)
        {
            // The first server update creates the table.
            if (dictSceneIDToWeatherType == null)
                dictSceneIDToWeatherType = new Dictionary<uint , MWeatherGMData>();

            // The period value is shifted by one before the cast but the weather value is not. For
            // example, periodTypeValue 0 becomes the period whose raw value is 1.
            MSceneEnvoriment.MPeriodType periodType = (MSceneEnvoriment.MPeriodType)(periodTypeValue + 1);
            MSceneEnvoriment.MWeatherType weatherType = (MSceneEnvoriment.MWeatherType)weatherTypeValue;
            MSceneEnvoriment.MTypeDataNames curDataNames = null;
            int temperature = 0;

            // If the scene has no matching table combination, nothing is stored and false is
            // returned.
            if (IsExistCombine(sceneID, periodType, weatherType, ref curDataNames, ref temperature))
            {
                var weatherData = MCommonObjectPool<MWeatherGMData>.Get();
                weatherData.dataNames = curDataNames;
                weatherData.temperature = temperature;
                weatherData.weatherType = weatherType;
                weatherData.periodType = periodType;
                // Dictionary.Add throws when the scene already has an entry, so
                // ClearServerWeatherType must run before the same scene is set again.
                dictSceneIDToWeatherType.Add(sceneID, weatherData);
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region lua

        /// <summary>
        /// 更新数据
        /// </summary>
        public static void UpdateWeatherData()
        {
            // Lets callers outside this class trigger the same refresh that client changes use.
            UpdateShow();
        }

        public static bool IsExistCombine(uint sceneID, MSceneEnvoriment.MPeriodType periodType_, MSceneEnvoriment.MWeatherType weatherType_,
            ref MSceneEnvoriment.MTypeDataNames mTypeDataNames, ref int temperature)
        {
            // A scene without a row in EnvironmentWeatherTable can never be overridden.
            var data = EnvironmentWeatherTable.singleton.GetBySceneID(sceneID);
            if (data == null)
                return false;

            // None is replaced with the live value for the lookup only. For example, a
            // weather-only override resolves names for the current period while the stored
            // periodType stays None.
            if (periodType_ == MSceneEnvoriment.MPeriodType.None)
            {
                periodType_ = MSingleton<MScene>.singleton.EnvironmentMgr.CurPeriodType;
            }

            if (weatherType_ == MSceneEnvoriment.MWeatherType.None)
            {
                weatherType_ = MSingleton<MScene>.singleton.EnvironmentMgr.CurWeatherType;
            }

            EnvironmentWeatherTypeTable.RowData typeRow = null;
            // Candidate modes are those of the current day for the chosen period. The first mode
            // whose type row has a non-empty entry for the weather wins.
            var modeIDs = MSceneEnvoriment.MEnvironMgr.GetCurDayPeriodData(data, periodType_);
            for (int i = 0; i < modeIDs.Count; i++)
            {
                int modeID = modeIDs[i, EnvironmentWeatherTable.RowData.MODE_PARAM_INT_MODE_ID];
                var modeData = EnvironmentWeatherModeTable.singleton.GetByModeID(modeID);
                // Missing mode or type rows are logged and skipped rather than ending the search.
                if (modeData == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("EnvironmentWeatherModeTable data don't exist by sceneID:{0}|period:{1}|modeID:{2}",
                        data.SceneID, periodType_, modeID);
                    continue;
                }

                var tempTypeRow = EnvironmentWeatherTypeTable.singleton.GetByID(modeData.WeatherTypeID);
                if (tempTypeRow == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("EnvironmentWeatherTypeTable data don't exist by sceneID:{0}|period:{1}|modeID:{2}|weathertypeid:{3}",
                        data.SceneID, periodType_, modeID, modeData.WeatherTypeID);
                    continue;
                }

                // Each weather row in WeatherTypesRef holds the data name in column 0 and the
                // temperature text in column 1.
                if (!string.IsNullOrEmpty(tempTypeRow.WeatherTypesRef[MEnum2Int<MSceneEnvoriment.MWeatherType>.ToInt(weatherType_), 0]))
                {
                    typeRow = tempTypeRow;
                    break;
                }
            }


            if (typeRow != null)
            {
                // The caller's object is reused when it has one; otherwise a new one comes from
                // the pool.
                if (mTypeDataNames == null)
                {
                    mTypeDataNames = MCommonObjectPool<MSceneEnvoriment.MTypeDataNames>.Get();
                }
                mTypeDataNames.lightMapDataName = typeRow.LightmapDataName;
                mTypeDataNames.periodDataName = typeRow.DayTimeDataName;
                mTypeDataNames.weatherDataName = typeRow.WeatherTypesRef[MEnum2Int<MSceneEnvoriment.MWeatherType>.ToInt(weatherType_), 0];
                // When the temperature text does not parse, the global default temperature is used
                // and an error is logged, but the call still returns true.
                if (!int.TryParse(typeRow.WeatherTypesRef[MEnum2Int<MSceneEnvoriment.MWeatherType>.ToInt(weatherType_), 1], out temperature))
                {
                    temperature = MSingleton<MGlobalConfig>.singleton.sceneDefaultOriginTemperature;
                    MSingleton<MDebug>.singleton.AddErrorLogF("EnvironmentWeatherTypeTable data error by sceneID:{0}|period:{1}|modeID:{2}",
                        data.SceneID, periodType_, weatherType_);
                }

                return true;
            }

            // On false, neither ref argument has been touched.
            return false;
        }

        /// <summary>
        /// 当前温度
        /// </summary>
        public static int CurTemperature
        {
            get
            {
                // Editor mode always reports 10.
                if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                {
                    return 10;
                }

                for (int i = 0; i < Data_Max; ++i)
                {
                    var data = _gmDatas[i];
                    // The first slot with any override supplies the temperature, even when it only
                    // overrides the weather.
                    if (data != null && data.IsControl())
                    {
                        return data.temperature;
                    }
                }

                if (IsServerGMControlCurScene())
                {
                    var data = dictSceneIDToWeatherType[MSingleton<MScene>.singleton.SceneID];
                    return data.temperature;
                }

                return MSingleton<MScene>.singleton.EnvironmentMgr.CurTemperature;
            }
        }

        public static string GetCurPeriodTypeName()
        {
            return MSceneEnvoriment.MEnvironMgr.GetNameByPeriodType(GetPeriodType());
        }

        public static string GetCurWeatherTypeName()
        {
            return MSceneEnvoriment.MEnvironMgr.GetNameByWeatherType(GetWeatherType());
        }

        public static string GetCurTemperatureStateName()
        {
            return MSceneEnvoriment.MEnvironMgr.GetNameByTemperature(CurTemperature);
        }

        public static bool IsRainWeather()
        {
            var weatherType = GetWeatherType();
            // Only these three weather types count as rain.
            return weatherType == MSceneEnvoriment.MWeatherType.LightRain ||
                   weatherType == MSceneEnvoriment.MWeatherType.HeavyRain ||
                   weatherType == MSceneEnvoriment.MWeatherType.ThunderRain;
        }

        /// <summary>
        /// 获取一定时间内天气类型
        /// </summary>
        public static bool GetDurationWeatherTypeList(uint sceneID, uint durationHour, List<MSceneEnvoriment.MWeatherType> listWeatherType)
        {
            // Under any override the forecast is flat: durationHour copies of the current weather
            // are appended. The list is not cleared first, and 0 hours adds nothing but still
            // returns true.
            if (IsGMControl())
            {
                var weatherType = GetWeatherType();
                for (uint i = 0; i < durationHour; i++)
                {
                    listWeatherType.Add(weatherType);
                }
                return true;
            }

            int curDay = MSceneEnvoriment.MEnvironMgr.GetCurDay();
            int curHour = MSceneEnvoriment.MEnvironMgr.GetCurHour();
            // Without an override, the forecast starting at the current day and hour comes from
            // MEnvironMgr.
            return MSceneEnvoriment.MEnvironMgr.GetDurationWeatherTypeList(sceneID, curDay, curHour, durationHour, listWeatherType);
        }

        public static List<int> GetDurationWeatherTypeListInLua(uint sceneID, uint durationHour)
        {
            // A new list is returned on every call, holding the enum values as ints.
            var listWeatherType = new List<int>();

            if (IsGMControl())
            {
                var weatherType = GetWeatherType();
                for (uint i = 0; i < durationHour; i++)
                {
                    listWeatherType.Add((int)weatherType);
                }
                return listWeatherType;
            }

            int curDay = MSceneEnvoriment.MEnvironMgr.GetCurDay();
            int curHour = MSceneEnvoriment.MEnvironMgr.GetCurHour();
            // The pooled temporary list is cleared before use and released after, so a failed
            // forecast returns an empty list.
            var tempList = MListPool<MSceneEnvoriment.MWeatherType>.Get();
            tempList.Clear();
            if (MSceneEnvoriment.MEnvironMgr.GetDurationWeatherTypeList(sceneID, curDay, curHour, durationHour, tempList))
            {
                for (int i = 0; i < tempList.Count; i++)
                {
                    listWeatherType.Add((int) tempList[i]);
                }
            }

            MListPool<MSceneEnvoriment.MWeatherType>.Release(tempList);
            return listWeatherType;
        }
        #endregion
    }
}
