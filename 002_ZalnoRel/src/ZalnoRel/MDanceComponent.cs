/*
 * Runs a dance as an entity state. When the state starts, the dance event's id is looked up in the
 * dance and animation tables to get a clip, a maximum play time and an attached effect. The
 * "Special" animator state is then overridden with that clip and the effect is spawned. After
 * that, _duration counts elapsed seconds each update until it reaches _maxPlayTime; PlayAnim turns
 * it into a phase within the clip and GetDancePercent turns it into progress. The table lookup,
 * the override and the time scaling must run in that order, since each reads fields the step
 * before it filled.
 */
using ROEntityProto;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    public class MDanceComponent : MActionComponent
    {
        public override uint ID { get { return MUUID<MDanceComponent>.UUID;  } }

        /// <summary>
        /// Handle of the spawned effect, 0 when none exists; clearActionEffect destroys it and sets
        /// it back to 0.
        /// </summary>
        private int _effectInstanceId   = 0;
        private int _actionEffectId     = 0;
        private int _actionEffectParent = 0;
        private int _actionId           = 0;

        private int _danceId            = 0;

        private string          _playClipName   = string.Empty;
        /// <summary>
        /// A negative value means no limit is known, as for a looping clip; OnStart sets it from
        /// the table or the clip length, in seconds at the played speed.
        /// </summary>
        private float           _maxPlayTime    = -1.0f;
        /// <summary>
        /// Elapsed dance time in seconds, started from the event's timeElapsed and grown by
        /// OnUpdate.
        /// </summary>
        private float           _duration       = -1.0f;
        /// <summary>
        /// Animator speed for the dance; PlayAnim writes it to Entity.AtorSpeed.
        /// </summary>
        private float           _timeScale      = 1.0f;

        public override string StateName
        {
            get { return "Special"; }
        }

        public override bool WithBattleVehicle { get { return false; } }

        public bool IsWildDance { get; set; }

        public override bool IsActiveMovable
        {
            get { return false;  }
        }

        public override bool IsActiveInterrupt
        {
            get { return true; }
        }

        public MDanceComponent() : base()
        {
            IsWildDance = false;
            _selfState = StateDefine.kStateDance;
        }

        /// <summary>
        /// Destroys any live effect and returns the fields to their constructor values, so the next
        /// attach starts like a new component; IsWildDance is left as it is.
        /// </summary>
        public override void OnDetachFromHost()
        {
            clearActionEffect();

            _actionEffectId     = 0;
            _actionEffectParent = 0;

            _actionId           = 0;
            _danceId            = 0;
            _playClipName       = string.Empty;

            _maxPlayTime        = -1.0f;
            _duration           = -1.0f;
            _timeScale          = 1.0f;

            base.OnDetachFromHost();
        }

        protected override void OnStart()
        {
            base.OnStart();

            MDanceEventArgs args = _evt as MDanceEventArgs;

            // Reset before the lookup so a limit from an earlier dance is not kept; a negative
            // value here lets prepairAnim take the clip length instead.
            _maxPlayTime = -1.0f;

            initAnimationInfoByTable(args.danceID);

            // 开始跳舞自动终止移动状态... 需要在此时发送事件,否则就会在AnimationPlayer体内切换事件参数
            MEventMgr.singleton.FireEvent(MEventType.MEvent_StopMove, Entity);

            // Must follow the table lookup, which fills the _playClipName and _maxPlayTime read
            // here.
            prepairAnim();

            _timeScale  = args.timeScale;
            // Starting from the elapsed time lets a dance already in progress resume mid-clip
            // rather than from its first frame.
            _duration   = args.timeElapsed;
            // Converts the limit to real seconds at the played speed: a MaxTime of 6 with
            // timeScale 2 gives 3. A negative limit stays negative.
            _maxPlayTime /= _timeScale;

            IsWildDance = args.isWildDance;
        }

        /// <summary>
        /// Progress as elapsed over limit, e.g. 1.5 s of a 3 s dance gives 0.5. OnUpdate stops
        /// growing _duration only after it passes the limit, so the result ends at or slightly
        /// above 1.
        /// </summary>
        public float GetDancePercent()
        {
            return _duration / _maxPlayTime;
        }

        public int GetDanceId()
        {
            return _danceId;
        }

        /// <summary>
        /// Fills the dance fields from two tables. If either row is missing it logs an error and
        /// returns, leaving _danceId, the clip name and the limit as they were, though _actionId is
        /// already overwritten when only the animation row is missing.
        /// </summary>
        private void initAnimationInfoByTable(int danceId)
        {
            DanceActionTable.RowData danceActionData = DanceActionTable.singleton.GetById(danceId);
            if (danceActionData == null)
            {
                MDebug.singleton.AddErrorLog(string.Format("找不到DanceActionTable.id={0} @策划", danceId));
                return;
            }

            _actionId = danceActionData.AnimationTableId;
            AnimationTable.RowData animationRow = AnimationTable.singleton.GetByID(_actionId);

            if (animationRow == null)
            {
                MDebug.singleton.AddErrorLog(string.Format("找不到AnimationTable.id={0} @策划", _actionId));
                return;
            }

            _danceId            = danceId;
            _maxPlayTime        = animationRow.MaxTime;

            _actionEffectId     = animationRow.SpecialEffect;
            _actionEffectParent = animationRow.EffectParent;

            // The clip name depends on the entity's attributes as well as on the animation id.
            _playClipName = MSingleton<MAnimationMgr>.singleton.GetClipName(_actionId, Entity.AttrComp);

            // On a battle vehicle, the clip prefixed "Mount_" replaces the plain one only when it
            // exists, and the vehicle is told the row's action name through a pooled event.
            if (_entity.IsRideBattleVehicle)
            {
                string name = SharedStringBuilder.Get().Append("Mount_").Append(_playClipName).ToString();
                if (MAnimationMgr.singleton.HaveClip(name))
                {
                    _playClipName = name;

                    MBattleVehicleSpecialAction evt = MEventPool<MBattleVehicleSpecialAction>.GetEvent();
                    evt.anim = animationRow.ActionName;

                    MEventMgr.singleton.FireEvent(MEventType.MEvent_BattleVehicleSpecialAction, _entity, evt);
                }
            }
        }

        /// <summary>
        /// Accepts every dance event whatever the previous state was.
        /// </summary>
        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            return true;
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Dance, _onActionEvent);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Dance, _onActionEvent);
        }

        /// <summary>
        /// Time advances only while below the limit; with a negative limit (looping clip) and a
        /// non-negative start, _duration never moves.
        /// </summary>
        protected override void OnUpdate(float deltaTime)
        {
            if (_maxPlayTime > _duration)
            {
                _duration += deltaTime;
            }
        }

        protected override void OnFinished()
        {
            base.OnFinished();
            clearActionEffect();
        }

        /// <summary>
        /// Plays the overridden "Special" state, or "Idle" when prepairAnim could not override it,
        /// at a phase taken from elapsed time.
        /// </summary>
        public override string PlayAnim(string pre)
        {
            Entity.AtorSpeed = _timeScale;

            if (_entity.Model.Ator != null)
            {
                string animName = _isOverrideSuccess ? StateName : "Idle";

                MAnimator.MAnimInfo info = Entity.Model.Ator.GetAnimInfo(animName);
                // Phase is scaled elapsed time over clip length with whole loops dropped: 1.5 s at
                // timeScale 2 over a 2 s clip gives 1.5, so the clip starts at 0.5.
                float percent = _duration * _timeScale / (info != null ? info.Length : 0.0f);
                percent = percent - UnityEngine.Mathf.Floor(percent);

                // The vehicle animator gets the same state and phase before the rider's. It
                // cross-fades over 0.1 s when IsMixToDefaultAction is set and cuts straight in
                // otherwise.
                if (_entity.Vehicle != null && _entity.Vehicle.Ator != null)
                {
                    if (Entity.IsMixToDefaultAction)
                    {
                        _entity.Vehicle.Ator.CrossFade(animName, 0.1f, percent);
                    }
                    else
                    {
                        _entity.Vehicle.Ator.Play(animName, percent);
                    }
                }

                if (Entity.IsMixToDefaultAction)
                {
                    _entity.Model.Ator.CrossFade(animName, 0.1f, percent);
                }
                else
                {
                    _entity.Model.Ator.Play(animName, percent);
                }
            }
            // Both flags are consumed here, so each affects only this one play.
            Entity.IsHouyao = false;
            Entity.IsMixToDefaultAction = false;

            return StateName;
        }

        /// <summary>
        /// For a player, moving ends the dance by stopping the current state after the base
        /// handling.
        /// </summary>
        public override void Move()
        {
            base.Move();

            MPlayer player = Entity as MPlayer;
            if (player != null)
            {
                player.StopState();
            }
        }

        protected override void AfterFinish(bool selfTrans)
        {
            // Cleared so GetDanceId reports 0 once the dance is over.
            _danceId = 0;
            base.AfterFinish(selfTrans);
        }

        private void clearActionEffect()
        {
            if (_effectInstanceId != 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_effectInstanceId);
                _effectInstanceId = 0;
            }
        }

        /// <summary>
        /// Does nothing when no clip name was found. On a failed override it marks
        /// _isOverrideSuccess false, so PlayAnim falls back to "Idle". Otherwise it can fill the
        /// limit from the clip, points the state's sound at AudioPath/clip, and replaces any
        /// earlier effect with a new one.
        /// </summary>
        protected void prepairAnim()
        {
            if (!string.IsNullOrEmpty(_playClipName))
            {
                string name = _playClipName;

                MAnimator.MAnimInfo info = _entity.OverrideAnim(StateName, name, null);
                if (info == null)
                {
                    _isOverrideSuccess = false;
                    string entityName = Entity.IsNpc ? Entity.AttrNPC.NpcData.Name : Entity.Name;
                    MSingleton<MDebug>.singleton.AddErrorLogF("Cannot find anim on prepairAnim, name={0}", entityName);
                }
                else
                {
                    // Fills in only when the table gave no limit: a non-looping 4 s clip sets 4,
                    // while a looping one keeps -1.
                    if (_maxPlayTime < 0.0f)
                    {
                        _maxPlayTime = info.IsLooping ? -1.0f : info.Length;
                    }

                    if (!string.IsNullOrEmpty(_entity.AttrComp.PresentDataView.AudioPath))
                    {
                        string stateAudio = SharedStringBuilder.Get().Append(_entity.AttrComp.PresentDataView.AudioPath).Append('/').Append(_playClipName).ToString();
                        _entity.Sound.OverrideEmitter(StateName, stateAudio);
                    }

                    // The old instance is destroyed before spawning, so a restarted dance does not
                    // keep two effect handles from this component.
                    clearActionEffect();
                    if (_actionEffectId != 0)
                    {
                        MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();

                        // The table's parent value is read as a model bone. The default bone
                        // places the effect on VehicleOrModel, while any other bone places it on
                        // the rider's model.
                        EModelBone nodeToAdd = (EModelBone)_actionEffectParent;

                        // model上不挂载effect（nodeToAdd）, 挂载到vehicle上
                        MModel parent = nodeToAdd == default(EModelBone) ? _entity.VehicleOrModel : _entity.Model;

                        _effectInstanceId = parent.CreateFx(_actionEffectId, nodeToAdd, originData);
                        // The pooled origin data goes back right after the effect is created.
                        MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
                    }
                }
            }
        }
    }
}
