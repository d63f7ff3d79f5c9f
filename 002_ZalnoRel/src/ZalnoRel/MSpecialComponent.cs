/*
 * Runs an entity's special-action state. An incoming MEvent_Special is turned by OnGetEvent into a
 * clip to play, taken from AnimationTable, a raw clip name, a gender-prefixed book clip or a
 * free-style index, along with an optional carried prop and bone effect; prepairAnim then
 * overrides the state animation and starts the play timer. MEvent_OnSpecial_Change is the entry
 * point for scene seats and trigger objects. Those paths bind the entity to the object first,
 * while plain actions and falling are re-fired as MEvent_Special. A non-empty _playClipName marks
 * a running action, and the stop events, the client stop and OnUpdate's timeout all end it through
 * Stop. AfterFinish undoes whatever the chosen special type set up, restores swapped equipment,
 * and reset returns every field to its idle value.
 */
using System;
using ROGameLibs;
using UnityEngine;
using MoonCommonLib;
using TALNEVEX;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MSpecialComponent : MActionComponent
    {
        /// <summary>
        /// The id comes from MUUID keyed on this type, so each component class gets its own value.
        /// </summary>
        public override uint ID
        {
            get
            {
                return MUUID<MSpecialComponent>.UUID;
            }
        }

        /// <summary>
        /// Slot codes found in a scene trigger's StringParams. changeEquip compares each even-index
        /// entry against them to pick which temporary equipment field receives the model name that
        /// follows it.
        /// </summary>
        private const string EquipBody = "1";
        private const string EquipWeapon = "2";
        private const string EquipHead = "3";
        private const string EquipFace = "4";
        private const string EquipMouth = "5";
        private const string EquipBack = "6";
        private const string EquipTail = "7";

        MEventHandler _onSpecial;
        MEventHandler _onStopSpecial;
        MEventHandler _onClientActiveStopSpecial;
        MEventHandler _onInselfyEvent;
        MEventHandler _onSpecialChange;
        MEventHandler _onEasyPathBegin;

        /// <summary>
        /// Handle returned by CreateFx for the action's effect. 0 means no effect is alive, and
        /// clearActionEffect relies on that.
        /// </summary>
        int _effectInstanceId = 0;
        int _actionEffectId = 0;
        int _actionEffectParent = 0;
        /// <summary>
        /// Seconds the clip may run before OnUpdate stops it. A negative value turns the timeout
        /// off, as it is for looping clips.
        /// </summary>
        float _maxPlayTime = -1.0f;
        /// <summary>
        /// realtimeSinceStartup at the moment prepairAnim started the clip. It stays negative if
        /// the animation override failed, so the timeout never fires in that case.
        /// </summary>
        float _lastPlayTime = -1.0f;
        /// <summary>
        /// Set when a "Mount_" clip was found while riding a battle vehicle. It is reported through
        /// WithBattleVehicle.
        /// </summary>
        bool _findVehicleAnim = false;
        /// <summary>
        /// Non-null while an action is running. The stop handlers use it as their test for whether
        /// anything is playing.
        /// </summary>
        string _playClipName = null;
        EntitySpecialType _specialType = EntitySpecialType.kEntitySpecialType_Unknown;
        MSceneTriggerHUD _sceneTrigger = null;
        /// <summary>
        /// Object entered through toTriggerObject. AfterFinish fires the leave-seat event on it.
        /// </summary>
        MObject _sceneTriggerObject = null;
        Transform _triggerTrans = null;
        //脱装备
        bool _isChangeBody = false;
        /// <summary>
        /// Table id of the current action. Only the AnimationTable path sets it, and
        /// IsDoRightAction compares against it.
        /// </summary>
        int _actionId = 0;   
        /// <summary>
        /// Copied from each MSpecialEventArgs and returned by IsActiveInterrupt.
        /// </summary>
        bool _canActiveInterrupt = true;

        /// <summary>
        /// 是否携带道具模型
        /// </summary>
        MGameObject _carryItem = null;
        /// <summary>
        /// 临时存储的生活技能类型
        /// </summary>
        LifeSkillType _lifeSkillType = TALNEVEX.LifeSkillType.None;

        /// <summary>
        /// Sets the state this component represents and builds each handler once, so subscribe and
        /// unsubscribe pass the same delegate instances.
        /// </summary>
        public MSpecialComponent()
        {
            _selfState = StateDefine.kStateSpecial;
            _onSpecial = new MEventHandler(OnSpecial);
            _onStopSpecial = new MEventHandler(onStopSpecial);
            _onInselfyEvent = new MEventHandler(onInselfyEvent);
            _onSpecialChange = new MEventHandler(onSpecialChange);
            _onEasyPathBegin = new MEventHandler(onEasyPathBegin);
            _onClientActiveStopSpecial = new MEventHandler(onClientActiveStopSpecial);
        }

        /// <summary>
        /// Acts only while a clip is running. A player first leaves its state through StopState,
        /// and then the action is stopped.
        /// </summary>
        void onClientActiveStopSpecial(IEventArg e)
        {
            if (!string.IsNullOrEmpty(_playClipName))
            {
                if (Entity is MPlayer player)
                {
                    player.StopState();
                }
                Stop(true, false);
            }
        }

        /// <summary>
        /// Gender prefix, either "Common_M_" or "Common_F_". It is put in front of book clip names
        /// and of swapped equipment model names.
        /// </summary>
        string COMMON_EQUIPMENT_PATH
        {
            get
            {
                return Entity.AttrComp.IsMale ? string.Intern("Common_M_") : string.Intern("Common_F_");
            }
        }

        public override string StateName
        {
            get
            {
                return "Special";
            }
        }

        public override bool WithBattleVehicle
        {
            get
            {
                return _findVehicleAnim;
            }
        }

        /// <summary>
        /// True for both seat kinds: scene-object seats and trigger-object seats.
        /// </summary>
        public bool OnSceneObj
        {
            get
            {
                return _specialType == EntitySpecialType.kEntitySpecialType_InSceneObj || _specialType == EntitySpecialType.kEntitySpecialType_InTriggerObject;
            }
        }

        public EntitySpecialType SpecialType
        {
            get
            {
                return _specialType;
            }
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Special, _onSpecial);
            RegisterEvent(MEventType.MEvent_StopSpecial, _onStopSpecial);
            RegisterEvent(MEventType.MEvent_ClientActiveStopSpecial, _onClientActiveStopSpecial);
            RegisterEvent(MEventType.MEvent_InSelfy, _onInselfyEvent);
            RegisterEvent(MEventType.MEvent_OnSpecial_Change, _onSpecialChange);
            RegisterEvent(MEventType.MEvent_EasyPathBegin, _onEasyPathBegin);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Special, _onSpecial);
            RemoveEventListener(MEventType.MEvent_StopSpecial, _onStopSpecial);
            RemoveEventListener(MEventType.MEvent_ClientActiveStopSpecial, _onClientActiveStopSpecial);
            RemoveEventListener(MEventType.MEvent_InSelfy, _onInselfyEvent);
            RemoveEventListener(MEventType.MEvent_OnSpecial_Change, _onSpecialChange);
            RemoveEventListener(MEventType.MEvent_EasyPathBegin, _onEasyPathBegin);
        }

        /// <summary>
        /// Recycles the carried prop, destroys the effect and returns every per-action field to its
        /// idle value. It is called at the end of AfterFinish and on detach.
        /// </summary>
        private void reset()
        {
   
            if(_carryItem!=null)
            {
                _carryItem.Recycle();
                _carryItem = null;
            }
            clearActionEffect();
            _actionId = 0;
            _actionEffectId = 0;
            _effectInstanceId = 0;
            _actionEffectParent = 0;
            _maxPlayTime = -1.0f;
            _lastPlayTime = -1.0f;
            _playClipName = null;
            _specialType = EntitySpecialType.kEntitySpecialType_Unknown;
            _sceneTrigger = null;
            _sceneTriggerObject = null;
            _triggerTrans = null;
            _isChangeBody = false;
            _canActiveInterrupt = true;
            _lifeSkillType = LifeSkillType.None;
        }

        public override void OnDetachFromHost()
        {
            reset();
            base.OnDetachFromHost();
        }

        /// <summary>
        /// Checks whether the rider variant of a table action exists: for a clip named "Wave" it
        /// looks for "Mount_Wave". Returns false when the id has no table row.
        /// </summary>
        public bool HaveRideAnim(int actionId)
        {
            var animRowData = AnimationTable.singleton.GetByID(actionId);
            if( animRowData == null)
            {
                return false;
            }
            var normalClipName = MAnimationMgr.singleton.GetClipName(actionId, Entity.AttrComp);
            var rideClipName = SharedStringBuilder.Get().Append("Mount_")
                                        .Append(normalClipName).ToString();
            return MAnimationMgr.singleton.HaveClip(rideClipName);
        }



        /// <summary>
        /// Loads the clip, max time, effect id and effect bone from the AnimationTable row for
        /// actionId. If the row is missing it logs an error and returns, leaving those fields as
        /// they were while _actionId is already set.
        /// </summary>
        private void initAnimationInfoByTable(int actionId)
        {
            _actionId = actionId;
            _findVehicleAnim = false;

            AnimationTable.RowData animRowData = AnimationTable.singleton.GetByID(_actionId);
            if (animRowData == null)
            {
                MDebug.singleton.AddErrorLog(string.Format("Cannot find AnimationTable id is {0}", _actionId));
                return;
            }


            // A table MaxTime of 0 makes OnUpdate stop the action on its first update after the
            // clip starts. prepairAnim derives a duration only when this value is negative.
            _maxPlayTime = animRowData.MaxTime;
            _actionEffectId = animRowData.SpecialEffect;
            _actionEffectParent = animRowData.EffectParent;
            _playClipName = MAnimationMgr.singleton.GetClipName(_actionId, Entity.AttrComp);
            // When the entity rides a battle vehicle and a rider clip exists, the rider clip
            // replaces the normal one. Otherwise the normal clip plays and _findVehicleAnim stays
            // false.
            if (_entity.IsRideBattleVehicle)
            {
                var rideClipName = SharedStringBuilder.Get().Append("Mount_")
                    .Append(_playClipName).ToString();
                _findVehicleAnim = MAnimationMgr.singleton.HaveClip(rideClipName);
                if (_findVehicleAnim)
                {
                    _playClipName = rideClipName;

                    //骑战时播间事件，让乘客也能播放对应动作和音效
                    var battleVehicleAction = MEventPool<MBattleVehicleSpecialAction>.GetEvent();
                    battleVehicleAction.anim = animRowData.ActionName;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_BattleVehicleSpecialAction,
                        _entity, battleVehicleAction);
                }
            }
        }

        /// <summary>
        /// An empty name leaves _playClipName unchanged.
        /// </summary>
        private void initAnimationInfoByClipName(string clipName)
        {
            if (string.IsNullOrEmpty(clipName))
            {
                return;
            }
            _playClipName = clipName;
        }

        /// <summary>
        /// Column 0 of the row holds the clip name and column 1 its duration as text. Single.Parse
        /// throws FormatException if that text is not a number. Nothing changes when the entity has
        /// no present data or the index is not below Capacity.
        /// </summary>
        private void initAnimationInfoByFreeStyleIndex(short animIndex)
        {
            PresentTable.RowData flaunt = Entity?.AttrComp?.PresentDataView;
            if (flaunt!=null && animIndex < flaunt.FreeStyleAnim.Capacity)
            {
                _playClipName = flaunt.FreeStyleAnim[animIndex, 0];
                _maxPlayTime = Single.Parse(flaunt.FreeStyleAnim[animIndex, 1]);
            }
        }

        /// <summary>
        /// Fills the action fields from the MSpecialEventArgs and then starts the clip through
        /// prepairAnim. It returns true even when no clip was found. _maxPlayTime is cleared first
        /// so a value from the previous action can't carry over; only the table and free-style
        /// paths set it again before prepairAnim runs.
        /// </summary>
        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            MSpecialEventArgs arg = e as MSpecialEventArgs;
            _maxPlayTime = -1.0f;
            _specialType = arg.speicalType;
            _canActiveInterrupt = arg.canActiveInterrupt;
            switch (_specialType)
            {
                // The book clip is gender-prefixed. With a female model and "Read", the clip
                // becomes "Common_F_Read".
                case EntitySpecialType.kEntitySpecialType_OpenBook:
                    {
                        _playClipName = SharedStringBuilder.Get().Append(COMMON_EQUIPMENT_PATH)
                                            .Append(arg.playClipName).ToString();
                    }
                    break;
                case EntitySpecialType.kEntitySpecialType_FreeStyle:
                    {
                        initAnimationInfoByFreeStyleIndex(arg.freeStyleAnimIndex);
                        break;
                    }

                default:
                    {
                        // A table id takes priority over a raw clip name. A clip name alone
                        // supplies no max time, effect or _actionId.
                        if (arg.actionTableID != 0)
                        {
                            initAnimationInfoByTable(arg.actionTableID);
                        }
                        else
                        {
                            initAnimationInfoByClipName(arg.playClipName);
                        }
                        break;
                    }
            }

            //技能携带道具模型
            if (arg.carryItemId != 0)
            {
                initCarryItem(arg.carryItemId);
            }
            // Stored before prepairAnim because it decides whether scene-object triggers are
            // disabled there and re-enabled in AfterFinish.
            _lifeSkillType = arg.lifeSkillType;

            prepairAnim();

            return true;
        }

        /// <summary>
        /// 携带道具模型 (弓箭 掷尖刀)
        /// </summary>
        void initCarryItem(int carryItemId)
        {
            if (carryItemId == 0)
                return;
            
            CarryItemTable.RowData rowData =CarryItemTable.singleton.GetByID(carryItemId);

            if (rowData == null)
            {
                MDebug.singleton.AddErrorLogF("can't find CarryItemTable.ID={0}, RoleUUID={1}", carryItemId, Entity.UID);
                return;
            }

            // Takes a pooled game object and loads "Prefabs/" plus the row's prefab name.
            // onCarryItemLoaded attaches the result, and reset recycles it.
            _carryItem = MActionObjectPool<MGameObject>.Get();
            _carryItem.LoadGoCallback += onCarryItemLoaded;
            string path = SharedStringBuilder.Get().Append("Prefabs/").Append(rowData.Prefab).ToString();
            _carryItem.Load(path,true);
        }

        /// <summary>
        /// Attaches the loaded prop to the model's TransWeaponFxR transform with zero offset, no
        /// rotation and unit local scale. A null result is ignored.
        /// </summary>
        void onCarryItemLoaded(GameObject go)
        {
            if (go == null)
                return;
            
            go.transform.parent = Entity.Model.TransWeaponFxR;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
        }
        

        /// <summary>
        /// Stops the action once elapsed real time reaches _maxPlayTime, and only when both values
        /// are non-negative. For example, an action started at 100.0 with a max of 2.5 stops on the
        /// first update at or after 102.5. realtimeSinceStartup is unaffected by Time.timeScale.
        /// </summary>
        protected override void OnUpdate(float deltaTime)
        {
            if (_maxPlayTime >= 0 && _lastPlayTime >= 0 && Time.realtimeSinceStartup - _lastPlayTime >= _maxPlayTime)
            {
                Stop(true, false);
            }
        }

        /// <summary>
        /// Besides the base handling, destroys the action effect when the state finishes.
        /// </summary>
        protected override void OnFinished()
        {
            base.OnFinished();
            clearActionEffect();
        }

        /// <summary>
        /// After the base plays the clip, turns off mixing back into the default action for this
        /// entity.
        /// </summary>
        public override string PlayAnim(string pre)
        {
            string temp = base.PlayAnim(pre);
            Entity.IsMixToDefaultAction = false;
            return temp;
        }

        /// <summary>
        /// After the base move, a player also leaves its state through StopState.
        /// </summary>
        public override void Move()
        {
            base.Move();

            if (Entity is MPlayer player)
            {
                player.StopState();
            }
        }

        /// <summary>
        /// Undoes the setup of the ending action according to its special type. reset runs last
        /// because the cases above still read _sceneTrigger, _sceneTriggerObject and
        /// _lifeSkillType.
        /// </summary>
        protected override void AfterFinish(bool selfTrans)
        {
            // Restores the entity's own equipment if changeEquip swapped in a seat costume.
            if (_isChangeBody)
            {
                resetEquip();
            }
            switch (_specialType)
            {
                case EntitySpecialType.kEntitySpecialType_InTriggerObject:
                    {
                        // Tells the trigger object that the entity left the seat it entered in
                        // toTriggerObject.
                        if (_sceneTriggerObject != null)
                        {
                            var e = MEventPool<MEntityEnterSeatArgs>.GetEvent();
                            e.entity = Entity;
                            _sceneTriggerObject.EventDispatcher.FireEvent(MEventType.MEvent_EntityLeaveSeat, e);
                        }
                        if (Entity.IsPlayer)
                        {
                            MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SCENE_OBJECT_STOP", _sceneTrigger);
                        }
                        break;
                    }
                case EntitySpecialType.kEntitySpecialType_InSceneObj:
                    {
                        if (_sceneTrigger != null)
                        {
                            // A battle-vehicle rider goes back onto the vehicle seat. Anyone else
                            // is detached to the scene root, keeping its current world position
                            // and rotation, with scale ScaleRate.
                            if (Entity.IsRideBattleVehicle && Entity.BattleVehicleComp?.Seat?.gameObject)
                            {
                                Entity.Model.SetParent(Entity.BattleVehicleComp.Seat.gameObject);
                            }
                            else
                            {
                                Entity.Model.SetParent(null, Entity.Model.Position, Entity.Model.Rotation,
                                    Entity.ScaleRate * Vector3.one);
                            }

                            Entity.Model.SetHighLighting(false);

                            if (Entity.IsPlayer)
                            {
                                MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SCENE_OBJECT_STOP",
                                    _sceneTrigger);
                            }

                            // Removes the UID that prepairAnim registered on this seat.
                            _sceneTrigger.RemoveUidOnSeat(Entity.UID);
                            _sceneTrigger = null;
                        }
                        //场景交互和生活技能只能存在一个，因为如果有生活技能交互的话需要重新计算点击成功概率，让场景交互不可以点
                        if (Entity.IsPlayer)
                        {
                            // Re-enables scene-object triggers only when prepairAnim could have
                            // disabled them, which is when no life skill was involved.
                            if (_lifeSkillType == LifeSkillType.None)
                            {
                                MSceneWallTriggerMgr.singleton.SetTriggerEnableMask(
                                    MSceneWallTriggerMgr.TriggerHudEnableEnum.SCENE_OBJ, true);
                            }

                        }

                        // Snaps to the server position and keeps only the yaw, dropping any pitch
                        // or roll the seat gave the model.
                        Entity.Position = Entity.ServerPos;
                        Entity.Rotation = Quaternion.Euler(0, Entity.Rotation.eulerAngles.y, 0);
                        break;
                    }
                case EntitySpecialType.kEntitySpecialType_VehicleFall:
                {
                    if (Entity.IsPlayer)
                    {
                        MSceneWallTriggerMgr.singleton.SetTriggerEnableMask(
                            MSceneWallTriggerMgr.TriggerHudEnableEnum.VEHICLE_FALL, true);
                    }

                    break;
                }
                case EntitySpecialType.kEntitySpecialType_WeatherAct:
					break;
                case EntitySpecialType.kEntitySpecialType_Falling:
                    {
                        // Clearing this flag ends the vertical movement run by
                        // MSpecialFallingComponent.
                        Entity.IsSpecialFalling = false;
                        break;
                    }
            }

            if (Entity.IsPlayer)
            {
                // With LocalSync off, MSpecialFallingComponent also stops moving the entity.
                Entity.MoveComp.LocalSync = false;
            }
            reset();
        }

        /// <summary>
        /// Destroys the effect created in prepairAnim, if there is one, and zeroes the handle so a
        /// second call does nothing.
        /// </summary>
        private void clearActionEffect()
        {
            if (_effectInstanceId != 0)
            {
                MFxMgr.singleton.DestroyFx(_effectInstanceId);
                _effectInstanceId = 0;
            }
        }

        /// <summary>
        /// Starts the clip in _playClipName. It applies the seat or vehicle-fall trigger side
        /// effects, overrides the "Special" state animation, and sets the timeout, the audio
        /// emitter and the effect. It does nothing when no clip was chosen.
        /// </summary>
        protected void prepairAnim()
        {
            if ( !string.IsNullOrEmpty(_playClipName))
            {
                switch (_specialType)
                {
                    case EntitySpecialType.kEntitySpecialType_InSceneObj:
                        {
                            if (Entity.IsPlayer && _lifeSkillType == LifeSkillType.None)
                            {
                                // Outside the Cooking stage, a player without a life skill loses
                                // scene-object triggers until AfterFinish turns them back on.
                                if (MStageMgr.singleton.CurrentStage.Stage != EMStage.Cooking)
                                {
                                    MSceneWallTriggerMgr.singleton.SetTriggerEnableMask(
                                        MSceneWallTriggerMgr.TriggerHudEnableEnum.SCENE_OBJ, false);
                                }
                            }

                            if (_sceneTrigger != null)
                            {
                                if (Entity.IsPlayer)
                                {
                                    MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_SCENE_OBJECT_START", _sceneTrigger);
                                }
                                // Registers the entity's UID on the trigger's seat list.
                                // AfterFinish removes it again.
                                _sceneTrigger.AddUidOnSeat(Entity.UID);
                            }
                            break;
                        }
                    case EntitySpecialType.kEntitySpecialType_VehicleFall:
                    {
                        //禁止之前和载具互动的触发器
                        if(Entity.IsPlayer)
                        {
                            MSceneWallTriggerMgr.singleton.SetTriggerEnableMask(
                                MSceneWallTriggerMgr.TriggerHudEnableEnum.VEHICLE_FALL, false);
                        }
                        break;
                    }
                }

                string specialName = _playClipName;
                MAnimator.MAnimInfo animInfo = _entity.OverrideAnim(StateName, specialName);
                // On failure the state is flagged as not overridden, and the method returns before
                // the timer starts. OnUpdate therefore never stops this action by time.
                if (animInfo == null)
                {
                    _isOverrideSuccess = false;
                    string name = Entity.Name;
                    if (Entity.IsNpc)
                    {
                        name = Entity.AttrNPC.NpcData.Name;
                    }
                    MDebug.singleton.AddErrorLogF("Cannot find anim on prepairAnim, name={0}", name);
                    return;
                }
                // A table or free-style max time is kept. Otherwise a looping clip gets -1,
                // meaning no timeout, and a one-shot clip gets its own length.
                if (_maxPlayTime < 0f)
                    _maxPlayTime = animInfo.IsLooping ? -1f : animInfo.Length;

                if (!string.IsNullOrEmpty(_entity.AttrComp.PresentDataView.AudioPath))
                {
                    // The emitter path is AudioPath, then '/', then the clip name; "Sfx/Npc" and
                    // "Wave" give "Sfx/Npc/Wave".
                    string emitterPath = SharedStringBuilder.Get().Append(_entity.AttrComp.PresentDataView.AudioPath)
                                            .Append('/').Append(_playClipName).ToString();
                    _entity.Sound.OverrideEmitter(StateName, emitterPath);
                }

                _lastPlayTime = Time.realtimeSinceStartup;

                // Only one effect handle is tracked, so any earlier effect is destroyed before a
                // new one is created.
                clearActionEffect();
                if (_actionEffectId != 0)
                {
                    MFxMgr.OriginData fxData = MFxMgr.singleton.GetDataFromPool();
                    // The bone id comes from the table. Bone 0 attaches the effect to
                    // VehicleOrModel, and any other bone attaches it to the entity's own model.
                    // The fx data is taken from the pool and returned right after CreateFx.
                    EModelBone parent = (EModelBone)(byte)_actionEffectParent;
                    MModel model = (byte)parent == 0 ? _entity.VehicleOrModel : _entity.Model;
                    _effectInstanceId = model.CreateFx(_actionEffectId, parent, fxData);
                    MFxMgr.singleton.ReturnDataToPool(fxData);
                }
            }
        }

        /// <summary>
        /// Entry point for MEvent_Special. Unless force is set, the event is ignored while the
        /// entity is dead, on a vehicle or climbing, or in any state other than default or special.
        /// Otherwise it stops movement and ends a running special before handing the event to the
        /// base action flow. For a player it then broadcasts a clone of the arguments as
        /// MEvent_PlayerDoAction.
        /// </summary>
        private void OnSpecial(IEventArg e)
        {
            MSpecialEventArgs arg = e as MSpecialEventArgs;
            if (arg == null)
            {
                return;
            }

            if(!arg.force)
                if (!(!Entity.IsDead && !Entity.IsRideVehicle && !Entity.IsClimb) ||
                (Entity.CurrentState != StateDefine.kStateDefault && Entity.CurrentState != StateDefine.kStateSpecial))
                {
                    return;
                }

            MEventMgr.singleton.FireEvent(MEventType.MEvent_StopMove, Entity, null);
            if (Entity.CurrentState == StateDefine.kStateSpecial)
            {
                Stop(true, false);
            }
            OnActionEvent(e);
            if (Host.IsPlayer)
            {
                //派发执行技能事件
                MSpecialEventArgs argClone = (arg.Clone() as MSpecialEventArgs);
                MSceneTriggerArgs sceneTriggerArgs = MEventPool<MSceneTriggerArgs>.GetEvent();
                sceneTriggerArgs.playerDoActionArgs = argClone;
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_PlayerDoAction, sceneTriggerArgs);
            }
        }

        public override bool IsActiveMovable
        {
            get
            {
                return false;
            }
        }

        public override bool IsActiveInterrupt
        {
            get
            {
                return _canActiveInterrupt;
            }
        }

        /// <summary>
        /// The start of path following ends a running action, except a vehicle fall, which keeps
        /// playing.
        /// </summary>
        private void onEasyPathBegin(IEventArg e)
        {
            if (_specialType != EntitySpecialType.kEntitySpecialType_VehicleFall)
                if (!string.IsNullOrEmpty(_playClipName))
                {
                    Stop(true, false);
                }
        }

        /// <summary>
        /// Applies the same rule when the selfie event arrives.
        /// </summary>
        private void onInselfyEvent(IEventArg e)
        {
            if (_specialType != EntitySpecialType.kEntitySpecialType_VehicleFall)
                if (!string.IsNullOrEmpty(_playClipName))
                {
                    Stop(true, false);
                }
        }

        private void onStopSpecial(IEventArg e)
        {
            if(!string.IsNullOrEmpty(_playClipName))
            {
                Stop(true, false);
            }
        }


        /// <summary>
        /// Swaps in a seat's costume. Current parts are copied into the Temp fields and the weapon
        /// slots are emptied. Each (slot, model) pair in the trigger's StringParams then overrides
        /// one Temp field, and a model of "0" leaves that slot as copied. For example, the pairs
        /// "1","Robe","2","0" on a male model set BodyModelTemp to "Common_M_Robe" and keep the
        /// weapon empty. Unknown slot codes are ignored. Requires _sceneTrigger to be set already.
        /// </summary>
        private void changeEquip()
        {
            var equipData = Entity.Model.EquipData;
            equipData.BodyModelTemp = equipData.BodyModel;
            equipData.EOrnamentBackTemp = equipData.OrnBackModel;
            equipData.EOrnamentFaceTemp = equipData.OrnFaceModel;
            equipData.EOrnamentHeadTemp = equipData.OrnHeadModel;
            equipData.EOrnamentMouthTemp = equipData.OrnMouthModel;
            equipData.EOrnamentTailTemp = equipData.OrnTailModel;
            equipData.EyeColorIDTmp = equipData.EyeColorID;
            equipData.HairIDTmp = equipData.HairID;
            equipData.HairStyleIDTmp = equipData.HairStyleID;
            equipData.WeaponModelTemp = "";
            equipData.WeaponModelExTemp = "";

            equipData.UseTemp = true;
            for (int i = 0; i < (int)_sceneTrigger.TableRow.StringParams.Length; i += 2)
            {
                string equipType = _sceneTrigger.TableRow.StringParams[i + 1];
                if (equipType == string.Intern("0"))
                    continue;
                equipType = SharedStringBuilder.Get().Append(COMMON_EQUIPMENT_PATH).Append(equipType).ToString();
                switch (_sceneTrigger.TableRow.StringParams[i])
                {
                    case EquipBody:
                        equipData.BodyModelTemp = equipType;
                        break;
                    case EquipWeapon:
                        equipData.WeaponModelTemp = equipType;
                        break;
                    case EquipHead:
                        equipData.EOrnamentHeadTemp = equipType;
                        break;
                    case EquipFace:
                        equipData.EOrnamentFaceTemp = equipType;
                        break;
                    case EquipMouth:
                        equipData.EOrnamentMouthTemp = equipType;
                        break;
                    case EquipBack:
                        equipData.EOrnamentBackTemp = equipType;
                        break;
                    case EquipTail:
                        equipData.EOrnamentTailTemp = equipType;
                        break;
                    default:
                        break;
                }
            }

            Entity.Model.RefreshEquipData(equipData);
            // Locking the model keeps the costume in place, and _isChangeBody makes AfterFinish
            // call resetEquip.
            Entity.Model.IsLockEquip = true;
            _isChangeBody = true;
        }

        /// <summary>
        /// Reverses changeEquip. It stops using the Temp fields, unlocks the model, and refreshes
        /// from the Role's equipment when Role and its AttrComp exist.
        /// </summary>
        private void resetEquip()
        {
            Entity.Model.EquipData.UseTemp = false;
            Entity.Model.IsLockEquip = false;
            if (Role != null && Role.AttrComp != null)
            {
                Entity.Model.RefreshEquipData(Role.AttrComp.EquipData);
            }
            _isChangeBody = false;
        }

        /// <summary>
        /// Ends a running special, then looks up the trigger object by UID and returns false if it
        /// isn't found. The object is kept for AfterFinish and told that the entity entered
        /// seatIdx.
        /// </summary>
        private bool toTriggerObject(ulong triggerUID, int seatIdx,int carryItemId)
        {
            if(Entity.CurrentState == StateDefine.kStateSpecial)
            {
                Stop(true, false);
            }
            MObject obj = MEntityMgr.singleton.GetObject(triggerUID);
            if(obj == null)
            {
                return false;
            }
            _sceneTriggerObject = obj;
            var arg = MEventPool<MEntityEnterSeatArgs>.GetEvent();
            arg.entity = Entity;
            arg.seatIdx = seatIdx;
            obj.EventDispatcher.FireEvent(MEventType.MEvent_EntityEnterSeat, arg);
            return true;
        }

        /// <summary>
        /// Binds the entity to a scene-wall trigger seat and starts its action. Returns false when
        /// the wall is unknown, when a multi-cooking object is not subtype 2, or when the object
        /// type has no life-skill mapping. A seat uses no life skill, and subtype 1 seats also swap
        /// the costume.
        /// </summary>
        private bool toSceneObj(ulong triggerUID, int seatIdx,int carryItemId,bool force = false)
        {
            if (Entity.CurrentState == StateDefine.kStateSpecial)
            {
                Stop(true, false);
            }
            MSceneWallTrigger wall = MSceneWallTriggerMgr.singleton.GetDynamicWallTrigger(triggerUID);
            if (wall == null)
                return false;
            _sceneTrigger = wall.trigger as MSceneTriggerHUD;
            if (_sceneTrigger != null)
            {
                LifeSkillType lifeSkillType = LifeSkillType.None;
                switch ((SceneObjType)_sceneTrigger.TableRow.ObjType)
                {
                    case SceneObjType.kSceneObjType_Seat:
                        {
                            if (_sceneTrigger.TableRow.SubType == 1)
                            {
                                changeEquip();
                            }
                            if (Entity.IsPlayer)
                            {
                                MInput.singleton.Reset(false);
                            }
                            break;
                        }
                    case SceneObjType.kSceneObjType_Muti_Cooking:
                        {
                            if (_sceneTrigger.TableRow.SubType != 2)
                            {
                                return false;
                            }
                            break;
                        }
                    case SceneObjType.kSceneObjType_One_Cooking:
                        lifeSkillType = LifeSkillType.Food;
                        break;
                    case SceneObjType.kSceneObjType_Drug:
                        lifeSkillType = LifeSkillType.Medicine;
                        break;
                    case SceneObjType.kSceneObjType_Smelt:
                        lifeSkillType = LifeSkillType.Smelt;
                        break;
                    case SceneObjType.kSceneObjType_Sweet:
                        lifeSkillType = LifeSkillType.Dessert;
                        break;
                    case SceneObjType.kSceneObjType_Cooking_Combination:
                        lifeSkillType = LifeSkillType.FoodFusion;
                        break;
                    case SceneObjType.kSceneObjtype_Drug_Combination:
                        lifeSkillType = LifeSkillType.MedicineFusion;
                        break;
                    default:
                        MDebug.singleton.AddRedLog("[场景交互] 没有找到对应的生活职业类型");
                        return false;
                }
                //支持动作随机化
                int tableId = MPlayerInfo.singleton.GetActionIdByTriggerUID(_sceneTrigger.Id);
                tableId = tableId == 0 ? _sceneTrigger.TableRow.Params[0] : tableId;
                MSpecialEventArgs specialArgs = MEventPool<MSpecialEventArgs>.GetEvent();
                specialArgs.speicalType = EntitySpecialType.kEntitySpecialType_InSceneObj;
                specialArgs.actionTableID = tableId;
                specialArgs.carryItemId = carryItemId;
                specialArgs.lifeSkillType = lifeSkillType;
                specialArgs.force = force;
                // _sceneTrigger is already set when this event fires. prepairAnim reads it to
                // register the seat and notify Lua.
                MEventMgr.singleton.FireEvent(MEventType.MEvent_Special, Entity, specialArgs);

                // The seat transform is chosen by seatIdx. An out-of-range index leaves the entity
                // unparented.
                _triggerTrans = _sceneTrigger.ObjRef.sceneObjTransList.Count > seatIdx ?
                    _sceneTrigger.ObjRef.sceneObjTransList[seatIdx] : null;
                if (_triggerTrans)
                {
                    // Dividing by the object's scale keeps the world scale at ScaleRate: a
                    // ScaleRate of 1 under an object scaled by 2 gives a local scale of 0.5.
                    Vector3 scale = _sceneTrigger.ObjRef.sceneObj.transform.localScale;
                    //auto adjust local scaleRate when set parent.
                    Entity.Model.SetParent(_triggerTrans.gameObject, Vector3.zero, Quaternion.identity,
                        new Vector3(Entity.ScaleRate / scale.x, Entity.ScaleRate / scale.y, Entity.ScaleRate / scale.z));
                }
            }
            return true;
        }

        /// <summary>
        /// Routes MEvent_OnSpecial_Change by special type. Seats go through toSceneObj or
        /// toTriggerObject. Plain, weather and free-style actions take index as their table id and
        /// re-fire a clone as MEvent_Special. Other types are ignored.
        /// </summary>
        void onSpecialChange(IEventArg e)
        {
            MSpecialEventArgs arg = e as MSpecialEventArgs;
            switch (arg.speicalType)
            {
                case EntitySpecialType.kEntitySpecialType_InTriggerObject:
                    {
                        toTriggerObject(arg.wallUuid, arg.index,arg.carryItemId);
                        break;
                    }
                case EntitySpecialType.kEntitySpecialType_InSceneObj:
                    {
                        toSceneObj(arg.wallUuid, arg.index, arg.carryItemId, arg.force);
                        break;
                    }
                case EntitySpecialType.kEntitySpecialType_Action:
                case EntitySpecialType.kEntitySpecialType_WeatherAct:
                case EntitySpecialType.kEntitySpecialType_FreeStyle:
                    {
                        arg.actionTableID = arg.index;
                        IEventArg arg2 = arg.Clone();

                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Special, Entity, arg2);
                        break;
                    }
                // Falling also starts MSpecialFallingComponent, with moveTime as the duration and
                // yAxisSpeed as the vertical speed.
                case EntitySpecialType.kEntitySpecialType_Falling:
                    {
                        arg.actionTableID = arg.index;
                        IEventArg arg2 = arg.Clone();

                        MEventMgr.singleton.FireEvent(MEventType.MEvent_Special, Entity, arg2);
                        MSpecialFallingEventArgs falling = MEventPool<MSpecialFallingEventArgs>.GetEvent();
                        falling.fallingTime = arg.moveTime;
                        falling.fallingSpeed = arg.yAxisSpeed;
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_SpecialFalling, Entity, falling);
                        break;
                    }
            }
        }
        /// <summary>
        /// 该actionId是否是正在连续播放的动作
        /// </summary>
        public bool IsDoRightAction(int actionId)
        {
            // _actionId is 0 when no table action is running, so an id of 0 never matches.
            return (_actionId != 0 && _actionId == actionId);
        }
    }
}
