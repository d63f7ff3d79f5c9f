/*
 * Keeps one FMOD weather ambience event per scene and publishes changes of weather and time
 * period. OnSceneLoaded takes a pooled state object, UpdateData copies the current period and
 * weather into it, and OnLeaveScene stops the sound and returns the state. UpdateData and
 * OnLeaveScene use the state without a null check, so they belong between OnSceneLoaded and
 * OnLeaveScene. Both values are also passed to the event as the "weather" and "period" parameters.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering;
using UVector3 = UnityEngine.Vector3;
using UQuaternion = UnityEngine.Quaternion;
using UColor = UnityEngine.Color;
using UVector2 = UnityEngine.Vector2;
using UVector4 = UnityEngine.Vector4;

using MoonCommonLib;

namespace ZalnoRel.MSceneEnvoriment
{
    public class MWeatherAudioMgr
    {
        private MEnvironMgr _environMgr;
        public void OnSceneLoaded( uint sceneID, MEnvironMgr environmentMgr )
        {
            _environMgr = environmentMgr;
            _datas = MActionObjectPool<UpdateDataStruct>.Get();
        }

        public void OnLeaveScene()
        {
            _datas.StopFmodEvent();
            MActionObjectPool<UpdateDataStruct>.Release(_datas);

            _datas = null;
            _environMgr = null;
        }

        public void UpdateData( bool isEnterScene )
        {
            MPeriodType mPeriodType = MEnvironWeatherGM.GetPeriodType();
            MWeatherType mWeatherType = MEnvironWeatherGM.GetWeatherType();

            // Weather goes first because it may start a new event instance. UpdatePeriod then sets
            // the period on whatever event is playing.
            _datas.UpdateWeather(mWeatherType, isEnterScene);
            _datas.UpdatePeriod(mPeriodType, isEnterScene);
        }

        private UpdateDataStruct _datas = null;
        private sealed class UpdateDataStruct : IActionObjectPool
        {
            public MPeriodType periodType;
            public MWeatherType weatherType;
            public IMFModEventInstance eventInstance = null;
            public int usingWeatherAudioTableID;
            public void Destory()
            {
            }
            
            /// <summary>
            /// Runs when the object is taken from the pool, so each scene starts with no weather,
            /// no period and no recorded audio table.
            /// </summary>
            public void Get()
            {
                usingWeatherAudioTableID = 0;
                periodType = MPeriodType.None;
                weatherType = MWeatherType.None;
            }
            
            public void Release()
            {
                StopFmodEvent();
            }
            
            private bool IsValidEvent()
            {
                return eventInstance != null;
            }

            public void UpdatePeriod(MPeriodType periodType_, bool isForceUpdate)
            {
                // Unchanged values are ignored unless forced; on scene entry they are forced so
                // listeners hear the first state.
                if (!isForceUpdate && periodType_ == periodType)
                {
                    return;
                }
                periodType = periodType_;
                
                if (IsValidEvent())
                    eventInstance.setParameterValue("period", MEnum2Int<MPeriodType>.ToInt(periodType));
                
                
                var partEvent = MEventPool<MPeriodChangeEventArgs>.GetEvent();
                partEvent.periodValue = (int)periodType;
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Scene_Period_Change, partEvent);
            }

            public void UpdateWeather(MWeatherType weatherType_, bool isForceUpdate)
            {
                if (!isForceUpdate && weatherType_ == weatherType)
                {
                    return;
                }
                weatherType = weatherType_;
                
                var rowData = EnvironmentWeatherAudioTable.singleton.GetByType(MEnum2Int<MWeatherType>.ToInt(weatherType));
                // Weathers without a table row keep the current event playing and only change its
                // "weather" parameter.
                if (rowData != null)
                {
                    ApplyWeatherFmodEvent(rowData.AudioID);
                }
                
                if (IsValidEvent())
                    eventInstance.setParameterValue("weather", MEnum2Int<MWeatherType>.ToInt(weatherType));

                // Unlike the period change, this event carries no arguments; listeners must read
                // the weather themselves.
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Scene_Weather_Change, null);
            }

            public void ApplyWeatherFmodEvent(int tableID)
            {
                // The same table id keeps the running instance, so changing between weathers that
                // share a sound does not restart it.
                if (usingWeatherAudioTableID == tableID) return;

                usingWeatherAudioTableID = tableID;

                StopFmodEvent();

                // The id is recorded even for None, so the sound stays stopped until a weather
                // with a different table id arrives.
                if (weatherType == MWeatherType.None) return;
                
                eventInstance = MSingleton<MAudioMgr>.singleton.StartFModInstance(usingWeatherAudioTableID);
                if (eventInstance == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("eventInstance is null by tableID:{0}", usingWeatherAudioTableID);
                }
                else
                {
                    // A new instance is given the period right away, because UpdatePeriod may skip
                    // an unchanged period.
                    eventInstance.setParameterValue("period", MEnum2Int<MPeriodType>.ToInt(periodType));
                }
            }

            public void StopFmodEvent()
            {
                if (IsValidEvent())
                {
                    MSingleton<MAudioMgr>.singleton.StopFModInstance(eventInstance);
                    eventInstance = null;
                }
            }
        }
    }
}
