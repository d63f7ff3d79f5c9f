/*
 * Drives how a collection object looks through its states, using one CollectPresentTable row.
 * Attached loads the row, splits the None time from the destroy-fade time, registers for state
 * changes and sets the idle clip. onStateChange swaps clips and effects. Entering None schedules
 * onChangeToDestroyState, which plays the destroy clip and starts a fade that Update applies
 * through Alpha until onDestroyObject deletes the object. A destroy event jumps straight to the
 * fade, or deletes after 0.01 s when there is no row. The two timers share _destroyTimerToken, and
 * playFx tracks one effect in _actionFx.
 */
using MoonCommonLib;
using ROGameLibs;
using System;
using System.Linq;
using UnityEngine;

namespace ZalnoRel
{
    public class MCollectionStateComponent : MComponent
    {
        public override uint ID => MUUID<MCollectionStateComponent>.UUID;

        private string COMMON_ANIM_PATH_WITH_SEX
        {
            get { return Entity.AttrComp.IsMale ? "Common/Model_M" : "Common/Model_F"; }
        }

        /// <summary>
        /// Row behind every animation, effect and timing here; null when the collection has no
        /// present id or the row is missing.
        /// </summary>
        private CollectPresentTable.RowData _presentData = null;
        private CollectionStateType _state = CollectionStateType.kCollectionStateType_Default;

        // 播动作的特效
        private int _actionFx = -1;
        /// <summary>
        /// Seconds the None state lasts before the destroy phase starts. Attached reduces it by the
        /// destroy clip length; for example, NoneAnimTime 3 with a 1 s clip gives 2 s of None and
        /// then a 1 s fade.
        /// </summary>
        private float _noneAnimTime = 0.0f;

        // 开门光效的完成时间
        private float _destroyTime = 0.0f;

        // 延迟消失的计时器
        private uint _destroyTimerToken = 0;

        private MEventHandler _onStateChange;
        private MEventHandler _onEndCollect;
        private MTimerMgr.TimerEventHandler _onDestroyObject;
        private MTimerMgr.TimerEventHandler _onChangeToDestroyState;
        private MTimerMgr.TimerEventHandler _onDeleteCollection;

        /// <summary>
        /// True from onChangeToDestroyState until onDestroyObject; Update fades only while it is
        /// set.
        /// </summary>
        private bool _isDestroying = false;
        /// <summary>
        /// Remaining fade time, counting down from _destroyTime in Update.
        /// </summary>
        private float _duration = 0.0f;

        public MCollectionStateComponent()
        {
            _onStateChange = new MEventHandler(onStateChange);
            _onEndCollect = new MEventHandler(onEndCollect);

            _onDestroyObject = new MTimerMgr.TimerEventHandler(onDestroyObject);
            _onChangeToDestroyState = new MTimerMgr.TimerEventHandler(onChangeToDestroyState);
            _onDeleteCollection = new MTimerMgr.TimerEventHandler(onDeleteCollection);
        }

        /// <summary>
        /// Releases the effect and the pending timer and puts the state back to Default before base
        /// clears the host, so an instance reused from the component pool starts from the default
        /// look.
        /// </summary>
        public override void OnDetachFromHost()
        {
            if (_actionFx >= 0)
            {
                MFxMgr.singleton.DestroyFx(_actionFx);
                _actionFx = -1;
            }

            if (_destroyTimerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_destroyTimerToken);
                _destroyTimerToken = 0;
            }
            _presentData = null;
            _duration = 0.0f;
            _isDestroying = false;
            _state = CollectionStateType.kCollectionStateType_Default;

            base.OnDetachFromHost();
        }

        /// <summary>
        /// The state-change listener is not added here. Attached adds it only when the present row id
        /// is set and found in the table.
        /// </summary>
        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_CollectionStateToDestory, _onEndCollect);
        }

        protected override void EventUnsubscribe()
        {
            // Removes the state-change listener too, whether or not Attached added it.
            RemoveEventListener(MEventType.MEvent_CollectionStateChange, _onStateChange);
            RemoveEventListener(MEventType.MEvent_CollectionStateToDestory, _onEndCollect);
        }

        public override void Attached()
        {
            base.Attached();

            // Only a positive present id loads a row; otherwise the collection keeps just its
            // default idle clip below.
            if (Collection.Data.CollectPresent > 0)
            {
                _presentData = CollectPresentTable.singleton.GetById(Collection.Data.CollectPresent);
                if(_presentData == null)
                {
                    // 没有找到表格
                    MDebug.singleton.AddErrorLogF("can't find row[id={0} in CollectPresentTable", Collection.Data.CollectPresent);
                }
                else
                {
                    _noneAnimTime = _presentData.NoneAnimTime;
                    var destroyPath = getAnimNameByTable(_presentData.DestroyAnim);
                    if (destroyPath != null)
                    {
                        // When the destroy clip resolves, it goes into the event slot and its
                        // length sets the split: the destroy time becomes the clip length and the
                        // None time is shortened by it. If the clip info is null, both keep their
                        // current values.
                        var info = Collection.ObjAtor.OverrideIdleAnim(MObjectAnimator.EVENT_STATE, destroyPath);
                        if (info != null)
                        {
                            _noneAnimTime = _presentData.NoneAnimTime - info.Length;
                            _destroyTime = info.Length;
                        }
                    }
                    else
                    {
                        _destroyTime = _presentData.DestroyTime;
                    }
                }

                // Clamps the fade length to at least 0.01 s, so the fade timer and the Alpha ratio
                // get a positive divisor even when no clip or table time was found.
                _destroyTime = Math.Max(0.01f, _destroyTime);

                if (_presentData != null)
                {
                    RegisterEvent(MEventType.MEvent_CollectionStateChange, _onStateChange);
                }
            }

            // _state is Default here after attach or reset, and that case reads the entity's
            // present view IdleAnim, not the table row.
            var animation = GetAnimationNameByStateType(_state);
            if (animation != null)
            {
                Collection.ObjAtor.OverrideIdleAnim(MObjectAnimator.IDLE_STATE, animation);
                Collection.ObjAtor.SetIdleTrigger(MObjectAnimator.IDLE_STATE);
            }
        }

        public float Alpha
        {
            get {
                // Ratio of remaining to total fade time, going from 1 down to 0. For example,
                // _destroyTime 2 and _duration 0.5 give 0.25; once _duration goes negative, it
                // returns 0.
                if (MCommonFunctions.IsLess(_duration, 0) || MCommonFunctions.IsEqual(_destroyTime, 0))
                {
                    return 0.0f;
                }
                else
                {
                    return _duration / _destroyTime;
                }
            }
        }

        public override void Update(float deltaTime)
        {
            // Fading needs a live timer as well; onDestroyObject clears the token, which ends the
            // fade.
            if (_isDestroying && _destroyTimerToken != 0)
            {
                _duration -= deltaTime;
                Entity.ChangeAlpha(Alpha);
            }
        }

        /// <summary>
        /// Without a row there is no destroy animation, so the object is deleted by a 0.01 s timer.
        /// With a row, the destroy phase starts at once, and its new timer replaces the token of
        /// the one killed here.
        /// </summary>
        void onEndCollect(IEventArg e)
        {
            if (_destroyTimerToken != 0)
            {
                MTimerMgr.singleton.KillTimer(_destroyTimerToken);
            }
            if (_presentData != null)
            {
                onChangeToDestroyState(0, null);
            }
            else
            {
                MTimerMgr.singleton.SetTimer(0.01f, _onDeleteCollection);
            }
        }

        void onDeleteCollection(uint token, object[] args)
        {
            MEntityMgr.singleton.DeleteObject(Collection);
        }

        /// <summary>
        /// Action id 0 means no clip and returns null; every caller treats null as "skip this
        /// animation".
        /// </summary>
        string getAnimNameByTable(int actionId)
        {
            if (actionId == 0)
            {
                return null;
            }

            var name = MAnimationMgr.singleton.GetClipPath(actionId, Collection.AttrComp);
            return name;
        }

        /// <summary>
        /// None and Open come from the table row, Default from the entity's present view IdleAnim,
        /// and any other state has no clip.
        /// </summary>
        string GetAnimationNameByStateType(CollectionStateType type)
        {
            switch (type)
            {
                case CollectionStateType.kCollectionStateType_None:
                    return getAnimNameByTable(_presentData == null ? 0 : _presentData.NoneAnim);
                case CollectionStateType.kCollectionStateType_Open:
                    return getAnimNameByTable(_presentData == null ? 0 : _presentData.OpenAnim);
                case CollectionStateType.kCollectionStateType_Default:
                    if (string.IsNullOrEmpty(Collection.AttrComp.PresentDataView.IdleAnim))
                    {
                        return null;
                    }
                    string result = MAnimationMgr.singleton.GetClipPath(Collection.AttrComp.PresentDataView.IdleAnim);
                    return result;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Coming from Default, a fresh event plays the transition and a late one jumps straight to
        /// the new state's look. From any other state, if the animator is in the state keyed by
        /// STATE_EVENT_NAMES[1], only the idle clip is replaced and no trigger is set, so the
        /// playing clip continues; otherwise the state effect and idle clip start at once.
        /// </summary>
        void onStateChange(IEventArg e)
        {
            var evt = e as MCollectionStateChangeEventArgs;
            if (_state == CollectionStateType.kCollectionStateType_Default)
            {
                _state = evt.state;
                // The age is in server milliseconds; for example, an event 150 ms old plays the
                // transition, and one 500 ms old skips it.
                if (MServerTimeMgr.singleton.UtcMillis - evt.startTime < 200)
                {
                    var anim0 = GetAnimationNameByStateType(evt.state);
                    if (anim0 != null)
                    {
                        Collection.ObjAtor.OverrideIdleAnim(MObjectAnimator.EVENT_STATE, anim0);
                    }
                    // States ordered after Default get the Default2Open clip in the transform
                    // slot; others only get the default effect, untimed.
                    if (evt.state > CollectionStateType.kCollectionStateType_Default)
                    {
                        var anim1 = getAnimNameByTable(_presentData.Default2OpenAnim);
                        float playTime = 0.0f;
                        if (anim1 != null)
                        {
                            var info = Collection.ObjAtor.OverrideTransformAnim(MObjectAnimator.EVENT_STATE, anim1);
                            playTime = info.Length;
                            Collection.ObjAtor.SetTransforTrigger(MObjectAnimator.EVENT_STATE);
                        }
                        // The effect runs for the transition clip's length, or 0 when there is no
                        // clip. playCurrentStateFx is passed as its destroy handler, so that when
                        // it is called with isFxEnd true, the effect for the new state starts.
                        playFx(_presentData.Default2OpenFx, _presentData.Default2OpenFxOffset, playTime, playCurrentStateFx);

                        if (_presentData.Default2OpenAudio > 0)
                        {
                            Entity.Model.PlayAudio(_presentData.Default2OpenAudio);
                        }
                    }
                    else
                    {
                        playFx(_presentData.DefaultAnimFx, _presentData.DefaultFxOffest, -1, null);
                    }
                }
                else if (evt.state > CollectionStateType.kCollectionStateType_Default)
                {
                    playCurrentStateFx(true, 0, null);
                    var anim = GetAnimationNameByStateType(evt.state);
                    if (anim != null && Collection.ObjAtor != null)
                    {
                        Collection.ObjAtor.OverrideIdleAnim(MObjectAnimator.IDLE_STATE, anim);
                        Collection.ObjAtor.SetTransforTrigger(MObjectAnimator.IDLE_STATE);
                    }
                }
            }
            else
            {
                _state = evt.state;
                var curInfo = Collection.ObjAtor?.GetCurrentAnimInfo();
                if(curInfo != null && curInfo.StateKey == MObjectAnimator.STATE_EVENT_NAMES[1])
                {
                    var anim0 = GetAnimationNameByStateType(evt.state);
                    if (anim0 != null && Collection.ObjAtor != null)
                    {
                        Collection.ObjAtor.OverrideIdleAnim(MObjectAnimator.IDLE_STATE, anim0);
                    }
                }
                else
                {
                    playCurrentStateFx(true, 0, null);
                    var anim = GetAnimationNameByStateType(evt.state);
                    if (anim != null && Collection.ObjAtor != null)
                    {
                        Collection.ObjAtor.OverrideIdleAnim(MObjectAnimator.IDLE_STATE, anim);
                        Collection.ObjAtor.SetTransforTrigger(MObjectAnimator.IDLE_STATE);
                    }
                }
            }

            // Entering None schedules the destroy phase for the time still left after the event's
            // age; for example, _noneAnimTime 2 with an event 500 ms old gives a 1.5 s timer. Any
            // earlier timer is replaced.
            if (evt.state == CollectionStateType.kCollectionStateType_None)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_DestroyCollection, Collection);
                var timer = _noneAnimTime - (MServerTimeMgr.singleton.UtcMillis - evt.startTime) / 1000.0f;
                if (_destroyTimerToken != 0)
                {
                    MTimerMgr.singleton.KillTimer(_destroyTimerToken);
                }
                _destroyTimerToken = MTimerMgr.singleton.SetTimer(timer, _onChangeToDestroyState);
            }
        }

        /// <summary>
        /// Also called directly, with token 0, by onEndCollect. Setting _duration to _destroyTime
        /// makes Alpha start at 1. The second timer reuses _destroyTimerToken, so Update fades the
        /// object over exactly the time before onDestroyObject runs.
        /// </summary>
        void onChangeToDestroyState(uint token, object[] args)
        {
            var anim = getAnimNameByTable(_presentData.DestroyAnim);
            if (anim != null && Collection.ObjAtor!=null)
            {
                Collection.ObjAtor.OverrideIdleAnim(MObjectAnimator.IDLE_STATE, anim);
                Collection.ObjAtor.SetTransforTrigger(MObjectAnimator.IDLE_STATE);
            }
            playFx(_presentData.DestroyAnimFx, _presentData.DestroyAnimFxOffset, -1, null);

            _duration = _destroyTime;
            _isDestroying = true;
            _destroyTimerToken = MTimerMgr.singleton.SetTimer(_destroyTime, _onDestroyObject);
        }

        void onDestroyObject(uint token, object[] args)
        {
            // The token is cleared first so that Update stops fading before the object is deleted.
            _destroyTimerToken = 0;
            MEntityMgr.singleton.DeleteObject(Collection);
            _isDestroying = false;
        }

        /// <summary>
        /// Acts only when isFxEnd is true, choosing the effect by the current _state; other states
        /// only reset _actionFx.
        /// </summary>
        void playCurrentStateFx(bool isFxEnd, int fxId, object userData)
        {
            if (isFxEnd)
            {
                switch(_state)
                {
                    case CollectionStateType.kCollectionStateType_Default:
                        playFx(_presentData.DefaultAnimFx, _presentData.DefaultFxOffest);
                        break;
                    case CollectionStateType.kCollectionStateType_None:
                        playFx(_presentData.NoneAnimFx, _presentData.NoneAnimFxOffset);
                        break;
                    case CollectionStateType.kCollectionStateType_Open:
                        playFx(_presentData.OpenAnimFx, _presentData.OpenAnimFxOffset);
                        break;
                    default:
                        _actionFx = -1;
                        break;
                }
            }
        }

        /// <summary>
        /// Any previous action effect is destroyed first, so at most one is tracked, and id 0 just
        /// stops it. The first three offset values become the position at the root bone of the
        /// vehicle or the model. A time of -1 is the default when no length is given. The pooled
        /// data object is returned as soon as CreateFx has used it.
        /// </summary>
        void playFx(int fxTableId, MSeq<float> offset, float time = -1, FxDestroyHandler callback = null)
        {
            if (_actionFx >= 0)
            {
                MFxMgr.singleton.DestroyFx(_actionFx);
                _actionFx = -1;
            }

            if (fxTableId == 0)
            {
                return;
            }
            var data = MFxMgr.singleton.GetDataFromPool();
            data.position = new UnityEngine.Vector3(offset[0], offset[1], offset[2]);
            data.playTime = time;
            data.destroyHandler = callback;
            _actionFx = Collection.VehicleOrModel.CreateFx(fxTableId, EModelBone.ERoot, data);
            MFxMgr.singleton.ReturnDataToPool(data);
        }
    }
}
