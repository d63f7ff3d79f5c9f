/*
 * Plays configurable animations on a scene trigger's model. On attach it finds the model, gets or
 * adds an Animator and wraps it in a pooled MObjectAnimator. Sync data for the trigger becomes an
 * MSceneObjAnimation event fired on the host. OnChangeAnimation, registered for that event,
 * overrides clips in alternating slots and fires the transition or idle trigger. On detach the
 * wrapper goes back to the pool and the slot index resets.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel {
    class MSceneTriggerObjAnimationComponent : MComponent {
        private MEventHandler _onChangeAnimation;
        private MEventHandler _onSyncData;

        private MObjectAnimator _objAnimator;
        public override uint ID { get { return MUUID<MSceneTriggerObjAnimationComponent>.UUID; } }

        /// <summary>
        /// The slot index passed to MObjectAnimator, flipping between 0 and 1 on each applied
        /// change.
        /// </summary>
        private int _eventOn = 0;
        /// <summary>
        /// The realtimeSinceStartup of the last applied change, used to measure how far into a
        /// transition the next change arrives.
        /// </summary>
        private float _last_trigger_time_stamp = 0f;
        public MSceneTriggerObjAnimationComponent() {
            _onChangeAnimation = new MEventHandler(OnChangeAnimation);
            _onSyncData = new MEventHandler(OnSyncData);
        }

        #region Override
        public override void Attached() {
            base.Attached();

            GameObject modelGo = null;
            // Triggers that need no model return before an animator is created, so their animation
            // events are ignored.
            if (Host.ToSceneTriggerObject.NeedModel) {
                modelGo = Host.ToSceneTriggerObject.ModelGo;
                // Falls back to the model's object when ModelGo is unset. If both are missing,
                // only an error is logged and no animator exists.
                if (modelGo == null) {
                    modelGo = Host.ToSceneTriggerObject.Model.UObj;
                }
            }
            else {
                //前处理策划要求资源不存在且不需要模型时，不报错
                return;
            }

            Animator animator;
            if (modelGo == null) {
                MSingleton<MDebug>.singleton.AddErrorLog("Scene Trigger Model is not found, Scene Trigger ID = " + Host.ToSceneTriggerObject.Id.ToString());
            } else {
                animator = modelGo.GetComponent<Animator>();
                if (animator == null) {
                    animator = modelGo.AddComponent<Animator>();
                }
                _objAnimator = MActionObjectPool<MObjectAnimator>.Get();
                _objAnimator.Init(null, animator);
                // Lets the animator skip writing transforms while its renderers are not visible.
                animator.cullingMode = AnimatorCullingMode.CullUpdateTransforms;
            }
        }

        public override void OnDetachFromHost() {
            if (_objAnimator != null) {
                MActionObjectPool<MObjectAnimator>.Release(_objAnimator);
                _objAnimator = null;
            }
            _eventOn = 0;
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe() {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_SceneObjAnimation, _onChangeAnimation);
            MSingleton<MSceneTriggerModuleMgr>.singleton.AddEventListener(Host.ToSceneTriggerObject.Id, MEventType.MEvent_SceneTriggerObjectSyncData, _onSyncData);
        }

        protected override void EventUnsubscribe() {
            RemoveEventListener(MEventType.MEvent_SceneObjAnimation, _onChangeAnimation);
            MSingleton<MSceneTriggerModuleMgr>.singleton.RemoveEventListener(Host.ToSceneTriggerObject.Id, MEventType.MEvent_SceneTriggerObjectSyncData, _onSyncData);
            base.EventUnsubscribe();
        }
        #endregion
        #region Event Response
        private void OnChangeAnimation(IEventArg e) {
            MObjAnimationEventArgs animationEvArgs = e as MObjAnimationEventArgs;
            // Changes are dropped until an animator exists, and also when the clip data or the
            // reach clip path is missing.
            if (animationEvArgs == null || _objAnimator == null) {
                return;
            }
            PbLocal.MSceneTriggerResultObjAnimation objAnimData = animationEvArgs.objAnimData;
            if(objAnimData == null) {
                return;
            }
            if (string.IsNullOrEmpty(objAnimData.ReachClipPath)) {
                MSingleton<MDebug>.singleton.AddErrorLog("ReachClipPath is empty, sceneTriggerObjectId=" + Host.ToSceneTriggerObject.Id.ToString());
                return;
            }
            float time = Time.realtimeSinceStartup;
            float transPercent = 0f;
            if (objAnimData.UsePercentage) {
                // Example: TransLength 2 s and a previous change 0.5 s ago give 1 - 0.25 = 0.75.
                // If TransLength or more has passed, or UsePercentage is off, the value stays 0.
                if (time - _last_trigger_time_stamp < objAnimData.TransLength) {
                    transPercent = (time - _last_trigger_time_stamp) / objAnimData.TransLength;
                    transPercent = 1 - transPercent;
                }
            }
            // The reach clip always becomes the slot's idle clip. A transition clip, when present,
            // plays via the transform trigger; otherwise the idle trigger fires directly.
            _objAnimator.OverrideIdleAnim(_eventOn, objAnimData.ReachClipPath);
            if (!string.IsNullOrEmpty(objAnimData.TransClipPath)) {
                _objAnimator.OverrideTransformAnim(_eventOn, objAnimData.TransClipPath);
                _objAnimator.SetTransforTrigger(_eventOn, transPercent);
            }
            else {
                _objAnimator.SetIdleTrigger(_eventOn, transPercent);
            }
            // Flipped after the clips are set, so the next change writes to the other slot.
            _eventOn = _eventOn == 0 ? 1 : 0;
            _last_trigger_time_stamp = time;
        }

        private void OnSyncData(IEventArg e) {
            MSceneTriggerObject sceneTrigger = Host.ToSceneTriggerObject;
            if (sceneTrigger == null) {
                return;
            }
            // Rebuilds the animation data from synced parameters: the clip paths as strings, the
            // transition length converted from milliseconds to seconds, and a percentage flag that
            // is on for any positive value.
            string transClipPath = sceneTrigger.GetParam(ROGameLibs.ROSceneTriggerObjectStringParamType.STOStringParamType_ObjAnimTransClipPath);
            string reachClipPath = sceneTrigger.GetParam(ROGameLibs.ROSceneTriggerObjectStringParamType.STOStringParamType_ObjAnimReachClipPath);
            if (string.IsNullOrEmpty(reachClipPath)) {
                return;
            }
            MObjAnimationEventArgs sendArgs = MEventPool<MObjAnimationEventArgs>.GetEvent();
            sendArgs.objAnimData = new PbLocal.MSceneTriggerResultObjAnimation() {
                TransClipPath = transClipPath,
                ReachClipPath = reachClipPath,
                TransLength = sceneTrigger.GetParam(ROGameLibs.ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_AnimTransLength) / 1000f,
                UsePercentage = sceneTrigger.GetParam(ROGameLibs.ROSceneTriggerObjectInt32ParamType.STOInt32ParamType_AnimUsePercentage) > 0
            };
            // Fired on Host, where EventSubscribe registered OnChangeAnimation for this event
            // type.
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_SceneObjAnimation, Host, sendArgs);
        }
        #endregion
    }
}
