/*
 * Moves a cutscene model under another model for the length of a clip, and optionally back again.
 * It works on the parent of each model transform: the parent of model Index is attached under the
 * parent of model TargetIndex, with models found by child name under Root when the
 * MCutSceneShotHelper interface exists and through MCutSceneMgr entities otherwise. On play it
 * caches local values, re-parents, then applies datas; on pause it restores the old parent and
 * cached values if NeedRevertAfterFinish, and always clears its state.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using ZalnoRel;
using MoonCommonLib;

namespace Ro.Timeline.Trans
{
    internal sealed class MModelParentPlayable : PlayableBehaviour
    {
        public GameObject Root;
        public int Index;
        public int TargetIndex;
        public bool NeedRevertAfterFinish;
        public bool ResetTrans;
        public TimelineModelParentData[] datas;
        
        /// <summary>
        /// Local values of _self captured before re-parenting, one per datas entry with the same
        /// Type; null unless ResetTrans is on and datas is non-empty.
        /// </summary>
        public TimelineModelParentData[] _cachedDatas;
        
        private Transform _orinalParent;
        private Transform _self;
        private Transform _target;
        private bool _initSuccess = false;
        ICutSceneShotHelper _proxy;
        
        /// <summary>
        /// With the proxy, searches Root for a child named Model plus the index, so index 3 looks
        /// for Model3; otherwise takes the model transform of the entity with that index. Returns
        /// null when nothing is found.
        /// </summary>
        private Transform _getTransform(int index)
        {
            if (_proxy != null)
            {
                var tmpRoot = GameObjectEx.FindObjectInChild(Root, $"Model{index}", true);
                return tmpRoot?.transform;
            }
            else
            {
                MEntity ent = MSingleton<MCutSceneMgr>.singleton.GetEntity(index);
                return ent == null ? null : ent.Model.Trans;
            }
        }
        
        private void _reset()
        {
            _self = null;
            _orinalParent = null;
            _target = null;
            _initSuccess = false;
            _cachedDatas = null;
        }
        
        /// <summary>
        /// Succeeds only when model Index has a parent and a grandparent and model TargetIndex
        /// exists; _self is that parent, _orinalParent the grandparent to return to, and _target
        /// the target model's parent. Any failure leaves every field cleared.
        /// </summary>
        private void _init()
        {
            _reset();
            var tmpTransform = _getTransform(Index);
            if (!tmpTransform || !tmpTransform.parent || !tmpTransform.parent.parent)
                return;
            var targetTransform = _getTransform(TargetIndex);
            if (!targetTransform)
                return;
            
            _self = tmpTransform.parent;
            _orinalParent = _self.parent;
            _target = targetTransform.parent;

            _initSuccess = true;
        }


        /// <summary>
        /// Runs before re-parenting so the values are local to the original parent; setting
        /// Transform.parent keeps the world pose, so these are the locals to write back once that
        /// parent is restored.
        /// </summary>
        private void _cacheCutTrans()
        {
            if (!ResetTrans)
                return;

            if (datas == null || datas.Length == 0)
                return;
            
            _cachedDatas = new TimelineModelParentData[datas.Length];
            for (int i = 0; i < datas.Length; i++)
            {
                _cachedDatas[i] = new TimelineModelParentData();
                _cachedDatas[i].Type = datas[i].Type;
                switch (datas[i].Type)
                {
                    case TimelineFxTransType.Postion:
                        _cachedDatas[i].Target = _self.localPosition;
                        break;
                    case TimelineFxTransType.Rotation:
                        _cachedDatas[i].Target = _self.localEulerAngles;
                        break;
                    case TimelineFxTransType.Scale:
                        _cachedDatas[i].Target = _self.localScale;
                        break;
                }
            }

        }
        /// <summary>
        /// Writes each entry's Target into the matching local property of _self, with rotation
        /// taken as Euler angles; does nothing unless ResetTrans is on.
        /// </summary>
        private void _resetTransforms( TimelineModelParentData[] src)
        {
            if (!ResetTrans)
                return;

            if (src == null || src.Length == 0)
                return;
            foreach (var data in src)
            {
                switch (data.Type)
                {
                    case TimelineFxTransType.Postion:
                       _self.localPosition = data.Target;
                        break;
                    case TimelineFxTransType.Rotation:
                        _self.localEulerAngles = data.Target;
                        break;
                    case TimelineFxTransType.Scale:
                        _self.localScale = data.Target;
                        break;
                }
            }
        }
        
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
            // Ids of zero or less disable the clip; nothing is cached, so pause only resets.
            if(Index <= 0 || TargetIndex <= 0)
                return;
            
            _proxy = MSingleton<MInterfaceMgr>.singleton.GetInterface<ICutSceneShotHelper>(MCommonFunctions.GetHash("MCutSceneShotHelper"));

            _init();
            if (!_initSuccess)
                return;

            _cacheCutTrans();
            // Order matters: cache, then re-parent, then apply datas, so the new values are local
            // to the target parent.
            _self.parent = _target;
            _resetTransforms(datas);
            
            
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            _proxy = null;
            // Without NeedRevertAfterFinish the model stays under the target; _reset runs in every
            // case, so the next play starts from scratch.
            if (NeedRevertAfterFinish && _initSuccess)
            {
                _self.parent = _orinalParent;
                _resetTransforms(_cachedDatas);
            }

            _reset();
        }
        

    }
}
