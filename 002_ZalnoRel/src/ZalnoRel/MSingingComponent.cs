/*
 * Runs an entity's singing (cast-bar) state from a singing event to its end. OnGetEvent clears old
 * effects and rejects events without a skill or without a required target entity. OnStart then
 * reads MSyncSingingEventArgs to fill the shared timing, target and cast-point fields, shows the
 * name and progress bar, decides whether movement is allowed, overrides the singing animation, and
 * creates range prompts, audio and timer-scheduled effects. OnUpdate counts down the remaining
 * time and keeps the entity facing its target or cast point. Every effect id and timer token goes
 * into fields that clearFx and killTimerAll release when the state finishes or the component
 * detaches.
 */
using Colyseus.Schema;
using DG.Tweening;
using HotUpdate.MCard;
using TALNEVEX;
using Lobby;
using ZalnoRel.MCard;
using ZalnoRel.MCardBook;
using ZalnoRel.MCardBook20261017;
using ZalnoRel.MCardbook20260305;
using ZalnoRel.MGuchengCandidate;
using ZalnoRel.MJudgementFx;
using ZalnoRel.MRich;
using ZalnoRel.MTaomi;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using Proto;
using ROGameLibs;
using SDKLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using AttrType = TALNEVEX.AttrType;

namespace ZalnoRel
{
    /// <summary>
    /// State-machine action for singing; it registers itself on the host entity as SingingComp
    /// while attached.
    /// </summary>
    public class MSingingComponent : MActionComponent
    {
        #region Private Consts
        /// <summary>
        /// 无目标读条特效
        /// </summary>
        private const int FX_CICLE_NO_TARGET_ID = 213;

        private const int FX_RING_WARNING_ID = 12;

        /// <summary>
        /// 有目标读条时显示的读条特效
        /// </summary>
        private const int FX_CIRCLE_TARGET_ID = 48;

        /// <summary>
        /// 无目标读条特效-范围-矩形-60*30
        /// </summary>
        private const int FX_RECT_NO_TARGET_ID = 300001;


        /// <summary>
        /// 无目标读条特效-范围-扇形,包含高度-60*30
        /// </summary>
        private const int FX_SECTOR_NO_TARGET_ID = 300002;

        /// <summary>
        /// 无目标读条特效-范围-箭头-60*30
        /// </summary>
        private const int FX_ARROW_NO_TARGET_ID = 300003;

        #endregion Private Consts

        #region Private Properties

        /// <summary>
        /// Copied from _skill.ID in OnStart and reset to 0 on detach.
        /// </summary>
        private uint _skillId = 0;
        /// <summary>
        /// Skill being sung; OnUpdate stops the state as soon as this is null.
        /// </summary>
        private MSkillCore _skill = null;
        /// <summary>
        /// Ground point for skills without a target; used for facing, ring and prompt placement,
        /// and point-based timed effects.
        /// </summary>
        private Vector3 _castPoint = Vector3.zero;
        /// <summary>
        /// The handlers are built once in the constructor so the same delegate instances are
        /// registered, passed to the effect and timer managers, and removed again.
        /// </summary>
        private MEventHandler _onSyncSinging = null;
        private FxLoadedHandler _onFxCircleLoaded = null;
        private FxDestroyHandler _onDestroyFx = null;

        /// <summary>
        /// 播放神录服务器下发的播放的特效列表 生成的特效id列表
        /// </summary>
        private List<int> _fxIds = new List<int>();

        /// <summary>
        /// 播放神录服务器下发的播放的特效列表 启动的计时器
        /// </summary>
        private List<uint> _tokens = new List<uint>();
        /// <summary>
        /// Timer callback for server-listed effects; each timer carries one MSkillFxData in its
        /// args.
        /// </summary>
        private MTimerMgr.TimerEventHandler _onProcessTimer = null;
        /// <summary>
        /// Starts true, and AfterFinish and detach set it back to true; OnStart clears it and then
        /// recomputes it from the data view and attributes.
        /// </summary>
        private bool _moveSinging = true;
        /// <summary>
        /// True while the sing runs on local prediction; only then does OnUpdate finish the sing
        /// itself when the time runs out, and a matching sync event clears it.
        /// </summary>
        private bool _preperformance = false;
        /// <summary>
        /// Remaining sing time in seconds: set from the event interval, reduced by the time already
        /// passed, then by each frame's deltaTime.
        /// </summary>
        private float _singingInteval = 0f;
        /// <summary>
        /// Root singing effect; -1 means none, and clearFx destroys it only when the id is
        /// positive.
        /// </summary>
        protected int _fxId = -1;
        /// <summary>
        /// Range or prompt effect (target circle, ring, rect, arrow or sector), released the same
        /// way as _fxId.
        /// </summary>
        protected int _fxCircleId = -1;

        private ulong _targetUID = 0;
        /// <summary>
        /// Looked up again on every access, dead entities included, so it can be null when the uid
        /// is 0 or the entity is gone.
        /// </summary>
        private MEntity Target { get { return MEntityMgr.singleton.GetEntity(_targetUID, true); } }

        public bool MoveSinging
        {
            get
            {
                // Professions 4201 and 4202 are always counted as movable here, whatever the data
                // view says.
                bool isWindRider = Entity != null
                    && Entity.AttrRole != null
                    && (Entity.AttrRole.ProfessionID == 4201 ||
                    Entity.AttrRole.ProfessionID == 4202);
                // Movement during the sing is allowed by the computed flag, by the isWindRider
                // professions, or by a positive special attribute.
                return _moveSinging || isWindRider
                    || (Entity != null && Entity.GetAttr((int)ROGameLibs.AttrType.ATTR_SPECIAL_CAN_SINGING_MOVE) > 0) ;
            }
        }
        #endregion Private Properties

        #region Public Proprties
        public override uint ID
        {
            // One id per component type, shared by all instances.
            get { return MUUID<MSingingComponent>.UUID; }
        }
        public override bool WithBattleVehicle
        {
            get { return true; }
        }
        public override string StateName
        {
            get
            {
                // Used as the key for the animation overrides in prepairAnim and in the mount
                // overrides.
                return "Singing";
            }
        }

        /// <summary>
        /// True from OnStart until OnStop, AfterFinish or OnDetachFromHost.
        /// </summary>
        public bool IsSingingActive { get; private set; } = false;
        #endregion Public Proprties

        #region Public Methods
        public MSingingComponent()
        {
            // Ties this component to the singing state in the entity state machine.
            _selfState = StateDefine.kStateSinging;
            _onSyncSinging = new MEventHandler(onSyncSinging);
            _onFxCircleLoaded = onFxCircleLoaded;
            _onDestroyFx = onDestroyFx;
            _onProcessTimer = onProcessTimer;
        }

        /// <summary>
        /// Destroys every effect this sing created (timed list, root effect, range effect) and
        /// resets the ids so a second call does nothing.
        /// </summary>
        private void clearFx()
        {
            // Walking backwards keeps the indices valid if destroying an effect removes it from
            // _fxIds through onDestroyFx.
            for (int i = _fxIds.Count - 1;i >= 0;i--)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxIds[i]);
            }
            _fxIds.Clear();

            // Ids of zero or below are never treated as live effects.
            if (_fxId > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
            }
            _fxId = -1;
            if (_fxCircleId > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxCircleId);
            }
            _fxCircleId = -1;
        }

        public bool CanInterrupt
        {
            // Always true, so Move stops any sing that does not allow movement.
            get { return true; }
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Lets other code reach the singing component through the entity until
            // OnDetachFromHost clears it.
            Entity.SingingComp = this;
        }

        public override void OnDetachFromHost()
        {
            // Detach puts every field back to its constructor value, unlike AfterFinish, which
            // keeps the skill, target and cast point.
            IsSingingActive = false;
            clearFx();
            killTimerAll();
            if(_interruptedAudio != null)
            {
                Entity.Model.StopAudioInstance(_interruptedAudio);
                _interruptedAudio = null;
            }

            _preperformance = false;
            _singingInteval = 0f;
            _targetUID = 0;
            _skillId = 0;
            _skill = null;
            _moveSinging = true;
            _castPoint = Vector3.zero;
            Entity.SingingComp = null;
            base.OnDetachFromHost();
        }

        protected override void AfterFinish(bool selfTrans)
        {
            // Runs after the state ends: drops effects, timers and the interruption audio, and
            // resets only the timing and movement flags.
            IsSingingActive = false;
            clearFx();
            killTimerAll();
            if(_interruptedAudio != null)
            {
                Entity.Model.StopAudioInstance(_interruptedAudio);
                _interruptedAudio = null;
            }

            _singingInteval = 0f;
            _preperformance = false;
            _moveSinging = true;
        }
        private void onMoveEvent(IEventArg e)
        {
            // Leaves the singing state when the entity became movable while this sing does not
            // allow movement.
            if (_entity.IsMovable && !MoveSinging)
            {
                _entity.Machine.ForceToDefault();
            }
        }

        private void killTimerAll()
        {
            // Kills any timers still pending so scheduled effects cannot appear after the sing
            // ends.
            for (int i = _tokens.Count - 1; i >= 0; i--)
            {
                MSingleton<MTimerMgr>.singleton.KillTimer(_tokens[i]);
            }
            _tokens.Clear();
        }

        private void onProcessTimer(uint token, object[] args)
        {
            // A timer that fired removes its own token, so killTimerAll only sees timers that are
            // still pending.
            if (token != 0)
            {
                _tokens.Remove(token);
            }

            // OnStart always schedules with a single-element array; any other shape is ignored.
            if(args.Length != 1)
            {
                return;
            }
            PbLocal.MSkillFxData data = (PbLocal.MSkillFxData)args[0];
            Vector3 offset = Vector3.zero;
            MEntity mTarget = Entity;
            // Starts as the configured yaw in degrees; for types other than the two cases below,
            // the effect plays on the caster with zero offset and only this rotation.
            Quaternion rot = Quaternion.Euler(0, data.OffsetFace, 0);
            switch ((PbLocal.ESkillFxType)data.Type)
            {
                // Caster-relative: with the caster facing 90° yaw, OffsetFace 0 and offset
                // (0,0,1), the offset turns into (1,0,0) in world space and the effect attaches to
                // the caster.
                case PbLocal.ESkillFxType.FirerBased:
                {
                     // (自身朝向变换) * (offset*朝向  + offset局部位置)
                        mTarget = Entity;
                        rot = mTarget.Rotation * rot;
                        offset = rot * new Vector3(data.OffsetX, data.OffsetY, data.OffsetZ);
                    }
                    break;
                case PbLocal.ESkillFxType.TargetBased:
                    // Targeted skills attach the effect to the target but take the rotation from
                    // the caster's facing and use the target offset fields.
                    if (_skill.NeedTarget)
                    {
                        if (MEntity.ValideEntityIncludeDead(Target))
                        {
                            // (自身朝向变换) * (targetOffset * 朝向 + offset局部位置)
                            rot = mTarget.Rotation * rot;
                            offset = rot * new Vector3(data.TargetOffsetX, data.TargetOffsetY, data.TargetOffsetZ);
                            mTarget = Target;
                        }
                        else
                        {
                            // Without a valid target, this timed effect is skipped entirely.
                            return;
                        }
                    }
                    else
                    {//目标点型
                        // (自身朝向变换) * (offset*朝向 + offset局部位置) + castPoint
                        rot = mTarget.Rotation * rot;
                        // Point-based skills build a world position, the rotated offset plus
                        // _castPoint; a null mTarget makes playFx place the effect in the world
                        // instead of on an entity.
                        offset = rot * Entity.Rotation * new Vector3(data.OffsetX, data.OffsetY, data.OffsetZ) + _castPoint;
                        mTarget = null;
                    }
                    break;
            }
            playFx(data, mTarget, offset, rot);
        }

        private void playFx(PbLocal.MSkillFxData data, MEntity mTarget, Vector3 offset, Quaternion rot)
        {
            // 隐身目标视野内的点不播特效  昆仑虚
            if(mTarget != null)
            {
                // A target that is hiding and not visible gets no effect, so nothing shows where
                // it is.
                if(mTarget.GetAttr(AttrType.AttrSpecialHiding) > 0 && !mTarget.IsVisible)
                {
                    return;
                }
            }

            MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();

            // The timer already waited At, so the effect only needs to last to End plus the
            // destroy delay: At 0.5, End 2.0 and DestroyDelay 0.3 give 1.8 seconds.
            originData.playTime = data.DestroyDelay + data.End - data.At;
            originData.scaleFac = new Vector3(data.ScaleX, data.ScaleY, data.ScaleZ);
            originData.warningTime = data.WarningTime;
            // The destroy callback takes the id out of _fxIds when the effect ends by itself.
            originData.destroyHandler = _onDestroyFx;

            int fxId = 0;
            // World placement uses the computed position and rotation directly.
            if (mTarget == null)
            {
                originData.position = offset;
                originData.rotation = rot;
                fxId = MSingleton<MFxMgr>.singleton.CreateFx(data.Fx, originData);
            }
            else
            {
                // Follow effects attach to the configured bone; the root bone goes on the
                // vehicle-or-model so the effect follows a mount, other bones go on the body
                // model.
                if (data.Follow)
                {
                    originData.position = offset;
                    var boneName = ModelBoneName.GetBoneEnum(data.Bone);
                    MModel mModel = boneName == EModelBone.ERoot ? mTarget.VehicleOrModel : mTarget.Model;
                    fxId = mModel.CreateFx(data.Fx, boneName, originData);
                }
                else
                {
                    // Non-follow effects start from a snapshot: the model position for players,
                    // the server position for other entities, plus the offset.
                    originData.position = mTarget.IsPlayer ? mTarget.Model.Position : mTarget.ServerPos;
                    originData.position += offset;
                    originData.rotation = rot;
                    fxId = mTarget.VehicleOrModel.CreateFx(data.Fx, (EModelBone)255, originData);
                }
            }

            // The pooled data goes back right after the create call, so it must not be kept or
            // used after this line.
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            // Only positive ids are tracked for cleanup.
            if (fxId > 0)
            {
                _fxIds.Add(fxId);
            }
        }
        private void onDestroyFx(bool isFxEnd, int fxId, object userData)
        {
            // Keeps _fxIds holding only effects that still exist.
            _fxIds.Remove(fxId);
        }

        // 开始吟唱
        protected override void OnStart()
        {
            base.OnStart();
            IsSingingActive = true;
            // The incoming event is read as MSyncSingingEventArgs; OnGetEvent has already rejected
            // events with no skill.
            MSyncSingingEventArgs singingArgs = _evt as MSyncSingingEventArgs;

            _preperformance = singingArgs.isPreperFormance;
            float passTime = singingArgs.passTime;
            _singingInteval = singingArgs.interval;
            _targetUID = singingArgs.targetUID;
            _skill = singingArgs.skillCore;

            // No bar in the editor or during preperformance; in the latter case onSyncSinging
            // shows the bar once the server confirms.
            if (!MSingleton<MGameContext>.singleton.IsGameEditorMode && !_preperformance)
            {
                MSKillPlayNamePlayBarEventArgs eventArgs = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                // The name stays 4 seconds longer than the bar: an interval of 3 gives name time 7
                // and bar time 3.
                eventArgs.nameTotalTime = _singingInteval + 4f; // 写死延迟时间
                eventArgs.barTotalTime = _singingInteval;
                eventArgs.skillName = MAlchemistLifeFormCompat.ResolveSkillDisplayName(_skill._skill_table.Id, _skill._skill_table.Name);
                eventArgs.playingTime = passTime;
                eventArgs.eSpriteName = ESpriteName.Exclamation;
                eventArgs.needShowTimeText = Entity.IsPlayer;

                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_PlayName_PlayBar, Entity, eventArgs);
            }

            // Turns the full interval into time left: interval 3 with passTime 1.2 leaves 1.8
            // seconds.
            _singingInteval -= passTime;


            _castPoint = singingArgs.castPoint;
            int useTimes = singingArgs.usingTimes;
            _skillId = _skill.ID;
            _moveSinging = false;

            int weapon = Entity.GetAttr(AttrType.AttrSpecialWeaponType);
            // Per-weapon, per-use-count singing data; without it the sing cannot be shown, so the
            // state stops at once.
            var dataView = _skill.GetDataByWeaponType(weapon, useTimes);
            if (dataView == null)
            {
                Stop(true, false);
                return;
            }
            
            // 是否是风灵术士
            bool isWindRider = Entity.AttrRole != null 
                && (Entity.AttrRole.ProfessionID == 4201 ||
                Entity.AttrRole.ProfessionID == 4202);
            // 是否拥有重击技能
            var windRiderPassInBattle = isWindRider && Entity.AttrRole.RoleSkillMap.TryGetValue(420114, out var skillInfo) && skillInfo!=null && skillInfo.lv>0; 
            // For the isWindRider professions the data flag and the attribute are ignored, and
            // only skill 420114 learned above level 0 makes _moveSinging true.
            _moveSinging = (dataView.MoveSinging && !isWindRider) ||
                (Entity.GetAttr((int)ROGameLibs.AttrType.ATTR_SPECIAL_CAN_SINGING_MOVE) > 0 && !isWindRider) || // 在战斗技能中使用的吟唱技能，不移动
                windRiderPassInBattle; // 但被动开启，永远不移动
            
            // Only for players, and only when movement comes from that skill or from the
            // attribute, is the entity explicitly made movable.
            if(Entity.IsPlayer && MoveSinging 
                && (windRiderPassInBattle || (!isWindRider && Entity.GetAttr((int)ROGameLibs.AttrType.ATTR_SPECIAL_CAN_SINGING_MOVE) > 0)))
            {
                Entity.IsMovable = true;
            }

            if (dataView.SingingClips != null && dataView.SingingClips.Count > 0)
            {
                // A random value modulo the clip count picks one clip; the same index selects the
                // mount clip, so MountSingingClips must be at least as long as SingingClips.
                int anim_rondom = UnityEngine.Random.Range(0, 101573) % dataView.SingingClips.Count;
                prepairAnim(dataView.SingingClips[anim_rondom]);

                if (Entity.IsRideBattleVehicle)
                {
                    if (!string.IsNullOrEmpty(dataView.MountSingingClips[anim_rondom]))
                    {
                        if (null == Entity.Vehicle.Ator.OverrideAnim(StateName, dataView.MountSingingClips[anim_rondom]))
                        {
                            // A failed override is recorded in _isOverrideSuccess and logged; the
                            // sing still goes on.
                            _isOverrideSuccess = false;
                            MDebug.singleton.AddErrorLogF("Can't find playClipName Name={0}", dataView.MountSingingClips[anim_rondom]);
                        }
                    }
                }
            }
            else
            {
                // Without skill clips, the model's present data supplies the singing animations;
                // an empty list only logs an error and plays no override.
                if (_entity.AttrComp.PresentDataView.SingingAnim.Length == 0)
                {
                    MDebug.singleton.AddErrorLogF("PresentTable[id={0}] SingingAnim's Length can't be [0], 请检查配置", _entity.AttrComp.PresentDataView.Id);
                }
                else
                {
                    int anim_rondom = UnityEngine.Random.Range(0, 1000) % _entity.AttrComp.PresentDataView.SingingAnim.Length;
                    StringBuilder sb = SharedStringBuilder.Get();
                    // Riding prefixes the name, so an entry such as "Sing01" becomes
                    // "Mount_Sing01" before the clip path lookup.
                    sb.Append(Entity.IsRideBattleVehicle ? "Mount_" : "").Append(_entity.AttrComp.PresentDataView.SingingAnim[anim_rondom]);
                    string clipName = sb.ToString();
                    clipName = MSingleton<MAnimationMgr>.singleton.GetClipPath(clipName);

                    if (Entity.IsRideBattleVehicle)
                    {
                        // The vehicle gets its own override from the same random index.
                        Entity.BattleVehicleComp.OverrideSingAnim(StateName, anim_rondom);
                    }

                    prepairAnim(clipName);
                }
            }
           
            //吟唱范围特效
            if(Entity.IsPlayer)
            {
                if (_skill.NeedTarget)
                {
                    // Targeted skills show a circle only when SkillHatedType is 1, sized to the
                    // target's diameter: radius 1.5 gives scale 3 on every axis.
                    if(_skill._skill_table.SkillHatedType == 1)
                    {
                        var originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                        originData.scaleFac = new Vector3(Target.Radius * 2, Target.Radius * 2, Target.Radius * 2);

                        _fxCircleId = Entity.VehicleOrModel.CreateFx(FX_CIRCLE_TARGET_ID, 0, originData);
                        MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
                    }
                }
                else
                {
                    // Ring skills place a marker at the cast point, turned toward it, with only
                    // scale x set to EffectRange[0]; an empty range leaves the scale at zero and
                    // logs an error.
                    if (_skill.EffectRowData.EffectShape == (int)MSkillRangeComponent.EShapeEnum.RING)
                    {
                        var originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                        originData.position = _castPoint;
                        var moveVec = _castPoint - _entity.Position;
                        moveVec.y = 0;
                        // Below 0.05 the flattened direction is too short to aim, so the entity's
                        // own rotation is used instead.
                        originData.rotation = moveVec.magnitude > 0.05f ? Quaternion.LookRotation(moveVec) : Entity.Rotation;
                        originData.scaleFac = Vector3.zero;
                        if (_skill.EffectRowData.EffectRange.Length == 0)
                        {
                            MDebug.singleton.AddErrorLog(string.Format("圆形范围技能，skill_effect_id={0}, EffectRange 非法", _skill.EffectRowData.Id));
                        }
                        else
                        {
                            originData.scaleFac.x = _skill.EffectRowData.EffectRange[0];
                        }

                        _fxCircleId = Entity.VehicleOrModel.CreateFx(FX_CICLE_NO_TARGET_ID, (EModelBone)255, originData);
                        MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
                    }
                    else if(MSingleton<MPlayerSetting>.singleton.IsClassic)
                    {
                        // Other shapes get a prompt only when the classic player setting is on.
                        createClassicsPromptEffect(_skill.EffectRowData.EffectShape);
                    }
                }
            }

            //调整朝向
            if (_skill.NeedTarget && MEntity.ValideEntityIncludeDead(Target))
            {
                var moveVec = Target.Position - _entity.Position;
                moveVec.y = 0;
                if (moveVec.magnitude > 0.05f)
                {
                    _entity.VehicleOrModel.Forward = moveVec;
                }
            }
            else
            {
                var moveVec = _castPoint - _entity.Position;
                moveVec.y = 0;
                if (moveVec.magnitude > 0.05f)
                {
                    _entity.VehicleOrModel.Forward = moveVec;
                }
            }

            if(!string.IsNullOrEmpty(dataView.SingingAudio))
            {
                Entity.Model.PlayAudio(dataView.SingingAudio);
            }

            if(!string.IsNullOrEmpty(dataView.SingingInterruptedAudio))
            {
                // The instance is kept so AfterFinish or detach can stop it.
                _interruptedAudio = Entity.Model.PlayAudioInstance(dataView.SingingInterruptedAudio);
            }
            if(dataView.SingingFx > 0)
            {
                var originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                originData.position = new Vector3(dataView.SingingFxOffsetX, dataView.SingingFxOffsetY, dataView.SingingFxOffsetZ);
                // Created at the root with the configured offset and kept in _fxId for clearFx.
                _fxId = Entity.VehicleOrModel.CreateFx(dataView.SingingFx, EModelBone.ERoot, originData);
                MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            }

            #region 播放神录服务器下发的特效
            if (dataView.SingingFxList != null && dataView.SingingFxList.Count > 0)
            {
                foreach (var fxData in dataView.SingingFxList)
                {
                    // Each list entry is scheduled At seconds after the start; a token of 0 is not
                    // stored, so killTimerAll never sees it.
                    uint token = MSingleton<MTimerMgr>.singleton.SetTimer(fxData.At, _onProcessTimer, new object[] { fxData });
                    if (token != 0)
                    {
                        _tokens.Add(token);
                    }
                }
            }
            #endregion

            // A sing that does not allow movement tells the movement code to stop.
            if (!MoveSinging)
            {
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopMove, _entity, null);
            }
        }

        public override void Move()
        {
            // Any movement request ends a sing that does not allow moving.
            if (!MoveSinging && CanInterrupt)
            {
                Stop(true, false);
            }
        }

        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            // Old effects are cleared before the check; targeted skills need the target entity to
            // exist, dead ones included, or the event is refused.
            MSyncSingingEventArgs evt = (MSyncSingingEventArgs)e;
            clearFx();
            if (evt.skillCore == null)
            {
                return false;
            }
            else
            {
                if (evt.skillCore.NeedTarget)
                {
                    MEntity mTarget = MEntityMgr.singleton.GetEntity(evt.targetUID, true);
                    if(mTarget == null)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        protected override void EventSubscribe()
        {
            // MEvent_Singing goes through the base action handler; sync events go through
            // onSyncSinging first.
            RegisterEvent(MEventType.MEvent_Singing, _onActionEvent);
            RegisterEvent(MEventType.MEvent_SyncSinging, _onSyncSinging);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Singing, _onActionEvent);
            RemoveEventListener(MEventType.MEvent_SyncSinging, _onSyncSinging);
        }

        private void onSyncSinging(IEventArg e)
        {
            MSyncSingingEventArgs sync = (MSyncSingingEventArgs)e;

            // A negative pass time is clamped to 0, so the bar never starts before its beginning.
            if (sync.passTime < 0f)
            {
                sync.passTime = 0f;
            }
            // Sync events for skills the entity does not know are dropped.
            MSkillCore skill = Entity.Skill.GetSkill(sync.skillEffectID);
            if (skill != null)
            {
                //如果已经finish了那么重新播放
                if (!IsFinished && _preperformance 
                    && skill == _skill)
                {
                    // Server confirmation of the predicted sing: the timing is replaced, the bar
                    // appears, and clearing _preperformance stops OnUpdate from finishing the sing
                    // by itself.
                    _singingInteval = sync.interval;

                    MSKillPlayNamePlayBarEventArgs eventArgs = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                    eventArgs.nameTotalTime = _singingInteval + 4f;
                    eventArgs.barTotalTime = _singingInteval;
                    eventArgs.skillName = MAlchemistLifeFormCompat.ResolveSkillDisplayName(skill._skill_table.Id, skill._skill_table.Name);
                    eventArgs.playingTime = sync.passTime;
                    eventArgs.eSpriteName = ESpriteName.Exclamation;
                    eventArgs.needShowTimeText = Entity.IsPlayer;

                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_PlayName_PlayBar, Entity, eventArgs);

                    _singingInteval -= sync.passTime;

                    _preperformance = false;
                }
                else
                {
                    // Otherwise the event is filled with the resolved target and skill and starts
                    // the state again through OnActionEvent, then the target is told it is being
                    // sung at.
                    MEntity mTarget = MEntityMgr.singleton.GetEntity(sync.targetUID, true);
                    sync.target = mTarget;
                    sync.skillCore = skill;
                    OnActionEvent(sync);
                    onNoticeSinging(mTarget, skill);
                }
                
            }
        }

        private void onNoticeSinging(MEntity target, MSkillCore core)
        {
            // Fired with the target as sender, which can be null when the uid does not resolve.
            MSingingTargetEventArgs args = MEventPool<MSingingTargetEventArgs>.GetEvent();
            args.target = target;
            args.skiller = Entity;
            args.skillCore = core;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Singing_Target, target, args);
        }

        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);
            if (_skill == null)
            {
                Stop(true, false);
                return;
            }
            // Counts down even past zero; a confirmed sing keeps running until something else
            // stops or finishes it.
            _singingInteval -= deltaTime;
            if (_skill.NeedTarget && MEntity.ValideEntityIncludeDead(Target))
            {
                var moveVec = Target.Position - _entity.Position;
                moveVec.y = 0;
                if (moveVec.magnitude > 0.05f)
                {
                    _entity.VehicleOrModel.Forward = moveVec;
                }
            }
            else
            {
                var moveVec = _castPoint - _entity.Position;
                moveVec.y = 0;
                if (moveVec.magnitude > 0.05f)
                {
                    _entity.VehicleOrModel.Forward = moveVec;
                }
            }
            // Only a predicted sing ends here when the time runs out.
            if (_singingInteval <= 0f && _preperformance)//吟唱时间到，吟唱快结束时，默认是后摇了
            {
                Finish();
            }

        }

        protected override void OnFinished()
        {
            // Adds nothing to the base behaviour; cleanup runs in AfterFinish.
            base.OnFinished();
        }

        public override bool IsPreperformance
        {
            get { return _preperformance; }
        }
        public override bool IsActiveMovable
        {
            get { return MoveSinging; }
        }
        public override bool IsActiveInterrupt
        {
            get
            {
                // Needs both the component flag, which starts true, and a positive special
                // singing-interrupt attribute.
                return _can_interrupt && Entity.GetAttr(AttrType.AttrSpecialSingingInterrupt) > 0;
            }
        }

        protected override void OnStop(bool selfTrans = false)
        {
            // Clears the active flag, then tells the UI to show the interrupted name for 4 seconds
            // outside the editor.
            IsSingingActive = false;
            base.OnStop(selfTrans);
            //通知吟唱被打断
            if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
            {
                MSKillPlayNamePlayBarEventArgs eventArgs = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                eventArgs.nameTotalTime = 4f;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_InterruptName_StopBar, Entity, eventArgs);
            }

            if(_entity.IsPlayer)
            {
                // Player stops also drop any queued common attack.
                MSingleton<MWaitingDataMgr>.singleton.ClearWaitingCommonAttack() ;
            }
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Interruption audio started in OnStart; stopped and set to null when the sing ends or the
        /// component detaches.
        /// </summary>
        private IMFModEventInstance _interruptedAudio = null;
        private bool _can_interrupt = true;

        /// <summary>
        /// Overrides the body animation for the singing state; an empty name is skipped, and a
        /// missing clip is logged and marks the override as failed.
        /// </summary>
        private void prepairAnim(string anim)
        {
            if (!string.IsNullOrEmpty(anim))
            {
                if (null == _entity.Model.Ator.OverrideAnim(StateName, anim))
                {
                    _isOverrideSuccess = false;
                    MDebug.singleton.AddErrorLogF("Can't find playClipName Name={0}", anim);
                }
            }
        }

        /// <summary>
        /// Builds the shape prompt for targetless skills, with parameters carried in userData to
        /// onFxCircleLoaded; shapes other than rect, arrow and sector create nothing.
        /// </summary>
        private void createClassicsPromptEffect(int rangeType)
        {
            //这里的范围效果表示法都与服务器统一
            SkillEffectTable.RowData skillEffectRowData = _skill.EffectRowData;
            float[] effectRange = skillEffectRowData.EffectRange;
            MSkillRangeComponent.EShapeEnum eRange = (MSkillRangeComponent.EShapeEnum)rangeType;

            MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            originData.loadedCallback = _onFxCircleLoaded;
            originData.position = _castPoint;
            var moveVec = _castPoint - _entity.Position;
            moveVec.y = 0;
            originData.rotation = moveVec.magnitude > 0.05f ? Quaternion.LookRotation(moveVec) : Entity.Rotation;

            switch (eRange)
            {
                //矩形
                case MSkillRangeComponent.EShapeEnum.RECT:
                    // Rect: EffectRange [10, 4] gives _Params (2, 2, 10, 0.02), half of the second
                    // value on x and y and the first value on z.
                    originData.rotation *= Quaternion.Euler(0, 90, 0);//特效是横着的，需要旋转90°
                    if (effectRange.Length >= 2)
                    {
                        originData.userData = new Vector4(effectRange[1] / 2f, effectRange[1] / 2f, effectRange[0], 0.02f);
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLog("SkillEffectTable : [EffectRange] lack params, 请检查配置");
                        // On missing range values the break skips the create call, but originData
                        // is still returned to the pool after the switch.
                        break;
                    }
                    _fxCircleId = Entity.VehicleOrModel.CreateFx(FX_RECT_NO_TARGET_ID, (EModelBone)255, originData);
                    break;
                case MSkillRangeComponent.EShapeEnum.ARROW:
                    if (effectRange.Length >= 1)
                    {
                        // Arrow: _Params is (UpRange, 0, EffectRange[0], 0.02).
                        originData.userData = new Vector4(_skill.UpRange, 0f, effectRange[0], 0.02f);
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLog("SkillEffectTable : [EffectRange] lack params, 请检查配置");
                        break;
                    }
                    // Moves the centre half of UpRange back toward the caster: UpRange 6 moves it
                    // 3 units; a zero direction normalizes to zero and gives no shift.
                    originData.position = originData.position - _skill.UpRange / 2 * moveVec.normalized;
                    _fxCircleId = Entity.VehicleOrModel.CreateFx(FX_ARROW_NO_TARGET_ID, (EModelBone)255, originData);
                    break;
                case MSkillRangeComponent.EShapeEnum.SECTOR:
                    // Sector shifts before the range check, but a missing range still creates no
                    // effect.
                    originData.position = originData.position - _skill.UpRange / 2 * moveVec.normalized;
                    if (effectRange.Length >= 1)
                    {
                        originData.userData = new Vector4(_skill.UpRange, 0f, effectRange[0], 0.02f);
                    }
                    else
                    {
                        MDebug.singleton.AddErrorLog("SkillEffectTable : [EffectRange] lack params, 请检查配置");
                        break;
                    }
                    _fxCircleId = Entity.VehicleOrModel.CreateFx(FX_SECTOR_NO_TARGET_ID, (EModelBone)255, originData);
                    break;
            }

            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
        }

        private void onFxCircleLoaded(GameObject obj, int fxId, object userData)
        {
            // A destroyed object or missing userData leaves the material untouched.
            if (!obj || userData == null) { return; }
            Vector4 vec4 = (Vector4)userData;
            MeshRenderer meshRenderer = obj.GetComponentInChildren<MeshRenderer>();
            if (meshRenderer)
            {
                // A pooled property block sets _Params without making a new material; it is
                // cleared before release so no values carry over to the next user.
                MaterialPropertyBlock material = MCommonObjectPool<MaterialPropertyBlock>.Get();
                meshRenderer.GetPropertyBlock(material);
                material.SetVector("_Params", vec4);
                meshRenderer.SetPropertyBlock(material);
                material.Clear();
                MCommonObjectPool<MaterialPropertyBlock>.Release(material);
            }
        }
        #endregion Private Methods
    }
}
