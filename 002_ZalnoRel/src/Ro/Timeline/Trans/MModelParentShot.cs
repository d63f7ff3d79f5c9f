/*
 * Clip asset that creates an MModelParentPlayable and copies the owner, both model indices, the
 * revert and reset flags and the Datas array reference into it, with no null-owner check.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline.Trans
{
    public sealed class MModelParentShot : PlayableAsset
    {
        public ECutSceneParentShotObjType Type;
        public int Index;
        public int TargetIndex;
        public bool NeedRevertAfterFinish;
        public bool ResetTrans;
        public TimelineModelParentData[] Datas;
        
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MModelParentPlayable>.Create(graph);
            var template = playable.GetBehaviour();
            template.Root = owner;
            template.Index = Index;
            template.TargetIndex = TargetIndex;
            template.NeedRevertAfterFinish = NeedRevertAfterFinish;
            template.ResetTrans = ResetTrans;
            template.datas = Datas;
            return playable;
        }
    }
}
