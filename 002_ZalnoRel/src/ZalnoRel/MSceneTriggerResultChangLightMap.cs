/*
 * Applies or clears a client-side environment override through MEnvironWeatherGM with the id 1,
 * based on the configured period and weather types. When both are 0, the data for that id is
 * cleared. Otherwise the raw integers are cast to the scene period and weather enums and set. It
 * always reports success.
 */
using ZalnoRel.MLocalData;
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    class MSceneTriggerResultChangLightMap : MSceneTriggerResult
    {
        public override bool OnTrigger(MSceneTriggerArgs args)
        {
            // Only the pair (0, 0) clears. Period 0 with weather 2, for example, sets data with
            // the period cast from 0.
            if (_data.ChangeLightmapInfo.PeriodType == 0 && _data.ChangeLightmapInfo.WeatherType == 0)
            {
                MEnvironWeatherGM.ClearClientDataByID(1, true);
            }
            else
            {
                MEnvironWeatherGM.SetClientDataByType(1, (MSceneEnvoriment.MPeriodType)_data.ChangeLightmapInfo.PeriodType, (MSceneEnvoriment.MWeatherType)_data.ChangeLightmapInfo.WeatherType, true);
            }

            return true;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSceneTriggerResultChangLightMap>.Release(this);
        }

        protected override void OnInit()
        {
        }

        protected override void OnUninit()
        {
        }

        protected override void OnStart()
        {
        }

        protected override void OnStop()
        {
        }
    }
}
