/*
 * Clip asset that creates an MFxParentShotPlayable and copies every setting into it, including the
 * owner, with no null-owner check. Datas is an array, so the behaviour shares the same array
 * instance rather than a copy.
 */
using ZalnoRel;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using MoonCommonLib;

namespace Ro.Timeline.Trans
{
    public sealed class MFxParentShot : PlayableAsset
    {
        public int FxIndex;
        public int TargetIndex;
        public ZalnoRel.CSMountPoint Mount;
        public bool NeedRevertAfterFinish;
        /// <summary>
        /// Defaults to false, so Datas is ignored unless this is switched on.
        /// </summary>
        public bool ResetTrans = false;
        public TimelineModelParentData[] Datas;
        
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MFxParentShotPlayable>.Create(graph);
            var template = playable.GetBehaviour();
            template.Root = owner;
            template.FxIndex = FxIndex;
            template.TargetIndex = TargetIndex;
            template.Mount = Mount;
            template.NeedRevertAfterFinish = NeedRevertAfterFinish;
            template.ResetTrans = ResetTrans;
            template.Datas = Datas;
            return playable;
        }
    }
}
