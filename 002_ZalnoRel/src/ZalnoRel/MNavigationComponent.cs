/*
 * Runs the player's point-and-click and auto navigation. A global navigation event stores either a
 * target entity's UID or a fixed position, plus an acceptable distance band and an optional
 * deferred "after action". The path comes from MNavigationMgr, or is a straight two-point line
 * when flying, and is drawn on the map. Each LateUpdate tests arrival and re-plans when the
 * target's cast point moves. On arrival the after action runs (skill request, revive item, NPC or
 * position event, transfer arrival); on interruption it is cancelled instead. OnAttachToHost must
 * run before any navigation because it supplies the pooled path list that the path builders clear
 * and fill.
 */
using System.Collections.Generic;
using ROGameLibs;
using UnityEngine;
using MoonCommonLib;
using TALNEVEX;
using Vector3 = UnityEngine.Vector3;
using AttrType = TALNEVEX.AttrType;

namespace ZalnoRel
{
    //导航 组件
    public class MNavigationComponent : MComponent
    {
        /// <summary>
        /// Component identity comes from the per-type generic UUID, so every instance of this
        /// component reports the same ID.
        /// </summary>
        public override uint ID
        {
            get { return MUUID<MNavigationComponent>.UUID; }
        }

        /// <summary>
        /// Holds what to do once navigation arrives or is cancelled: an event type, an entity and
        /// the event args. The entity is kept only as a UID, so each read of the entity property
        /// looks it up again through MEntityMgr.GetEntity(uid, true).
        /// </summary>
        public class AfterAction
        {
            public MEventType type;
            private ulong entity_uid = 0ul;
            public MEntity entity
            {
                get { return MSingleton<MEntityMgr>.singleton.GetEntity(entity_uid, true); }
                // A null entity is stored as UID 0.
                set
                {
                    if (null != value)
                    {
                        entity_uid = value.UID;
                    }
                    else
                    {
                        entity_uid = 0ul;
                    }
                }
            }
            public IEventArg args;

            /// <summary>
            /// Recycles the owned args and nulls the reference, so a later Clear or Copy cannot
            /// recycle the same args twice. The type drops back to MEvent_Invalid.
            /// </summary>
            public void Clear()
            {
                entity_uid = 0ul;
                type = MEventType.MEvent_Invalid;
                entity = null;

                if (null != args)
                {
                    args.Recycle();
                    args = null;
                }
            }

            /// <summary>
            /// The args are cloned rather than shared, so this instance owns its own copy and can
            /// recycle it in Clear whatever the source does with its args. The entity is copied
            /// through the property, which re-resolves the source's UID.
            /// </summary>
            public void Copy(AfterAction from)
            {
                type = from.type;
                entity = from.entity;
                if (null != from.args)
                    args = from.args.Clone();
                else
                    args = null;
            }
        }

        /// <summary>
        /// Clone of the last auto-navigation request, kept so onLoadNavigation can replay it. Freed
        /// through releaseEventArg on arrival, on a NeedClear request or on the clear-save event.
        /// </summary>
        private IEventArg _saveArg = null;

        //目标对象的UID
        private ulong _target = 0;

        private MEventHandler _onGetEvent;
        private MEventHandler _onLoadNavigation;
        private MEventHandler _onNavigationClearSave;

        /// <summary>
        /// Taken from each request's NeedClear; when true, a previously saved request is released
        /// before the new one is handled.
        /// </summary>
        public bool _needClear = true;
        //自动战斗导航
        public bool _isAuto = false;
        // 需要骑乘
        private bool _needRide = false;

        /// <summary>
        /// Copied from _tarPosition only after navigate has set up a path. ValidateInterrupt and
        /// the flying branch of TryGetNextStep measure against it.
        /// </summary>
        private Vector3 _destination = Vector3.zero;
        public Vector3 Destination
        {
            get
            {
                return _destination;
            }
        }

        /// <summary>
        /// A fixed world position for position navigation, or the target's cast point for entity
        /// navigation. LateUpdate refreshes it as the target moves.
        /// </summary>
        private Vector3 _tarPosition;

        private bool _isNavigation = false;
        private bool _useAfterAction = false;
        private bool _isAIAction = false;
        /// <summary>
        /// Chooses between following an entity (_target) and going to a fixed position
        /// (_tarPosition); isTargetInRange, calcTargetPos and LateUpdate all branch on it.
        /// </summary>
        private bool _naviWithTarget = false;

        /// <summary>
        /// Distance band, in horizontal units, that counts as arrived when _customRange is zero.
        /// calcTargetPos aims for the middle of the band.
        /// </summary>
        private float _upperRange = 0.0f;
        private float _lowerRange = 0.0f;
        public bool IsNavigation
        {
            get { return _isNavigation; }
        }
        public bool IsAiAction
        {
            get
            {
                return _isAIAction;
            }
        }
        //用来处理靠近目标打断的动作.对于一些非主动的动作需要打断掉
        //因为动作触发写在了这里，所以只能放到组件里面.会依赖很多东西,这有点矛盾
        private AfterAction _afterAction = new AfterAction();
        public ulong Target
        {
            get
            {
                return _target;
            }
        }
        public Vector3 TargetPosition
        {
            get { return _tarPosition; }
        }
        public AfterAction AfterActionInfo
        {
            get
            {
                return _afterAction;
            }
        }
        /// <summary>
        /// Pooled list obtained in OnAttachToHost and returned to the pool in OnDetachFromHost.
        /// navToPos and navToTarget clear and refill it, and close empties it.
        /// </summary>
        private List<Vector3> _pathPoints = null;
        /// <summary>
        /// Yaw in degrees applied on arrival. Only values within [-180, 180] are applied, so 360
        /// means "keep the current facing".
        /// </summary>
        private float _desForward = 0f;

        // 靠近陆行鸟的距离，距离在这个值范围内不上马
        private float _autoFindingOnTheMountDis = 0f;

        /// <summary>
        /// When nonzero, replaces the lower/upper band: arrival is reached once the horizontal
        /// distance is less than this value.
        /// </summary>
        private float _customRange = 0.0f;//自定义

        /// <summary>
        /// Map effect ID of the destination marker; 0 means no marker is shown.
        /// </summary>
        private ulong _navFxId = 0;
        //行走表现用
        //记录下一个寻路点
        private int _currentPathIdx = 0;

        /// <summary>
        /// The delegates are created once and kept in fields so OnDetachFromHost can unregister the
        /// very instances EventSubscribe registered.
        /// </summary>
        public MNavigationComponent()
        {
            _onGetEvent = new MEventHandler(OnGetEvent);
            _onLoadNavigation = new MEventHandler(onLoadNavigation);
            _onNavigationClearSave = new MEventHandler(onNavigationClearSave);
        }

        /// <summary>
        /// Returns the component to its idle state: all navigation fields reset, the after action
        /// cleared, the path list handed back to the pool, the map marker removed and the three
        /// global handlers unregistered before the base detach runs.
        /// </summary>
        public override void OnDetachFromHost()
        {
			_destination = Vector3.zero;
            
            _isNavigation = false;
            _useAfterAction = false;
            _isAIAction = false;
            //处理参数便于使用
            _target = 0;
            _tarPosition = Vector3.zero;
            _naviWithTarget = false;

			_currentPathIdx = 0;
            _upperRange = 0.0f;
            _lowerRange = 0.0f;
            _customRange = 0.0f;
            _desForward = 0f;

            _afterAction.Clear();
            if (_pathPoints != null)
            {
                MListPool<Vector3>.Release(_pathPoints);
                _pathPoints = null;
            }
            if (_navFxId != 0)
            {
                MSingleton<MapObjMgr>.singleton.RmEffect(_navFxId);
                _navFxId = 0;
            }

            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_Navigation, _onGetEvent);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_LoadNavigation, _onLoadNavigation);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_NavigationClearSave, _onNavigationClearSave);
            base.OnDetachFromHost();
        }

        /// <summary>
        /// Registers the three cached handlers, which OnDetachFromHost removes with the same
        /// delegate instances.
        /// </summary>
        protected override void EventSubscribe()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_Navigation, _onGetEvent);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_LoadNavigation, _onLoadNavigation);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_NavigationClearSave, _onNavigationClearSave);
        }


        /// <summary>
        /// Returns true (interrupt) when there is no entity, when either position has no nav-mesh
        /// connection to _destination, or when the path distance from the new position is longer
        /// than from the previous one. Example: previous 12, now 13 gives true; previous 12, now 11
        /// gives false.
        /// </summary>
        public bool ValidateInterrupt(Vector3 prePosition, Vector3 position)
        {
            if (Entity == null) return true;
            if (!MSingleton<MNavigationMgr>.singleton.CppNav.PointConnected(position.ToGameLibVector(), _destination.ToGameLibVector()))
            {
                return true;
            }

            if (!MSingleton<MNavigationMgr>.singleton.CppNav.PointConnected(prePosition.ToGameLibVector(), _destination.ToGameLibVector()))
            {
                return true;
            }

            float preDis = MSingleton<MNavigationMgr>.singleton.CppNav.DistancePath(prePosition.ToGameLibVector(), _destination.ToGameLibVector(), true);
            float dis = MSingleton<MNavigationMgr>.singleton.CppNav.DistancePath(position.ToGameLibVector(), _destination.ToGameLibVector(), true);

            return preDis < dis;
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            // Base attach runs first so Entity and the host are set before the pool and config are
            // used.
            base.OnAttachToHost(hostObj);

            _pathPoints = MListPool<Vector3>.Get();
            _autoFindingOnTheMountDis = MSingleton<MGlobalConfig>.singleton.GetFloat("AutoFindingOnTheMountDis", 0f);
        }

        /// <summary>
        /// Walks dis units of horizontal distance along the remaining path from orgPos. Example:
        /// the next point is 3 away and the one after it 4 further; with dis 5 the first segment
        /// uses 3 (2 left, index advances), the second is longer than 2, so the result is 2 units
        /// along it and the index stays on that point. If the path runs out, the last point is
        /// returned.
        /// </summary>
        public bool TryGetNextStep(Vector3 orgPos, float dis, out Vector3 nextPos)
        {
            // Flying ignores the path and heads straight for Destination in the horizontal plane,
            // keeping orgPos's height until the step reaches Destination itself.
            if (Entity.IsFly)
            {
                Vector3 dir = (Destination - orgPos).Horizontal();
                if (dir.magnitude > dis)
                {
                    nextPos = orgPos + dis * dir.normalized;
                }
                else
                {
                    nextPos = Destination;
                }
                return true;
            }
            // With no path there is no step: the original position is returned along with false.
            if (_pathPoints == null || _pathPoints.Count <= 0)
            {
                nextPos = orgPos;
                return false;
            }

            Vector3 prePoint = orgPos;
            float remainDis = dis;
            // The loop starts at the saved index, so segments already passed are not walked again.
            // Heights are ignored when measuring, and the returned point keeps the height of the
            // last point reached.
            for (; _currentPathIdx < _pathPoints.Count; _currentPathIdx++)
            {
                Vector3 line = _pathPoints[_currentPathIdx] - prePoint;
                line.y = 0f;
                float d = line.magnitude;
                if (d > remainDis)
                {
                    nextPos = prePoint + line.normalized * remainDis;
                    return true;
                }

                remainDis -= d;
                prePoint = _pathPoints[_currentPathIdx];
            }
            nextPos = _pathPoints[_currentPathIdx - 1];
            return true;
        }

        /// <summary>
        /// Sends the online singing request for a skill queued as the after action. The resolver
        /// below may first swap in a performance skill, then a replace-skill buff can swap the
        /// skill with one fixed ID for its replacement. Nothing is sent when the state lock forbids
        /// singing, the skill data is missing, CanSkill fails or the air-wall check fails.
        /// </summary>
        protected void OnAfterAction()
        {
            // 尝试放大招检查状态锁
            if (!StateExclusionManager.singleton.GetIsCanChangeState(MExlusionStates.State_AJ_Singing))
            {
                return;
            }

            var oArgs = _afterAction.args as MSkillEventArgs;
            MSkillCore skillCore = ResolveCrossbowPerformance20260916(Entity.Skill.GetSkill(oArgs.Identify), oArgs, Entity);

            // 检测是否存在技能替换buff
            int replaceSkillId = Entity.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill, 520211);
            // A replaced skill suppresses the local singing or skill performance started further
            // down, leaving only the request.
            bool isReplaceSkill = skillCore != null && replaceSkillId > 0 && (skillCore.SkillID == 520211 || skillCore.SkillID == replaceSkillId);

            // 狙击大招特殊处理
            if (skillCore != null && skillCore.SkillID == 520211)
            {
                int replaceSkillLevel = Entity.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkillLevel, 520211);
                if (replaceSkillId > 0)
                {
                    // A missing replacement level is treated as level 1 so the lookup can still
                    // find the skill.
                    if (replaceSkillLevel <= 0)
                    {
                        replaceSkillLevel = 1;
                    }

                    MSkillCore replacedSkill = Entity.Skill.GetSkill(replaceSkillId, replaceSkillLevel);
                    if (replacedSkill != null)
                    {
                        skillCore = replacedSkill;
                        oArgs.Identify = replacedSkill.ID;
                    }
                }
            }

            // The skill table, effect row and CanSkill check must all pass before any request is
            // built.
            if (null != skillCore && skillCore._skill_table != null && skillCore.EffectRowData != null && Entity.Skill.CanSkill(skillCore, oArgs.Target))
            {
                RpcC2G_SingingRequest oSkillRequest = RpcC2G_SingingRequest.GetInstance();
                // 优先使用源技能 ID 发起吟唱
                oSkillRequest.oArg.SkillId = (int)Entity.Buff.GetSkillOriginID(skillCore);
                // A targeted skill aims at _tarPosition, snapped to the closest valid nav point; a
                // failed snap is only logged. An untargeted skill keeps the cast point already in
                // its args.
                if (skillCore.NeedTarget && MEntity.ValideEntityIncludeDead(oArgs.Target))
                {
                    if (!MSingleton<MAirWallMgr>.singleton.CheckWall(Entity.Position, oArgs.Target.Position))
                    {
                        return;
                    }
                    oSkillRequest.oArg.Target = oArgs.Target.UID;
                    oArgs.CastPoint = _tarPosition;
                    if (!MSingleton<MNavigationMgr>.singleton.TryGetClosetValidPt(ref oArgs.CastPoint))
                    {
                        MSingleton<MDebug>.singleton.AddRedLog(oArgs.CastPoint.ToString() + " can't find colset valid pt");
                    }
                }
                else
                {
                    if (!MSingleton<MAirWallMgr>.singleton.CheckWall(Entity.Position, oArgs.CastPoint))
                    {
                        return;
                    }
                    oSkillRequest.oArg.Target = 0;
                }

                // Sector and rectangle shapes snap the cast point onto the nav mesh once more;
                // other shapes keep it as it is.
                MSkillRangeComponent.EShapeEnum shape = (MSkillRangeComponent.EShapeEnum)skillCore.EffectRowData.EffectShape;
                switch (shape)
                {
                    case MSkillRangeComponent.EShapeEnum.SECTOR:
                    case MSkillRangeComponent.EShapeEnum.RECT:
                        if (!MSingleton<MNavigationMgr>.singleton.TryGetClosetValidPt(ref oArgs.CastPoint))
                        {
                            MSingleton<MDebug>.singleton.AddRedLog(oArgs.CastPoint.ToString() + " can't find colset valid pt");
                        }
                        break;
                }

                // Common packs the next skill UUID and the cast point into one number: each
                // coordinate is scaled by 100 after adding 0.005, truncated, and placed in a
                // five-decimal-digit slot. Example: UUID 7 and point (12.34, 3.2, 40.1) give 1234,
                // 320 and 4010, so Common = 7012340032004010.
                MPlayer.CorrectSyncPos(ref oArgs.CastPoint);
                ulong curuid = Player.NextSkillUUID;
                oSkillRequest.oArg.Common = curuid;
                oSkillRequest.oArg.Common *= 100000;
                oSkillRequest.oArg.Common = oSkillRequest.oArg.Common + (uint)((oArgs.CastPoint.x + 0.005f) * 100f);
                oSkillRequest.oArg.Common *= 100000;
                oSkillRequest.oArg.Common = oSkillRequest.oArg.Common + (uint)((oArgs.CastPoint.y + 0.005f) * 100f);
                oSkillRequest.oArg.Common *= 100000;
                oSkillRequest.oArg.Common = oSkillRequest.oArg.Common + (uint)((oArgs.CastPoint.z + 0.005f) * 100f);

                // Only logs diagnostics for a targeted skill whose cast point is off the nav mesh;
                // the request is still sent.
                if (skillCore.NeedTarget && !MSingleton<MNavigationMgr>.singleton.IsPtValid(oArgs.CastPoint))
                {
                    MEntity targetEntity = MSingleton<MEntityMgr>.singleton.GetEntity(oSkillRequest.oArg.Target);
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("[技能打击点非法] : common={0},sceneID={1},打击点={2}, 目标位置={3}, 我的位置={4},目标EntityID={5},技能EffectID={6}"
                        , oSkillRequest.oArg.Common, Entity?.GetCurSceneID(), oArgs.CastPoint.ToString("F4"), targetEntity?.Position.ToString("F4"), Entity?.Position.ToString("F4"), targetEntity?.AttrComp?.EntityID, oSkillRequest.oArg.SkillId));
                }

                // After a successful send the player is frozen and waiting for the server. A skill
                // with any singing time becomes movable again for the listed profession IDs or
                // when the singing-move attribute is positive.
                if (MSingleton<MNetClient>.singleton.Send(oSkillRequest))
                {
                    //发送成功,开始等待
                    Player.IsMovable = false;
                    Player.IsWaitingForServer = true;
                    var skt = Entity.Skill.GetSkill(oArgs.Identify);
                    if (skt == null)
                    {
                        return;
                    }
                    //施法前解锁动作，因为Monkey技能之后会移动，当移动导致距离超过施法距离时技能会打断，施法时的动作要能归位。

                    //吟唱时间
                    int FixSingingTime = Entity.Buff.TryGetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_FixSingingTime, skt.SkillID);
                    //吟唱时间
                    int FloatSingingTime = Entity.Buff.TryGetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_FloatSingingTime, skt.SkillID);
                    bool hasTimeSing = (skt.SingingTime() > 0 || FixSingingTime > 0 || FloatSingingTime > 0);
                    bool hasCanForceCast = Entity.AttrRole != null && (Entity.AttrRole.ProfessionID == 4201 || Entity.AttrRole.ProfessionID == 4202); //战百
                    if (hasTimeSing && (hasCanForceCast || Entity.GetAttr((int)ROGameLibs.AttrType.ATTR_SPECIAL_CAN_SINGING_MOVE) > 0))
                    {
                        Player.IsMovable = true;
                    }
                    //有表现
                    if (skt.CanPerformance && !isReplaceSkill)
                    {
                        if (hasTimeSing)
                        {
                            MSyncSingingEventArgs singingEvt = MEventPool<MSyncSingingEventArgs>.GetEvent();
                            singingEvt.isPreperFormance = true;
                            singingEvt.passTime = 0.0f;
                            singingEvt.interval = 1f;
                            singingEvt.target = oArgs.Target;
                            if (MEntity.ValideEntity(oArgs.Target))
                                singingEvt.targetUID = oArgs.Target.UID;
                            else
                                singingEvt.targetUID = 0;
                            singingEvt.skillCore = skt;
                            singingEvt.castPoint = oArgs.CastPoint;
                            singingEvt.usingTimes = skt.UsingTimes;
                            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Singing, Entity, singingEvt);
                        }
                        else //吟唱时间为0 直接调用GamelibNetEventListener的处理
                        {
                            MGamelibNetEventListener.FireSkill(Entity, oSkillRequest.oArg.Target, oArgs.Identify, oArgs.CastPoint, curuid, skt.UsingTimes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tears down the current path and its map drawing and fires NavgationEnd. The after action
        /// is left untouched, so each caller decides whether to run it, cancel it or keep it.
        /// </summary>
        private void close()
        {
            clearPathToMap();
            _pathPoints.Clear();
			_currentPathIdx = 0;

            _isNavigation = false;
            _target = 0;

            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_NavgationEnd, null);
        }

        /// <summary>
        /// Reports the cancelled after action. For the NPC and position cases the args reference is
        /// cleared before the args are handed to the fired event, so the final Clear does not
        /// recycle args the event now carries. Any other type fires a generic stop event naming the
        /// type.
        /// </summary>
        private void interruptAfter()
        {
            switch (_afterAction.type)
            {
                case MEventType.MEvent_ToCollect:
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CancelCollectSelect, _afterAction.entity, null);
                    break;
                case MEventType.MEvent_GoToNpc_Local:
                    var evt0 = (MGoToNpcLocalEventArgs)_afterAction.args;
                    if (null != evt0)
                    {
                        _afterAction.args = null;
                        evt0.isCancel = true;
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_GoToNpc_Local, evt0);
                        MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("NAVGATION_STOP_GOTO_NPC");
                    }
                    break;
                case MEventType.MEvent_GoToPosition_Local:
                    var evt1 = (MGoToPositionLocalEventArgs)_afterAction.args;
                    if (null != evt1)
                    {
                        _afterAction.args = null;
                        evt1.isCancel = true;
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_GoToPosition_Local, evt1);
                    }
                    break;
                default:
                    var oArg = MEventPool<MNavgationStopEventArgs>.GetEvent();
                    oArg.evetType = _afterAction.type;
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_NavgationStop, oArg);
                    break;
            }
            _afterAction.Clear();
        }

        /// <summary>
        /// During an easy-path transfer the after action is kept (close only) so the transfer can
        /// carry on after the scene change; any other navigation is fully interrupted.
        /// </summary>
        public void LeaveScene()
        {
            if(_afterAction != null && _afterAction.type == MEventType.MEvent_EasyPath)
            {
                close();
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopMove, MSingleton<MEntityMgr>.singleton.PlayerEntity);
            }
            else
            {
                Interrupt();
            }
        }

        //停止导航
        public void Interrupt(bool toIdle = true)
        {
            // A component that is not navigating has nothing to cancel, so the after action is not
            // reported either.
            if (!IsNavigation) return;

            close();

            if (toIdle)
            {
                //给个消息，方便和动画状态机交互
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopMove, MSingleton<MEntityMgr>.singleton.PlayerEntity);
            }

            interruptAfter();
        }

        /// <summary>
        /// Tests whether the current goal is within arrival distance. A missing or invalid target
        /// entity triggers Interrupt here as a side effect. Outside flight, a height gap larger
        /// than the select-target height means not arrived. Example: band 1 to 3 with no custom
        /// range; a horizontal distance of 0.995 passes, because the test is (0.99, 3.01).
        /// </summary>
        private bool isTargetInRange()
        {
            //始终和当前isNavigation对应
            Vector3 delta;
            if (_naviWithTarget)
            {
                var tarEnt = MSingleton<MEntityMgr>.singleton.GetEntity(_target);
                if (tarEnt == null)
                {
                    Interrupt();
                    return false;
                }
                if (!MEntity.ValideEntityIncludeDead(tarEnt))
                {
                    Interrupt();
                    return false;
                }

                delta = tarEnt.GetCastPoint(_entity) - _entity.Position;
            }
            else
            {
                delta = _tarPosition - _entity.Position;
            }
            //飞行训练师比较特殊，是带y值的
            if (!Entity.IsFly && Mathf.Abs(delta.y) > ROCommonProxy.GetSelectTargetDistanceHeight())
                return false;
            delta.y = 0.0f;
            float dis = delta.magnitude;
            if (MCommonFunctions.IsEqual(_customRange, 0.0f))
            {
                return dis > _lowerRange - 0.01f &&
                       dis < _upperRange + 0.01f;
            }
            else
                return MCommonFunctions.IsLess(dis, _customRange);
        }

        /// <summary>
        /// Editor-only drawing of the path as red segments that last one second.
        /// </summary>
        private void debugNavigate()
        {
            for (int i = 1; i < _pathPoints.Count; i++)
            {
                Debug.DrawLine(_pathPoints[i], _pathPoints[i - 1], Color.red, 1.0f);
            }
        }

        /// <summary>
        /// Puts path dots on the map every 10 units and a destination marker at the last point. It
        /// is skipped when the scene row's CanMnMapNav is 1, in editor mode, or for non-player
        /// entities. The marker is added only when the path has at least two points.
        /// </summary>
        private void addPathToMap()
        {
            SceneTable.RowData dataItem = MSingleton<MSceneMgr>.singleton.GetSceneData(MSingleton<MScene>.singleton.SceneID);
            if (dataItem != null && dataItem.CanMnMapNav == 1)
                return;
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode || null == _pathPoints) return;
            if (Entity == null || !Entity.IsPlayer) return;

            ulong id = 0;
            Vector2 tempp = Vector2.zero;
            MSingleton<MapObjMgr>.singleton.PathLs.Clear();
            for (int i = 0; i <= _pathPoints.Count - 1; i++)
            {
                Vector2 pos = new Vector2(_pathPoints[i].x, _pathPoints[i].z);
                if (i == 0)
                {
                    tempp = pos;
                    id++;
                    MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.Path, id, pos);
                }
                else
                {
                    // tempp holds the last dot placed, not the previous path point, so spacing
                    // carries across corners. Example: a 25-unit segment places dots at 10 and 20;
                    // if the next point is 17 beyond that last dot, one more dot is placed.
                    Vector2 tang = (pos - tempp).normalized;
                    float len = 10.0f;
                    int count = Mathf.FloorToInt(Vector2.Distance(pos, tempp) / len);
                    while (count > 0)
                    {
                        id++;
                        tempp += tang * len;
                        MSingleton<MapObjMgr>.singleton.AddObj(MapObjType.Path, id, tempp);
                        count--;
                    }
                    if (i == _pathPoints.Count - 1)
                    {
                        id++;
                        _navFxId = MSingleton<MapObjMgr>.singleton.GetEffectId();
                        var destData = MSingleton<MapObjMgr>.singleton.GetMapObjData();
                        destData.spPos = pos;
                        destData.spName = "Fx_Ui_Xunlu_Mudidian001";
                        destData.size = new Vector2(80f, 80f);
                        destData.activeBig = true;
                        destData.activeSmall = false;
                        destData.effectObj.playTime = -1f;
                        // Inside a maze dungeon the marker's images are hidden while the effect is
                        // still registered.
                        if (MSingleton<MMazeDungeonMgr>.singleton.IsMazeDungeon(MSingleton<MScene>.singleton.SceneID))
                        {
                            MLuaCommonHelper.SetActiveEx(destData.effectObj.rawImg?.gameObject, false);
                            MLuaCommonHelper.SetActiveEx(destData.effectObj.mnRawImg?.gameObject, false);
                        }
                        MSingleton<MapObjMgr>.singleton.AddEffect(_navFxId, destData);
                    }
                }
            }
        }

        /// <summary>
        /// Undoes addPathToMap under the same editor and player guards, removing the marker effect
        /// and every path dot.
        /// </summary>
        private void clearPathToMap()
        {
            if (MSingleton<MGameContext>.singleton.IsGameEditorMode || null == _pathPoints) return;
            if (Entity == null || !Entity.IsPlayer) return;
            if (_navFxId != 0)
            {
                MSingleton<MapObjMgr>.singleton.RmEffect(_navFxId);
                _navFxId = 0;
            }
            MSingleton<MapObjMgr>.singleton.RmObj(MapObjType.Path);
            MSingleton<MapObjMgr>.singleton.PathLs.Clear();
        }
        //导航路径设置,寻路算法
        private void navToPos()
        {
            clearPathToMap();
            //重置
            _pathPoints.Clear();
            _currentPathIdx = 0;

            Vector3 desPos = calcTargetPos();
            if ((desPos - _entity.Position).sqrMagnitude < 0.01f)
            {
                onCloseTarget();
                return;
            }

            if (!Entity.IsFly)
            {
                if (!MSingleton<MNavigationMgr>.singleton.TryGetPath(Entity.PredictedPos, desPos, _pathPoints))
                {
                    Interrupt();
                    return;
                }
            }
            else
            {
                _pathPoints.Clear();
                _currentPathIdx = 0;
                _pathPoints.Add(Entity.PredictedPos);
                _pathPoints.Add(desPos);
            }
            addPathToMap();
        }

        /// <summary>
        /// Same steps as navToPos; calcTargetPos reads the target entity's cast point because
        /// _naviWithTarget is set.
        /// </summary>
        private void navToTarget()
        {
            clearPathToMap();
            //重置
            _pathPoints.Clear();
            _currentPathIdx = 0;

            Vector3 desPos = calcTargetPos();
            // 如果目标点和自己位置太近直接返回
            if ((desPos - _entity.Position).sqrMagnitude < 0.01f)
            {
                onCloseTarget();
                return;
            }

            if (!Entity.IsFly)
            {
                if (!MSingleton<MNavigationMgr>.singleton.TryGetPath(Entity.PredictedPos, desPos, _pathPoints))
                {
                    Interrupt();
                    return;
                }
            }
            else
            {
                _pathPoints.Clear();
                _currentPathIdx = 0;
                _pathPoints.Add(Entity.PredictedPos);
                _pathPoints.Add(desPos);
            }
            addPathToMap();
        }

        /// <summary>
        /// Handles arrival. Close fires NavgationEnd before NavgationArrive. The stored facing is
        /// applied once and then reset to 360. For auto navigation the saved request is released so
        /// a later load event does not replay it. Finally the after action is either run or
        /// discarded.
        /// </summary>
        private void onCloseTarget()
        {
            close();
            //这里针对靠近怪物之后，触发技能，技能时后会有move的逻辑！
            //这里所有的导航都会触发写这里有点不太合理！但是这个事件是strateEntity’s machine 那边注册，
            //如果不先出发这个事件会产生风格不统一的问题，所以只能加个判断
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopMove, MSingleton<MEntityMgr>.singleton.PlayerEntity);
            if (!_isAIAction)
            {
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ClickGroundMoveEnd, MSingleton<MEntityMgr>.singleton.PlayerEntity);
            }
            if (Entity != null)
            {
                if (isValidDesFwd(_desForward))
                {
                    Entity.Rotation = Quaternion.Euler(new Vector3(0f, _desForward, 0f));
                }
                _desForward = 360f;
            }
            if (_isAuto)
            {
                releaseEventArg(ref _saveArg);
            }

            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_NavgationArrive, null);

            if (!_useAfterAction)
            {
                _afterAction.Clear();
            }
            else
                closeTargetAfter();
        }

        /// <summary>
        /// Runs the after action on arrival. Args are cloned before re-firing because the closing
        /// Clear recycles the originals. A flying rider cannot cast: the skill case breaks early
        /// but the after action is still cleared.
        /// </summary>
        private void closeTargetAfter()
        {
            switch (_afterAction.type)
            {
                case MEventType.MEvent_UseReviveItem:
                    var oArgs0 = _afterAction.args as MUseReviveItemArgs;
                    RpcC2G_UseReviveItemRequest oUseReviveItemRequest = RpcC2G_UseReviveItemRequest.GetInstance();
                    oUseReviveItemRequest.oArg.Target = oArgs0.Target.UID;
                    oUseReviveItemRequest.oArg.ItemId = oArgs0.ItemId;
                    if (MSingleton<MNetClient>.singleton.Send(oUseReviveItemRequest))
                    {
                        //发送成功,开始等待
                        Player.IsMovable = false;
                        Player.IsWaitingForServer = true;
                    }
                    break;
                case MEventType.MEvent_Singing:
                    // Singing is re-fired only in game editor mode on Unity editor or PC.
                    if (MSingleton<MGameContext>.singleton.IsUnityEditorOrPC && MSingleton<MGameContext>.singleton.IsGameEditorMode)
                        MSingleton<MEventMgr>.singleton.FireEvent(_afterAction.type, _afterAction.entity, _afterAction.args != null ? _afterAction.args.Clone() : null);
                    break;
                case MEventType.MEvent_CastSkillPtc:
                    MSingleton<MEventMgr>.singleton.FireEvent(_afterAction.type, _afterAction.entity, _afterAction.args != null ? _afterAction.args.Clone() : null);
                    break;
                case MEventType.MEvent_Skill:

                    //如果有骑行buff，则施法时取消骑行
                    if (Entity.IsRideVehicle)
                    {
                        if (Entity.IsFly)
                        {
                            MSingleton<MDebug>.singleton.AddWarningLogF("FlyVehicle Cannot CastSkill");
                            break;
                        }

                        Entity.VehicleComp.UnRideVehicle();
                        MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_VEHICLE_REQ_UNRIDE_VEHICLE");
                    }

                    // Solo mode dispatches the singing to the local game library with the skill ID
                    // and cast point. Otherwise the move is synced first and OnAfterAction sends
                    // the server request.
                    if(MGameContext.singleton.IsSoloMode)
                    {
                        MSkillEventArgs oArgs = _afterAction.args as MSkillEventArgs;
                        if (ROEntityUtility.CheckDoSkill(_entity.cppObject, (int)oArgs.Identify))
                        {
                            ROSingingArgs oSingingArgs = ROGameProxy.NewROSingingArgs();
                            if (oArgs.Target != null)
                            {
                                oSingingArgs.target_ = oArgs.Target.UID;
                                oArgs.CastPoint = _tarPosition;

                            }
                            oSingingArgs.skill_id_ = (int)oArgs.Identify;
                            oSingingArgs.cast_point_.Set(oArgs.CastPoint.x, oArgs.CastPoint.y, oArgs.CastPoint.z);
                            ROGameProxy.DispatcherEvent(_entity.cppObject.GetEventDispatcher(), oSingingArgs);
                        }
                    }
                    else
                    {
                        Player.UpdateMove();
                        OnAfterAction();
                    }
                    break;
                // Easy path arrival hands control back to the transfer manager.
                case MEventType.MEvent_EasyPath:
                    MSingleton<MTransferMgr>.singleton.Arrive();
                    break;
                case MEventType.MEvent_GoToNpc_Local:
                    // As in interruptAfter, the args reference is dropped before firing so
                    // ownership passes to the event and Clear does not recycle them.
                    var evt0 = _afterAction.args as MGoToNpcLocalEventArgs;
                    if (null != evt0)
                    {
                        _afterAction.args = null;
                        evt0.isArrive = true;
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_GoToNpc_Local, evt0);
                    }
                    break;
                case MEventType.MEvent_GoToPosition_Local:
                    var evt1 = _afterAction.args as MGoToPositionLocalEventArgs;
                    if (null != evt1)
                    {
                        _afterAction.args = null;
                        evt1.isArrive = true;
                        MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_GoToPosition_Local, evt1);
                    }
                    break;
                default:
                    MSingleton<MEventMgr>.singleton.FireEvent(_afterAction.type, _afterAction.entity, _afterAction.args != null ? _afterAction.args.Clone() : null);
                    break;
            }
            _afterAction.Clear();
        }

        //目标位置合法，当且仅当
        private void moveNext()
        {
            //更新移动状态,让动画能处理
            Entity.MoveComp.SetMoving(true);

            if (isTargetInRange())
            {
                onCloseTarget();
            }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
        }

        //auto的情况会放到lateupdate里面更新往某个方向走，所以就不需要这里在做一次move状态的移动(在LateUpdate中更新了)
        public override void LateUpdate(float fDeltaT)
        {
			base.LateUpdate(fDeltaT);

            if (!_isNavigation) return;
            if (!_entity.IsMovable) return;

            if (_naviWithTarget)
            {
                MEntity tarEnt = MSingleton<MEntityMgr>.singleton.GetEntity(_target);
                if (null == tarEnt)
                {
                    Interrupt();
                    return;
                }
                //用户死亡了
                if (!MEntity.ValideEntityIncludeDead(tarEnt))
                {
                    Interrupt();
                    return;
                }
                //如果目标相对位置有所改变,记得重新计算路线
                if (!MEntityMgr.IsACanSeeB(Entity, tarEnt))
                { 
                    Interrupt();
                    return;
                }

                Vector3 castpoint = tarEnt.GetCastPoint(_entity);
                //当前缓慢变化时，移动模式需要重新计算
                if ((castpoint - _tarPosition).sqrMagnitude > 1e-05f)
                {
                    _tarPosition = castpoint;
                    navigate();
                }
            }

            // Checked again because navigate above may have arrived or been interrupted, which
            // clears _isNavigation.
            if (_isNavigation)
            {
                moveNext();
                if (Application.isEditor)
                {
                    debugNavigate();
                }
            }
        }

        /// <summary>
        /// Starts or restarts movement toward the goal. _isNavigation is set before the path is
        /// built because Interrupt does nothing unless IsNavigation is true; this way a failed path
        /// still closes cleanly and cancels the after action.
        /// </summary>
        private void navigate()
        {
            if (isTargetInRange())
            {
                onCloseTarget();
                return;
            }
            //说明我们有动作要做,可以更多的使用一个状态机模拟动作！
            if (_entity.IsMovable && _entity.Machine.State != StateDefine.kStateDefault)
            {
                _entity.Machine.Current.Move();
            }
            _isNavigation = true;
            if (_naviWithTarget)
            {
                navToTarget();
            }
            else
            {
                navToPos();
            }

            //navigate路线不通
            if (_isNavigation)
            {
                _destination = _tarPosition;
                Entity.MoveComp.SetMoving(true);
            }
        }
        /// <summary>
        /// 根据升降，生波目标点
        /// </summary>
        /// <returns></returns>
        private Vector3 calcTargetPos()
        {
            Vector3 desDir;

            MEntity tarEnt = MSingleton<MEntityMgr>.singleton.GetEntity(_target);

            //位置计算最准确的是设定导航位置时计算，但是传送后会失效，所以再生成导航路径前计算
            if (_naviWithTarget)
            {
                if (null == tarEnt)
                {
                    return _entity.Position;
                }
                desDir = tarEnt.GetCastPoint(_entity) - _entity.Position;
            }
            else
            {
                desDir = _tarPosition - Entity.Position;
            }

            desDir.y = 0.0f;
            float dis = desDir.magnitude;
            desDir = desDir.normalized;
            //all goes to this!
            Vector3 ret = _entity.Position;
            if (dis > _upperRange || dis < _lowerRange)
            {
                ret += desDir * (dis - (_upperRange + _lowerRange) * 0.5f);
            }
            // Ground height is sampled with the target's y as a hint. If sampling fails, the raw
            // target point is used instead.
            if (!MSingleton<MNavigationMgr>.singleton.TryGetHeight(ret.x, ret.z, _tarPosition.y, out ret.y))
            {
                ret = _naviWithTarget ? tarEnt.GetCastPoint(_entity) : _tarPosition;
            }
            return ret;
        }

        /// <summary>
        /// 360 fails this test, which is why it serves as the "no facing" value.
        /// </summary>
        private bool isValidDesFwd(float val)
        {
            return val >= -180f && val <= 180f;
        }

        private float validDesFwd(float val)
        {
            float ori = Mathf.Abs(val);
            int intVal = Mathf.CeilToInt(ori);
            if (intVal < 360)
            {
                float fractional = ori - intVal;
                intVal %= 360;
                float ret = intVal + fractional;
                if (ret > 180f)
                    ret -= 360f;
                if (val < 0f)
                    ret = -ret;
                return ret;
            }
            else
            {
                return intVal;
            }
        }

        /// <summary>
        /// Takes the field by ref so the caller's reference is nulled right after recycling, which
        /// prevents a second recycle.
        /// </summary>
        private void releaseEventArg(ref IEventArg e)
        {
            if (null == e) return;
            e.Recycle();
            e = null;
        }

        /// <summary>
        /// Navigation is refused while on a public vehicle, as a passenger, dead, falling, climbing
        /// or in a chat room.
        /// </summary>
        public bool CanNavigation()
        {
            //我们很多方法都会被放到用到自动移动的接口里面,本身的调用顺序没有影响
            var isRidePubVehicle = Entity.IsRidePubVehicle;
            var isPassenger = Entity.IsPassenger;
            var isDead = Entity.IsDead;
            var isFalling = Entity.IsFalling;
            var isClimb = Entity.IsClimb;
            if (isRidePubVehicle || isPassenger || isDead || isFalling || isClimb || Entity.IsInChatRoom)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ends any running navigation before a new request. An easy-path transfer with the same
        /// sequence followed by another easy-path request only closes, keeping the transfer chain.
        /// Any other case is a full Interrupt that cancels the old after action.
        /// </summary>
        private void preNavInterrupt(MNavigationEventArgs nowArgs)
        {
            if (!IsNavigation) return;

            if (_afterAction != null)
            {
                if (_afterAction.type == MEventType.MEvent_EasyPath)
                {
                    MEasyPathEventArgs easyPathArgs = (MEasyPathEventArgs)_afterAction.args;
                    if (easyPathArgs.sequence != MSingleton<MTransferMgr>.singleton.Sequence)
                    {
                        Interrupt();
                        return;
                    }
                    if (nowArgs.NavAction == null || nowArgs.NavAction.type != MEventType.MEvent_EasyPath)
                    {
                        Interrupt();
                        return;
                    }
                    close();//关闭导航
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopMove, MSingleton<MEntityMgr>.singleton.PlayerEntity);
                    return;
                }
                else
                {
                    Interrupt();
                }
            }
            else
            {
                Interrupt();
            }
        }

        /// <summary>
        /// Entry point for every navigation request. The order matters: the previous navigation is
        /// stopped first, saved args are released before a new auto clone is stored, the target and
        /// ranges are set before the range test, and the after action is copied before the
        /// waiting-data check reads its type. The request ends in immediate arrival or in navigate.
        /// </summary>
        protected void OnGetEvent(IEventArg e)
        {
            if (e == null) return;
            if (!CanNavigation())
            {
                MDebug.singleton.AddWarningLog("player can't navigation");
                return;
            }
            MNavigationEventArgs oArgs = e as MNavigationEventArgs;
            preNavInterrupt(oArgs);//处理部分导航未停止
            //拉取战斗等待资源开始导航的时候触发
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_NavgationStart, e.Clone());
            //清除以前的状态.
            _currentPathIdx = 0;
            _needClear = oArgs.NeedClear;
            if (_needClear)
            {
                releaseEventArg(ref _saveArg);
            }

            _isAuto = oArgs.IsAuto;//需要放在needclear之后，自动回退执行之前设置需求
            if (_isAuto)
            {
                releaseEventArg(ref _saveArg);
                _saveArg = (MNavigationEventArgs)oArgs.Clone();
            }

            //更新参数
            _naviWithTarget = oArgs.NeedTarget;
            // For an invalid target, _target is already overwritten before the early return, while
            // the old navigation has already been interrupted.
            if (_naviWithTarget)
            {
                _target = oArgs.Target.UID;
                if (!MEntity.ValideEntityIncludeDead(oArgs.Target))
                {
                    MDebug.singleton.AddErrorLogF("navigation to invalid entity");
                    return;
                }
                _tarPosition = oArgs.Target.GetCastPoint(_entity);
            }
            else
            {
                _target = 0;
                _tarPosition = oArgs.Pos;
            }

            _needRide = oArgs.NeedRide;
            if (!MGameContext.singleton.IsGameEditorMode)
            {
                SceneTable.RowData row = SceneTable.singleton.GetByID(MSingleton<MScene>.singleton.SceneID);
                _needRide = row.Vehicle && _needRide;
            }

            //判断是否需要上马移动
            if (_needRide  && Vector3.Distance(Entity.Position, _tarPosition) >= _autoFindingOnTheMountDis)
            {
                int vehicleID = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<int>("ModuleMgr.VehicleInfoMgr.GetUseingVehicle");
            
                bool isUsingVehicle = vehicleID != 0;

                if (!isUsingVehicle)
                {
                    isUsingVehicle = _entity.GetBuffVehicle() > -1;
                }
                if (!CandidatePecoAutoMount20260930.BlocksNavigationMount(_entity) && _entity.VehicleComp != null && !_entity.VehicleComp.IsFlyVehicle && isUsingVehicle && !_entity.InBattle)
                {
                    bool isCanTakeVehicle = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool, bool, bool>( "ModuleMgr.VehicleMgr.VehicleStateExclusion", false, false);

                    if (isCanTakeVehicle)
                    {
                        var req = RpcC2G_TakeVehicle.GetInstance();
                        req.oArg.IsGetOn = true;
                        req.oArg.CurStatus = 1;//请求上马
                        MSingleton<MNetClient>.singleton.Send(req);
                    }
                }
            }

            _upperRange = oArgs.UpperRange;
            _lowerRange = oArgs.LowerRange;
            _customRange = oArgs.CustomRange;
            _isAIAction = oArgs.IsAIAction;

            AfterAction evt = oArgs.NavAction;
            _useAfterAction = oArgs.UseAfterAction;
            //后续处理
            if (_useAfterAction)
            {
                _afterAction.Copy(evt);
            }
            else
            {
                _afterAction.Clear();
            }

            //技能需要等待，先保存，这样可以保留
            if (_afterAction.type != MEventType.MEvent_Skill)
            {
                if (!HaveSave())
                {
                    MWaitingDataMgr.singleton.ClearAll();
                    MWaitingDataMgr.singleton.ClearWaitingCommonAttack();
                }
            }

            //记录方向
            if (oArgs.EndWithAngle)
                _desForward = oArgs.Angle;
            else
                _desForward = 360f;
            // A goal that is already in range arrives at once without building a path.
            if (isTargetInRange())
            {
                onCloseTarget();
                if (!MGameContext.singleton.IsGameEditorMode)
                {
                    MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_MYPLAYER_STOP_MOVE");
                }
            }
            else
            {
                navigate();
                if (!MGameContext.singleton.IsGameEditorMode)
                {
                    //打断射击dotween动作源
                    MVirtualTab.singleton.Pause();
                }
            }
        }

        /// <summary>
        /// Replays the saved request. An easy-path request resends the transfer RPC instead of
        /// navigating. Otherwise _saveArg is detached first so OnGetEvent's release of saved args
        /// cannot recycle the args it is processing. The local reference is freed afterwards, while
        /// an auto request stores its own new clone.
        /// </summary>
        private void onLoadNavigation(IEventArg e)
        {
            if (null == _saveArg) return;

            MNavigationEventArgs args = (MNavigationEventArgs)_saveArg;
            if (args.UseAfterAction && args.NavAction != null && args.NavAction.type == MEventType.MEvent_EasyPath)
            {
                MEasyPathEventArgs easyPathArgs = (MEasyPathEventArgs)args.NavAction.args;
                MSingleton<MTransferMgr>.singleton.SendEasyRpc(easyPathArgs);
                releaseEventArg(ref _saveArg);
            }
            else
            {
                IEventArg save = _saveArg;
                _saveArg = null;
                OnGetEvent(save);
                releaseEventArg(ref save);
            }
        }

        /// <summary>
        /// Drops any saved request without running it.
        /// </summary>
        private void onNavigationClearSave(IEventArg e)
        {
            releaseEventArg(ref _saveArg);
        }

        //重新寻路
        public void ReNavigation()
        {
            if (!CanNavigation()) return;
            if (_pathPoints == null) return;
            if (_pathPoints.Count == 0) return;

            //如果点击的地方刚好移动到自己的寻路范围内
            if (isTargetInRange())
            {
                onCloseTarget();
            }
            else
            {
                navigate();
                if (!MGameContext.singleton.IsGameEditorMode)
                {
                    //打断射击dotween动作源
                    MVirtualTab.singleton.Pause();
                }
            }
        }

        /// <summary>
        /// Reports the nav-mesh path length from the entity to desPos. On failure, or when the
        /// points are not connected, it returns false and leaves dis at -1.
        /// </summary>
        public bool TryCalcToDesDis(Vector3 desPos, out float dis)
        {
            dis = -1f;
            if (Entity == null) return false;
            if (!MSingleton<MNavigationMgr>.singleton.CppNav.PointConnected(ROGameLibs.Ptr2Value.ToGameLibVector(Entity.Position), desPos.ToGameLibVector()))
            {
                return false;
            }
            dis = MSingleton<MNavigationMgr>.singleton.CppNav.DistancePath(ROGameLibs.Ptr2Value.ToGameLibVector(Entity.Position), desPos.ToGameLibVector(), true);
            return true;
        }

        public bool HaveSave()
        {
            return _saveArg != null;
        }

        /// <summary>
        /// Swaps two specific base skills for their performance skill. The swap happens only when
        /// the replace-skill buff maps the base to the matching replacement ID and the performance
        /// skill exists. On success args.Identify is rewritten to the performance skill's ID; in
        /// every other case the original skill and args are left unchanged.
        /// </summary>
        private static MSkillCore ResolveCrossbowPerformance20260916(MSkillCore original, MSkillEventArgs args, MEntity entity)
        {
            if (original == null || args == null || entity == null)
            {
                return original;
            }

            int baseSkillId = original.SkillID;
            int replaceSkillId;
            uint performanceIdentify;

            if (baseSkillId == 520101)
            {
                replaceSkillId = 520120;
                performanceIdentify = 52012001;
            }
            else if (baseSkillId == 520201)
            {
                replaceSkillId = 520215;
                performanceIdentify = 52021501;
            }
            else
            {
                return original;
            }

            if (entity.GetSkillInfo(BuffSkillInfoType.kBuffSkillInfoType_ReplaceSkill, baseSkillId) != replaceSkillId || entity.Skill == null)
            {
                return original;
            }

            MSkillCore performance = entity.Skill.GetSkill(performanceIdentify);
            if (performance != null)
            {
                args.Identify = performance.ID;
                return performance;
            }

            return original;
        }
    }
}
