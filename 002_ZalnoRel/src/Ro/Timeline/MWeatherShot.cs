/*
 * Clip asset that passes an inspector-chosen period and weather type to a new
 * MWeatherShotPlayable; unlike the sibling shots it does not hand over the owner.
 */
using ZalnoRel;
using MSceneEnvoriment = ZalnoRel.MSceneEnvoriment;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    public sealed class MWeatherShot : PlayableAsset
    {
        public MSceneEnvoriment.MPeriodType periodType;
        public MSceneEnvoriment.MWeatherType weatherType;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MWeatherShotPlayable>.Create(graph);
            // Without an owner the behaviour keeps the default values of both enums.
            if (!owner)
                return playable;

            var template = playable.GetBehaviour();
            template.periodType = periodType;
            template.weatherType = weatherType;
            return playable;
        }
    }
}
