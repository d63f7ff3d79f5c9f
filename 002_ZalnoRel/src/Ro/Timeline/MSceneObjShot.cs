/*
 * Sends scene-object events from a timeline clip. MSceneObjShot copies its uid into the behaviour,
 * which sends a start event for that uid when the clip plays and a stop event when it pauses.
 */
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    internal sealed class MSceneObjShotPlayable : PlayableBehaviour
    {
        public uint sceneObjUid = 0;


        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
            MSceneObjectEvent.SendEvent(sceneObjUid);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            MSceneObjectEvent.SendStopEvent(sceneObjUid);
        }
    }

    public sealed class MSceneObjShot : PlayableAsset
    {
        public uint sceneObjUid = 0;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MSceneObjShotPlayable>.Create(graph);
            // Without an owner the uid is not copied, so both events are sent with the default uid
            // 0.
            if (!owner)
            {
                return playable;
            }

            var shot = playable.GetBehaviour();
            shot.sceneObjUid = sceneObjUid;
            return playable;
        }
    }
}
