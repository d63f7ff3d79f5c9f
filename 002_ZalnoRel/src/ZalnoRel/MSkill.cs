/*
 * Abstract base for one running skill instance whose firer and target are kept as UIDs and
 * resolved through MEntityMgr on each access. Initialize binds the firer and takes a pooled
 * timer-token buffer. Fire (direct cast) or CombineFireSkill (child of an MCombineSkill) then
 * loads the table rows and the per-weapon data, marks the skill as casting and calls Execute,
 * which fixes direction and cast point and runs the subclass Start once. Update advances elapsed
 * time and bullets, and timers come back through OnProcessTimer to InnerProcessTimer. Cease stops
 * everything, notifies the root skill or the skill component, and hands the instance back to
 * MSkillFactory. Uninitialize returns the buffer.
 */
using System;
using System.Collections.Generic;
using TALNEVEX;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    /// <summary>
    /// 技能基类
    /// </summary>
    public abstract class MSkill
    {
        public abstract int SkillType { get; }

        /// <summary>
        /// Holds the tokens of timers this skill registered through AddedTimerToken, so
        /// KillTimerAll can cancel them. The buffer exists only between Initialize and
        /// Uninitialize.
        /// </summary>
        protected MBuffer<uint> _tokens;

        private const string TRIGGER_SKILL = "ToSkill";

        public SkillEffectTable.RowData _effect = null;
        public SkillTable.RowData _skillTable = null;
        private PbLocal.MSkillData _dataOnFire = null;
        /// <summary>
        /// Data picked at fire time by weapon type and use count. It is null before a fire and
        /// after Uninitialize, yet SkillStateTime, TriggerAnim and Update read it without a check.
        /// </summary>
        public PbLocal.MSkillData _data { get { return _dataOnFire; } }
        public float FireTime { get; set; }

        public Vector3 SkillTowardsTo
        {
            get
            { return _skillForward; }
            set
            { _skillForward = value; }
        }

        public int SkillNum
        {
            get { return _skillNum; }
        }

        public float SkillStateTime
        {
            get
            { return _data.SkillStateTime; }
        }

        public ulong GetUUID
        {
            get { return _skillUuid; }
        }

        public MEntity Firer
        {
            // Resolved anew on each access rather than held, which is why callers such as
            // OnProcessTimer test it with ValideEntity first.
            get { return MSingleton<MEntityMgr>.singleton.GetEntity(_firerUuid, true); }
        }

        public MEntity Target
        {
            get { return MSingleton<MEntityMgr>.singleton.GetEntity(_targetUuid, true); }
        }

        public Vector3 CastPoint
        {
            get { return _castPoint; }
        }

        public bool Casting
        {
            get { return _casting; }
        }

        public float TimeElapsed
        {
            get { return _timeElapsed; }
        }

        public float TimeScale
        {
            // Reciprocal of the stored scale: a stored 2 gives 0.5. TriggerAnim uses this value as
            // the animator speed, while RealTimeScale returns the stored value.
            get { return 1f / _timeScale; }
        }

        public int AttrType
        {
            get{ return _attrType; }
        }
        public float RealTimeScale
        {
            get { return _timeScale; }
        }
        
        public bool FollowPosition
        {
            get { return _followPosition; }
        }
        
        #region 技能基类定义方法
        public abstract MSkill GetSkill(int skill_num);

        public abstract bool Present();

        public abstract bool IsEnd();

        public abstract void Recycle();

        public virtual void TriggerAnim()
        {
            // Only when AnimList is empty does this pick and play a clip on the firer's animator.
            // The branch for a non-empty AnimList does nothing here.
            if (_data.AnimList != null && _data.AnimList.Count > 0)
            {

            }
            else
            {
                if (Firer.Model.Ator != null)
                {
                    _isAnimInited = true;
                    string clip_name = null;
                    string vehicleClip = null;
                    if (_data.SkillClips != null && _data.SkillClips.Count > 0)
                    {
                        // The clip index is a random draw reduced modulo the clip count, so it is
                        // always a valid index into SkillClips.
                        int animRes = UnityEngine.Random.Range(0, 101573) % _data.SkillClips.Count;
                        clip_name = _data.SkillClips[animRes];
                        if (Firer.IsRideBattleVehicle)
                        {
                            // MountSkillClips is matched to SkillClips by index, so a shorter
                            // mount list leaves some indices without a mount clip.
                            if (animRes >= _data.MountSkillClips.Count)
                            {
                                //因为骑乘动画不是一比一数量，所以空的动画使用随机技能1动画
                                if (_data.Name == "Player_Paladin_XiSheng")
                                {                                    
                                    // One named skill builds its rider clip by path substitution
                                    // and uses a fixed vehicle clip. Every other skill logs an
                                    // error and falls back to MountClipName.
                                    clip_name = _data.SkillClips[animRes].Replace("/Crusader_","/Mount_Crusader_");
                                    vehicleClip = "Anims/Mount/Mount_DaZuiNiao04/Mount_DaZuiNiao04_Skill_Release_03_None";
                                }
                                else
                                {
                                    MDebug.singleton.AddErrorLog("MountSkillClips less then "+ animRes + " , skill name = "+_data.Name+" , skill clip name = "+ _data.SkillClips[animRes]);
                                    vehicleClip = _data.MountClipName;//使用job技能动画
                                }
                            }
                            else
                            {
                                vehicleClip = _data.MountSkillClips[animRes];
                            }
                            
                        }
                    }
                    else
                    {
                        clip_name = _data.ClipName;
                        if (Firer.IsRideBattleVehicle)
                        {
                            vehicleClip = _data.MountClipName;
                        }
                    }

                    if (!MSingleton<MGameContext>.singleton.IsGameEditorMode)
                    {
                        // load actual gender clip
                        if (Firer.IsRole)
                        {
                            if (!Firer.AttrComp.IsMale)
                            {
                                // Clip names mark gender with _M_. Non-male roles get the _F_
                                // variant, except in editor mode.
                                clip_name = clip_name.Replace("_M_", "_F_");
                            }
                        }
                    }
                    if (Firer.IsRideBattleVehicle && !string.IsNullOrEmpty(vehicleClip))
                    {
                        var animSkill = Firer.Vehicle.Ator.OverrideAnim("Skill", vehicleClip, null);
                        if (animSkill != null)
                        {
                            // This rate is the normalized start point within the clip. Example:
                            // elapsed 0.5, TimeScale 0.5 and a 2-second clip give 0.5, so a late
                            // start joins the clip halfway.
                            float rate = TimeElapsed / TimeScale / animSkill.Length;
                            if (TimeElapsed > 0.1)
                            {
                                Firer.Vehicle.Ator.Play("Skill", rate);
                            }
                            else
                            {
                                Firer.Vehicle.Ator.CrossFade("Skill", 0.1f, 0.0f);
                            }
                        }
                    }
                    // The vehicle clip, if any, plays first, then the firer's own clip on the same
                    // Skill state with the same start logic.
                    MAnimator.MAnimInfo animInfo = Firer.Model.Ator.OverrideAnim("Skill", clip_name, null);
                    if (animInfo != null)
                    {
                        Firer.AtorSpeed = TimeScale;

                        float fFireRate = TimeElapsed / TimeScale / animInfo.Length;
                        // After more than 0.1 s have passed, the clip jumps to the matching point.
                        // Otherwise it cross-fades in over 0.1 s from the start.
                        if (TimeElapsed > 0.1)
                        {
                            Firer.Model.Ator.Play("Skill", fFireRate);
                        }
                        else
                        {
                            Firer.Model.Ator.CrossFade("Skill", 0.1f, 0.0f);
                        }
                    }
                }
            }
        }
        #endregion

        public bool IsCommon()
        {
            if (_skillTable == null) return false;
            // Common means SkillDamType 0. A skill with no table row counts as not common.
            return _skillTable.SkillDamType == 0;
        }

        /// <summary> 是否需要目标 </summary>
        public bool NeedTarget
        {
            // A target range type of 0 means the skill is aimed at a target. This reads
            // _skillTable, so it needs a fired skill.
            get { return _skillTable.SkillTargetRangeType == 0; }
        }

        /// <summary> 是否有有效的目标,需要先用NeedTarget判断 </summary>
        public bool HasValidTarget()
        {
            // True only when a target is needed and the stored target UID still resolves to an
            // entity, dead or alive.
            return NeedTarget && MEntity.ValideEntityIncludeDead(Target);
        }

        protected void OnProcessTimer(uint token, object[] args)
        {
            // A fired timer's token is dropped from the list so that KillTimerAll does not cancel
            // it again. Token 0 was never added, so it is skipped.
            if (token != 0)
            {
                _tokens.Remove(token);
            }

            // Timer args must be exactly two: an int id and a parameter, which InnerProcessTimer
            // receives. Any other length is logged and ignored.
            if (!MEntity.ValideEntity(Firer))
            {
                // 实体找不到了，也就不继续往下处理了
            }
            else if (args.Length == 2)
            {
                // 普通参数形式
                InnerProcessTimer((int)args[0], args[1]);
            }
            else
            {
                MDebug.singleton.AddErrorLogF("Invalid timer args, length={0}", args.Length);
            }
        }

        public void DestoryBullet(MBullet bullet)
        {
            _bullets.Remove(bullet);
        }

        /// <summary> 返回true表示输出了效果,返回false表示没有输出效果,这种情况下
        /// 可以直接将技能取消 </summary>
        protected virtual bool InnerProcessTimer(int id, object param)
        {
            // The base class produces no effect for any timer.
            return false;
        }

        private void ClearBullets()
        {
            // The loop advances only when the head is null or flagged IsDestory. Destroy must
            // therefore flag the bullet or remove it through DestoryBullet before the next pass.
            while (_bullets.Count > 0)
            {
                var bullet = _bullets[0];
                if (bullet == null || bullet.IsDestory)
                    _bullets.RemoveAt(0);
                else
                {
                    _bullets[0].Destroy();
                }
            }
            _bullets.Clear();
        }
        
        /// <summary>
        /// When the cast point is within 0.1 units of the firer, CalcForward uses the firer's
        /// facing instead of the direction to that point.
        /// </summary>
        const double LOCK_DIR_DIS = 0.1; //是否需要锁定方向的距离
        protected int _skillNum = 0;
        protected MCombineSkill _rootSkill = null;
        protected MSkillCore _skillCore = null;
        bool _casting = false;
        bool _execute = false;

        private bool _followPosition = false;

        #region Common edited params
        /// <summary>
        /// Running HP total per target UID for this cast. It is cleared on Initialize, Puppetize
        /// and Uninitialize.
        /// </summary>
        private Dictionary<ulong, int> _damageList = new Dictionary<ulong, int>();
        private ulong _skillUuid = 0;
        private Vector3 _skillForward = Vector3.forward;
        private bool _performance = false;
        #endregion

        protected float _timeScale = 1f;
        protected MCamera _affectCamera = null;
        private ulong _targetUuid = 0;
        private int _attrType = 0;

        public virtual void Initialize(MEntity firer)
        {
            // The UID must be set first, because Firer.Skill on the next line resolves the firer
            // from it.
            _firerUuid = firer.UID;
            _skillComp = Firer.Skill;
            _execute = false;

            _rootSkill = null;
            _casting = false;

            _performance = false;
            
            ClearBullets();
            _damageList.Clear();

            // A fresh pooled buffer of capacity 32 is taken for each Initialize. Uninitialize is
            // where it goes back.
            _tokens = MSingleton<MBufferPoolMgr>.singleton.GetUIntBuffer(32);
        }

        public virtual void Uninitialize()
        {
            _firerUuid = 0;
            _targetUuid = 0;
            _skillComp = null;

            _execute = false;
            _casting = false;

            _rootSkill = null;
            _attrType = 0;
            _skillCore = null;

            _performance = false;

            ClearBullets();
            _damageList.Clear();

            // After this, _tokens is null, so timer methods must not run again until the next
            // Initialize.
            MSingleton<MBufferPoolMgr>.singleton.ReturnUIntBuffer(_tokens);
            _tokens = null;
            
            _dataOnFire = null;
        }

        protected virtual void KillTimerAll()
        {
            for (int i = 0; i < _tokens.Count; ++i)
            {
                uint token = _tokens[i];
                MSingleton<MTimerMgr>.singleton.KillTimer(token);
            }
            _tokens.Clear();
        }

        /// <summary>
        /// Halts the cast's effects without ending the skill: bullets, damage totals, timers and
        /// the target are cleared, and the subclass Stop runs. _casting is left unchanged, and
        /// neither the root nor the component is notified; Cease does that.
        /// </summary>
        public void Puppetize(bool cleanUp = false)
        {
            _execute = false;
            ClearBullets();
            _damageList.Clear();

            KillTimerAll();
            Stop(cleanUp);
            
            _targetUuid = 0;
        }

        protected virtual void Stop(bool cleanUp)
        {
        }

        public virtual void Cease(bool cleanUp = false, SkillEndReason reason = SkillEndReason.KSkillEndReason_Unknow)
        {
            // Casting is cleared before Puppetize, so the subclass Stop already sees the skill as
            // not casting.
            _casting = false;
            Puppetize(cleanUp);
            
            _timeElapsed = 0;
            _timeScale = 1f;
            _attrType = 0;
            // A performance cast that ends before ServerConfirm clears the flag gets its skill
            // core reloaded, with a warning.
            if (_performance)
            {
                _skillCore.Reload();
                MDebug.singleton.AddWarningLogF("Performance fails! Reason = {0}", reason);
            }

            _affectCamera = null;

            // A child of a combined skill reports its end to the root. A standalone skill reports
            // to the firer's skill component.
            if (_rootSkill != null)
            {
                _rootSkill.OnSkillEnd(this);
            }
            else
            {
                if (_skillComp != null)
                    _skillComp.OnSkillEnd(this);
            }

            _skillComp = null;
            _rootSkill = null;

            _targetUuid = 0;
            // The instance goes back to the factory here and must not be used by the caller
            // afterwards.
            MSingleton<MSkillFactory>.singleton.ReturnSkill(this);
        }

        public MBullet GetBullet(ulong uuid)
        {
            for (int i = 0; i < _bullets.Count; i++)
            {
                if (uuid == _bullets[i].GetUUID())
                {
                    return _bullets[i];
                }
            }

            return null;
        }

        public int DamageAccumulate(ulong target_uuid)
        {
            if (_damageList.ContainsKey(target_uuid))
            {
                return _damageList[target_uuid];
            }

            return 0;
        }

        /// <summary>
        /// Adds to the target's running total and returns the new sum. Example: adding 30 and then
        /// -10 returns 30, then 20.
        /// </summary>
        public int AddDamageAccumulate(ulong uuid, int hp)
        {
            if (_damageList.ContainsKey(uuid)) _damageList[uuid] += hp;
            else _damageList[uuid] = hp;//可能有负数
            return _damageList[uuid];
        }
        
        public static MCombineSkill GetRootSkill(MCombineSkill root)
        {
            // Climbs only one level: a skill with a parent returns that parent, otherwise itself.
            if (root._rootSkill != null)
                root = root._rootSkill;
            return root;
        }
        protected List<MBullet> _bullets = new List<MBullet>();
        protected float _timeElapsed = 0f;
        protected MSkillComponent _skillComp = null;
        protected Vector3 _castPoint = Vector3.zero;
        protected int _usingTimes = 0;
        protected bool _isAnimInited = false;
        private ulong _firerUuid = 0;

        /// <summary> 技能通过组合进来 </summary>
        public bool CombineFireSkill(MSkillCore core, MCombineSkill root)
        {
            // The child's skill number comes from AddSkill on the root found by GetRootSkill, so
            // children are numbered by that root.
            _rootSkill = root;
            _skillNum = GetRootSkill(root).AddSkill(this);

            // The use count, time scale, attribute type, UUID, target and cast point are copied
            // from the parent. Elapsed time starts at 0, and the child is never a performance
            // cast.
            _usingTimes = root._usingTimes;
            _performance = false;

            _skillCore = core;

            _effect = core.EffectRowData;
            _skillTable = core._skill_table;
            _affectCamera = MSingleton<MScene>.singleton.GameCamera;
            _timeScale = root.RealTimeScale;
            _attrType = root._attrType;

            //same with root
            _skillUuid = root.GetUUID;

            if (MEntity.ValideEntityIncludeDead(root.Target))
                _targetUuid = root.Target.UID;

            FireTime = Time.realtimeSinceStartup;
            _timeElapsed = 0f;
            _castPoint = root.CastPoint;

            _followPosition = _skillTable.SkillTargetRangeType == 1 || _skillTable.SkillTargetRangeType == 3;

            // Returns false, without casting, when the core has no data for the firer's special
            // weapon type and use count.
            _dataOnFire = core.GetDataByWeaponType(Firer.GetAttr(TALNEVEX.AttrType.AttrSpecialWeaponType), _usingTimes);
            if (_dataOnFire == null)
            {
                return false;
            }

            _casting = true;
            _execute = false;
            _isAnimInited = false;
            Execute();

            // Casting is read after Execute, so a subclass Start that ends the skill makes this
            // return false.
            return Casting;
        }

        public bool Fire(MSkillCore core, int weaponType, MEntity target, MSkillEventArgs args)
        {
            // Movement skills first snap the firer's position to the server position, before any
            // direction is computed.
            if (core.IsMoveSkill)
            {
                Firer.Position = Firer.ServerPos;
            }

            _skillNum = 0;

            // A performance cast is a player's cast flagged in the args outside solo mode. It gets
            // a shorter timeout in Update and is reloaded by Cease unless ServerConfirm arrives
            // first.
            if (Firer.IsPlayer && args.Performance && !MSingleton<MGameContext>.singleton.IsSoloMode)
            {
                _performance = true;
            }
            else
            {
                _performance = false;
            }

            _skillCore = core;

            _effect = core.EffectRowData;
            _skillTable = core._skill_table;

            _affectCamera = MSingleton<MScene>.singleton.GameCamera;
            _timeScale = args.TimeScale;
            _attrType = args.AttrType;

            _skillUuid = args.UUID;

            _usingTimes = args.UsingTimes;

            if (MEntity.ValideEntityIncludeDead(target))
                _targetUuid = target.UID;

            FireTime = Time.realtimeSinceStartup;
            _timeElapsed = args.TimeElapsed;
            if (_timeElapsed < 0)
                args.TimeElapsed = 0;

            _castPoint = args.CastPoint;

            // Range types 1 and 3 make Update move the cast point with the firer every frame.
            _followPosition = _skillTable.SkillTargetRangeType == 1 || _skillTable.SkillTargetRangeType == 3;

            _dataOnFire = core.GetDataByWeaponType(Firer.GetAttr(TALNEVEX.AttrType.AttrSpecialWeaponType), _usingTimes);
            if (_dataOnFire == null)
            {
                return false;
            }

            _casting = true;
            _execute = false;
            _isAnimInited = false;
            Execute();           

            // Server events are applied only after Start has run.
            if (args.serverArgs != null)
            {
                FireServerEvents(args.serverArgs);
            }
            return Casting;
        }

        protected void CalcForward()
        {
            // Example: a cast point 5 units ahead gives the horizontal direction toward it, while
            // one 0.05 units away keeps the firer's horizontal facing.
            if ((CastPoint - Firer.VehicleOrModel.Position).magnitude > LOCK_DIR_DIS)
                _skillForward = (CastPoint - Firer.VehicleOrModel.Position).Horizontal();
            else
                _skillForward = Firer.VehicleOrModel.Forward.Horizontal();

            //目标区域类型
            if (_skillTable.SkillTargetRangeType == 1) //SELF_CENTERED
                _castPoint = Firer.VehicleOrModel.Position;
            else if (_skillTable.SkillTargetRangeType == 3) //SELF_TOWARDS
            {
                // For type 3, the forward is the firer's full forward vector, not its horizontal
                // projection.
                _castPoint = Firer.VehicleOrModel.Position;
                _skillForward = Firer.VehicleOrModel.Forward;
            }
        }

        protected void AddedTimerToken(uint token)
        {
            if (token != 0)
            {
                _tokens.Add(token);
            }
        }

        public virtual bool Update(float fDeltaT)
        {
            if (_casting && _execute)
            {
                _timeElapsed += fDeltaT;
                if (FollowPosition)
                {
                    _castPoint = Firer.Position;
                }

                // Timeout is data Time plus a grace period of 2 seconds for performance casts and
                // 10 otherwise. Example: Time 3 returns false after 5 or 13 seconds, and bullets
                // are not updated on that frame.
                if (_timeElapsed > _data.Time + (_performance ? 2 : 10))
                {
                    return false;
                }
                for (int i = 0; i < _bullets.Count; i++)
                {
                    _bullets[i].Update(fDeltaT);
                }
            }

            // Once TriggerAnim has set the flag, the next Update calls Execute once more. That
            // call acts only if the skill is casting but has not executed yet.
            if (_isAnimInited)
            {
                Execute();
                _isAnimInited = false;
            }
            return true;
        }

        public void Clear()
        {

        }

        public bool IsPerformance()
        {
            return _performance;
        }

        public void ServerConfirm()
        {
            // A child forwards to its root, so only the root's performance flag is cleared. A
            // child's flag is already false from CombineFireSkill.
            if (_rootSkill != null)
            {
                _rootSkill.ServerConfirm();
            }
            else
            {
                _performance = false;
            }
        }

        public void Recycle(MEntity entity)
        {
            // Only rebinds the firer UID. The rest of the state is left as it was.
            _firerUuid = entity.UID;
        }

        public void Execute()
        {
            // The _execute guard runs Start once per cast. Fire and CombineFireSkill reset the
            // guard before calling, and CalcForward runs first so Start sees the final direction
            // and cast point.
            if (_casting && !_execute)
            {
                _execute = true;
                CalcForward();
                MIBELIX.MonkComboRuntime20260918.Record(this);
                Start();
            }
        }

        protected virtual void Start()
        {
        }

        public virtual void FireServerEvents(MSkillServerEventArgs args)
        {
        }

        public virtual void ShowSkillBar()
        {
            bool isMonster202 = false;
            if (_skillTable != null && Firer != null && Firer.AttrMonster != null)
            {
                int monsterID = Firer.AttrMonster.EntityID;

                // Monster entity IDs in this range, combined with the listed skill table IDs,
                // force the name bar to show even for unnamed or common skills.
                if (monsterID >= 201 && monsterID <= 210)
                {
                    switch (_skillTable.Id)
                    {
                        case 621002:
                        case 621005:
                        case 621006:
                        case 621102:
                        case 621105:
                        case 621106:

                        case 622001:
                        case 622005:
                        case 622006:
                        case 622101:
                        case 622105:
                        case 622106:

                        case 623004:
                        case 623005:
                        case 623006:
                        case 623104:
                        case 623105:
                        case 623106:

                        case 624002:
                        case 624005:
                        case 624006:
                        case 624102:
                        case 624105:
                        case 624106:

                        case 625002:
                        case 625004:
                        case 625005:
                        case 625102:
                        case 625104:
                        case 625105:
                            isMonster202 = true;
                            break;
                        default:
                            break;
                    }
                }

            }
            // Otherwise the bar needs a named table row, an effect row, and a skill core that is
            // not common.
            if ((_skillTable != null && (isMonster202 || !string.IsNullOrEmpty(_skillTable.Name))) &&
                (_effect != null && (!_skillCore.IsCommon() || isMonster202)))
            {
                MSKillPlayNamePlayBarEventArgs eventArgs = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
                // The event goes to the firer with a fixed total time of 4 and a display name
                // resolved from the table ID and name.
                eventArgs.nameTotalTime = 4f;
                eventArgs.skillName     = MAlchemistLifeFormCompat.ResolveSkillDisplayName(_skillTable.Id, _skillTable.Name);
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Skill_PlayName_StopBar, Firer, eventArgs);
            }
        }
    }
}
