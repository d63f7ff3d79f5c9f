/*
 * Clip asset that copies a position range and a fixed rotation from the inspector into a new
 * MShakeScreenShotPlayable, along with the owner as its root.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    public sealed class MShakeScreenShot : PlayableAsset
    {
        public Vector3 minPos;
        public Vector3 maxPos;
        public Quaternion fixRot;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MShakeScreenShotPlayable>.Create(graph);
            // With no owner the behaviour keeps its defaults, so root stays null and both ranges
            // stay zero.
            if (!owner)
                return playable;

            var template = playable.GetBehaviour();
            template.root = owner;
            template.minPos = minPos;
            template.maxPos = maxPos;
            template.fixRot = fixRot;
            return playable;
        }
    }
}
