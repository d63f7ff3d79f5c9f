/*
 * Applies the clip's period and weather through MEnvironWeatherGM.SetClientDataByType when the
 * clip starts, unless MCutSceneHelper.IsRes is true; nothing is undone on pause, so the setting
 * outlasts the clip.
 */
using UnityEngine;
using UnityEngine.Playables;
using ZalnoRel;
using MSceneEnvoriment = ZalnoRel.MSceneEnvoriment;

namespace Ro.Timeline
{
    internal class MWeatherShotPlayable : PlayableBehaviour
    {
        public MSceneEnvoriment.MPeriodType periodType;
        public MSceneEnvoriment.MWeatherType weatherType;
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
            if (MCutSceneHelper.IsRes)
                return;
            MEnvironWeatherGM.SetClientDataByType(0, periodType, weatherType, true);
        }
    }
}
