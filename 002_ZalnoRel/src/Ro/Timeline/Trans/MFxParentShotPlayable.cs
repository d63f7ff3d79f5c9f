/*
 * Re-parents an effect, found by FxIndex through MFxShotPlayable.GetPlayableByFxIndex, under a
 * model or the root for the length of a clip, optionally with transforms from Datas, and on pause
 * can hand it back by calling SetParentAndTrans with a null parent. _setSuccess links the two
 * callbacks so the revert runs only after a successful attach.
 */
using System;
using ZalnoRel;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using MoonCommonLib;

namespace Ro.Timeline.Trans
{
    internal sealed class MFxParentShotPlayable : PlayableBehaviour
    {
        public GameObject Root;
        public int FxIndex;
        public int TargetIndex;
        public ZalnoRel.CSMountPoint Mount;
        public bool NeedRevertAfterFinish;
        public bool ResetTrans;
        public TimelineModelParentData[] Datas;
        
        private bool _setSuccess = false;
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            _setSuccess = false;
            if (FxIndex <= 0)
                return;

            // A TargetIndex of zero or less means the timeline owner itself; otherwise the model
            // of that index is looked up.
            var root = TargetIndex <= 0 ? Root.transform : MCutSceneHelper.GetParent(Root, CSobjType.Model, TargetIndex);


            if (!root)
                return;

            
            var  p = root;
            if (Mount != CSMountPoint.Null)
            {
                // The mount enum's name is used as the child name, and Transform.Find with a plain
                // name looks only at direct children.
                p = root.Find(Mount.ToString());
            }

            if (!p)
                return;

            var fx = MFxShotPlayable.GetPlayableByFxIndex(FxIndex);
            if (fx == null)
                return;
            // Each stays null unless Datas supplies it, and if a type repeats the last entry wins;
            // Position (1,2,3) plus Rotation (0,90,0) give pos (1,2,3), rot Euler(0,90,0) and
            // scale null.
            Vector3? pos = default, scale = default;
            Quaternion? rot = default;
            if (ResetTrans && Datas != null)
            {
                for (int i = 0; i < Datas.Length; i++)
                {
                    if (Datas[i].Type == TimelineFxTransType.Postion)
                        pos = Datas[i].Target;
                    if (Datas[i].Type == TimelineFxTransType.Rotation)
                        rot = Quaternion.Euler(Datas[i].Target);
                    if (Datas[i].Type == TimelineFxTransType.Scale)
                        scale = Datas[i].Target;
                }
            }
                
            fx.SetParentAndTrans(ResetTrans, p, pos, rot, scale);
            
            _setSuccess = true;
        }

        
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            // Mirrors the play guards so a clip that never attached never reverts.
            if (FxIndex <= 0)
                return;
            if (!_setSuccess)
                return;
            _setSuccess = false;
            if (!NeedRevertAfterFinish)
                return;

            var fx = MFxShotPlayable.GetPlayableByFxIndex(FxIndex);
            fx?.SetParentAndTrans(ResetTrans,  null, null, null, null);
        }
        
    }
}
