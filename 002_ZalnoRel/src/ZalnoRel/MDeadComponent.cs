/*
 * Handles an entity's death state. Attached picks a random death clip for the "Dead" state and a
 * body fade time. OnStart reads the death event, marks the entity dead, starts the fade, decides
 * whether the death pose was already reached and reports role deaths. For entities that use
 * monster disappearing, each update lowers _duration and applies Alpha to the model. PlayAnim
 * either leaves a running death clip alone, jumps to its last frame, or spawns the death effect
 * and sound before playing; leaving the state by anything but itself revives the entity.
 */
using System;
using ROEntityProto;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MDeadComponent : MActionComponent
	{        
		/// <summary>
		/// One generator shared by all instances, used only to pick a death clip.
		/// </summary>
		private static Random random = new Random();

        public override uint ID { get { return MUUID<MDeadComponent>.UUID;  } }

        public override string StateName
        {
            get { return "Dead"; }
        }

        public override bool WithBattleVehicle
        {
            get { return true; }
        }

        private ulong   _killerUID      = 0;
        /// <summary>
        /// How the death arrived; AdvanceDead skips the role death handling and the already-dead
        /// check.
        /// </summary>
        private DeadType type           = DeadType.Normal;
        /// <summary>
        /// Seconds the body takes to fade; the denominator of Alpha.
        /// </summary>
        private float   _destroyTime    = 0.0f;
        /// <summary>
        /// Remaining fade time, counted down by OnUpdate.
        /// </summary>
        private float   _duration       = 0.0f;

        private int     _coolDown       = 0;
        private int     _hatorId        = 0;

        /// <summary>
        /// When true, PlayAnim jumps straight to the last frame of the death clip instead of
        /// playing it with its effect and sound.
        /// </summary>
        private bool    _alreadyDead    = false;
        /// <summary>
        /// Comes from the death event; when false, PlayAnim still plays the effect and sound but
        /// does not start the clip.
        /// </summary>
        private bool    _needPlayDeadAnim = true;

        private MEventHandler _onSyncDead;

        private MEventHandler _onReloadBattleRideAnimation;

        public MDeadComponent() : base()
        {
            _selfState  = StateDefine.kStateDead;

            _onSyncDead = new MEventHandler(OnSyncDead);
            _onReloadBattleRideAnimation = new MEventHandler(OnReloadBattleRideAnimation);
        }

        /// <summary>
        /// Registers itself as the entity's death component; detach sets that reference back to
        /// null.
        /// </summary>
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            Entity.DeadComp = this;

            type = DeadType.Normal;

            _duration = 0.0f;
            _needPlayDeadAnim = true;
        }

        public override void OnDetachFromHost()
        {
            _killerUID   = 0;
            type         = DeadType.Normal;
            _destroyTime = 0.0f;
            _duration    = 0.0f;
            _alreadyDead = false;

            Entity.DeadComp = null;
            base.OnDetachFromHost();
        }

        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            return true;
        }

        /// <summary>
        /// Remaining fade over total, or 1 once the state is finished; e.g. 1.5 s left of 3 gives
        /// 0.5. For AdvanceDead it starts above 1, at (3 + 2) / 3 for a 3 s fade, and drops below 1
        /// only after the extra 2 s.
        /// </summary>
        public float Alpha
        {
            get
            {
                if (IsFinished)
                {
                    return 1.0f;
                }
                return _duration / _destroyTime;
            }
        }

        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);
            // Advance death fades too, after its extra visible time.
            if (Entity.UseMonsterDispear)
            {
                // Counts the fade down and pushes the new ratio to the model every frame.
                _duration -= deltaTime;
                Entity.ChangeAlpha(Alpha);
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            MDeadEventArgs args = _evt as MDeadEventArgs;

            // Stored here because PlayAnim, which runs after the start, reads it.
            _needPlayDeadAnim = args.needPlayDeadAnim;
            Entity.AttrComp.IsDead = true;
            // Death plays at normal animator speed, whatever speed the previous state set.
            Entity.AtorSpeed = 1;
            type = args.deadType;
            _coolDown = args.coolDown;
            _hatorId = (int)args.hatorId;

            if (type == DeadType.AdvanceDead)
            {
                _alreadyDead = false;
                if (Entity.UseMonsterDispear)
                {
                    // The extra 2 s keep Alpha at or above 1 before the fade begins; _alreadyDead
                    // is forced false so the clip is played.
                    _duration = _destroyTime + 2.0f;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_RefreshHideState, Entity);
                }
            }
            else
            {
                _killerUID = args.killerUID;
                if (Entity.UseMonsterDispear)
                {
                    _duration = _destroyTime;
                
                    // A positive duration from the event means part of the fade has already
                    // passed: with 1.2 s left and a 3 s BodyDisappearTime, Alpha starts at 0.4.
                    if (args.duration > 0)
                    {
                        _duration = args.duration;
                        _destroyTime = Entity.AttrMonster.EntityTableData.BodyDisappearTime;
                    }

                    MEventMgr.singleton.FireEvent(MEventType.MEvent_RefreshHideState, Entity);
                }

                // The && binds before the ?:, so the AlreadyDead type or a missing animator gives
                // true; otherwise the result is whether the animator is already in "Dead".
                _alreadyDead = type != DeadType.AlreadyDead && Entity.Model.Ator != null ? Entity.Model.Ator.InState(StateName) : true;
            }

            // Role death logic runs only for non-advance deaths outside the game editor. The local
            // player goes through the player entity with killer, cool-down and hatorId, and its
            // pending common attacks are dropped.
            if (type != DeadType.AdvanceDead && Entity.IsRole && !MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                if (Entity.IsPlayer)
                {
                    MSingleton<MEntityMgr>.singleton.PlayerEntity.Dead(_killerUID, _coolDown, _hatorId);
                    MSingleton<MWaitingDataMgr>.singleton.ClearWaitingCommonAttack();
                }
                else
                {
                    (Entity as MRole).Dead();
                }
            }

            // Uses the event's killer id, so this also fires for AdvanceDead, where _killerUID is
            // not updated.
            if (MSingleton<MEntityMgr>.singleton.SkillEditorPlayer != null && args.killerUID == MSingleton<MEntityMgr>.singleton.SkillEditorPlayer.UID)
            {
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_KilledByPlayer, MCommonEventArgs<ulong>.Get(Entity.UID));
            }
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Dead, _onActionEvent);
            RegisterEvent(MEventType.MEvent_SyncDead, _onSyncDead);
            RegisterEvent(MEventType.MEvent_ReloadBattleRideAnimation, _onReloadBattleRideAnimation);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Dead, _onActionEvent);
            RemoveEventListener(MEventType.MEvent_SyncDead, _onSyncDead);
            RemoveEventListener(MEventType.MEvent_ReloadBattleRideAnimation, _onReloadBattleRideAnimation);
        }

        /// <summary>
        /// Re-picks the death clip, possibly a different one, so the "Mount_" prefix follows the
        /// current ride state.
        /// </summary>
        private void OnReloadBattleRideAnimation(IEventArg e)
        {
            prepairAnim();
        }

        /// <summary>
        /// Marks the entity dead, then fires Dead on the entity with a copy of the arguments, and a
        /// global Dead carrying the entity and the killer.
        /// </summary>
        private void OnSyncDead(IEventArg e)
        {
            MDeadEventArgs evt = e as MDeadEventArgs;

            Entity.AttrComp.IsDead = true;

            //// 这俩队都要发
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Dead, Entity, e.Clone());

            MGlobalDeadEventArgs globalEvent = MEventPool<MGlobalDeadEventArgs>.GetEvent();
            globalEvent.deadEntity = Entity;
            globalEvent.killerUID = evt.killerUID;
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_Dead, globalEvent);
        }

        /// <summary>
        /// The clip is chosen once here; the fade time is BodyDisappearTime for monsters that
        /// disappear and 1 s for every other entity.
        /// </summary>
        public override void Attached()
        {
            base.Attached();
            prepairAnim();
            if (Entity.UseMonsterDispear)
            {
                MAttrMonster attr = Entity.AttrComp as MAttrMonster;
                _destroyTime = attr.EntityTableData.BodyDisappearTime;
            }
            else
            {
                _destroyTime = 1.0f;
            }
        }

        /// <summary>
        /// Returns at once if the death clip is already playing, so the effect and sound are not
        /// repeated.
        /// </summary>
        public override string PlayAnim(string pre)
        {
            if (Entity.Model.Ator != null && Entity.Model.Ator.InState(StateName))
            {
                return StateName;
            }

            if (_alreadyDead)
            {
                if (Entity.Model.Ator != null)
                {
                    // 0.9999 is just short of the clip end, showing the final death pose without
                    // replaying the fall.
                    _entity.Model.Ator.Play(StateName, 0.9999f);
                    if (_entity.Vehicle != null && _entity.Vehicle.Ator != null)
                    {
                        _entity.Vehicle.Ator.Play(StateName, 0.9999f);
                    }
                }
                return StateName;
            }
            // Only monsters spawn a death effect, placed and rotated like the vehicle-or-model and
            // scaled by the entity's scale.
            MAttrMonster attr = _entity.AttrComp as MAttrMonster;
            if (null != attr)
            {
                MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                originData.scaleFac = Entity.Scale;
                originData.position = _entity.VehicleOrModel.Position;
                originData.rotation = _entity.VehicleOrModel.Rotation;
                MSingleton<MFxMgr>.singleton.CreateFx(attr.EntityTableData.DeadEffcet, originData);
                MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            }

            //死亡音效
            _entity.Sound.Play(StateName);

            // Without a wanted death clip, the state name is returned without calling the base
            // player.
            if (_needPlayDeadAnim)
            {
                return base.PlayAnim(pre);
            }
            return StateName;
        }

        /// <summary>
        /// Leaving death through another state revives the entity and warns if HP is still not
        /// positive. The fade time and the clip flag are then restored for the next death.
        /// </summary>
        protected override void AfterFinish(bool selfTrans)
        {
            if (!selfTrans)
            {
                Entity.Revive();
                if (Entity.AttrComp.HP <= 0)
                { 
                    MSingleton<MDebug>.singleton.AddWarningLogF("Entity Revive Error HP = {0}", Entity.AttrComp.HP);
                }  
            }

            _needPlayDeadAnim = true;
            if (Entity.UseMonsterDispear)
            {
                MAttrMonster attr = Entity.AttrComp as MAttrMonster;
                _destroyTime = attr.EntityTableData.BodyDisappearTime;
            }
            else
            {
                _destroyTime = 1.0f;
            }
        }

        /// <summary>
        /// Picks one DeadAnim entry at random and overrides "Dead" with it, prefixed "Mount_" on a
        /// battle vehicle; an empty list or empty entry leaves the state as it is. The prefixed
        /// clip is not checked first, so a missing mount clip logs an error and clears
        /// _isOverrideSuccess.
        /// </summary>
        private void prepairAnim()
        {
            int animCnt = _entity.AttrComp.PresentDataView.DeadAnim.Length;
            if (animCnt == 0)
            {
                return;
            }

            int idx = random.Next(animCnt);

            string name = _entity.AttrComp.PresentDataView.DeadAnim[idx];
            if (!string.IsNullOrEmpty(name))
            {
                System.Text.StringBuilder builder = SharedStringBuilder.Get();
                builder.Append(Entity.IsRideBattleVehicle ? "Mount_" : "").Append(name);
                string clipName = builder.ToString();
                if (null == _entity.OverrideAnim(StateName, clipName, null))
                {
                    _isOverrideSuccess = false;
                    MSingleton<MDebug>.singleton.AddErrorLogF("Can't find playClipName Name={0}", clipName);
                }

                if (!string.IsNullOrEmpty(_entity.AttrComp.PresentDataView.AudioPath))
                {
                    // The sound path uses the entry name without the "Mount_" prefix.
                    string stateAudio = string.Format("{0}/{1}", _entity.AttrComp.PresentDataView.AudioPath, name);
                    _entity.Sound.OverrideEmitter(StateName, stateAudio);
                }
            }
        }
	}
}
