/*
 * Drives the locally controlled player entity on the client: it adds the presentation components,
 * reports its position and facing to the game server, and reacts to death, revive and target
 * selection. Update checks each frame whether the position, facing or moving state changed enough
 * to send. If so it calls UpdateMove, which packs the state into one move request after
 * CorrectSyncPos snaps the coordinates onto a walkable point. While spectating a match, Position,
 * Rotation and the attribute getters return the values of the watched player instead of this one,
 * through GetWatchEntity. The stuck counter and ServerPos work together, so a valid server
 * position clears the stuck state.
 */
namespace ZalnoRel
{
    using MoonCommonLib;
    using MoonSerializable;
    using ROGameLibs;
    using System.Collections.Generic;
    using UnityEngine;
    using ZalnoRel.CommandSystem;
using Vector3 = UnityEngine.Vector3;
    public class MPlayer : MRole
    {
        /// <summary>
        /// Counts revives since the last Uninit; Revive adds one and Dead passes the current count
        /// to the Lua death dialog.
        /// </summary>
        public uint ReviveNumber { get; set; } = 0;
        /// <summary>
        /// Read once, when the object is constructed, from the server clock in UTC seconds.
        /// </summary>
        public long DungeonsBegainTime { get; set; } = MSingleton<MServerTimeMgr>.singleton.UtcSeconds;
        public MPlayer()
            : base()
        {
            // The shared collider layer is cached in a static field on the first construction and
            // reused by every later instance.
            this._objectType |= MObject.ObjectType.Entity_Player;
            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_PLAYER;
            }

            this._layer = COLLIDER_LAYER;
            this.IsAutoBattle = false;
        }

        static private int COLLIDER_LAYER = -1;

        private MNavigationComponent _navComp = null;
        override public MNavigationComponent NavComp { get { return this._navComp; } }
        
        public MAIComponent AIComp { get; private set; }

        private MTargetFxComponent _fxComp = null;
        public MTargetFxComponent FxComp { get { return this._fxComp; } }

        public override MEntity Target
        {
            get
            {
                return base.Target;
            }
            set
            {
                // The previous target, even a dead one, loses its highlight: its outline is set
                // back to black and it gets a display-sync event with uid 0.
                if (MEntity.ValideEntityIncludeDead(this.Target))
                {
                    this.Target.Model.OutlineType = EOutlineColorType.Black;
                    MDisplaySyncEventArgs disabledEventArgs = MEventPool<MDisplaySyncEventArgs>.GetEvent();
                    disabledEventArgs.uid = 0;
                    this.Target.FireEvent(MEventType.MEvent_Display_Sync, disabledEventArgs);
                }
                
                base.Target = value;

                if (MEntity.ValideEntityIncludeDead(this.Target))
                {
                    // Only enemies get a red outline, but the geometry outline is forced on for
                    // any valid target, so friendly targets keep their current outline colour.
                    if (MEntityMgr.GetRelationWithPlayer(this.Target) == EPlayerRelation.Enemy)
                    {
                        this.Target.Model.OutlineType = EOutlineColorType.Red;
                        MPostEffectMgr.OutlineInstance.ForceGeometryOutline = true;
                    }
                    else
                    {
                        MPostEffectMgr.OutlineInstance.ForceGeometryOutline = true;
                    }

                    // The new target gets a display-sync event carrying this player's UID.
                    MDisplaySyncEventArgs enabledEventArgs = MEventPool<MDisplaySyncEventArgs>.GetEvent();
                    enabledEventArgs.uid = this.UID;
                    this.Target.FireEvent(MEventType.MEvent_Display_Sync, enabledEventArgs);
                }
                else
                {
                    MPostEffectMgr.OutlineInstance.ForceGeometryOutline = false;
                }

                // Fired after every assignment, even when the target is cleared or set to the same
                // entity.
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_SelectEntityChanged, null);
            }
        }

        public override MAttrComponent AttrComp
        {
            // While spectating another player, attributes come from the watched entity; if that
            // entity can't be found, this player's own component is used. The setter always writes
            // to this player.
            get
            {
                var entity = this.GetWatchEntity();
                return entity != null ? entity.AttrComp : base.AttrComp;
            }
            set
            {
                base.AttrComp = value;
            }
        }

        /// <summary>
        /// Bypasses the spectating redirect and always returns this player's own attribute
        /// component.
        /// </summary>
        public MAttrComponent OriginalAttrComp
        {
            get => base.AttrComp;
        }

        public override MAttrRole AttrRole
        {
            get
            {
                var entity = this.GetWatchEntity();
                return entity != null ? entity.AttrRole : base.AttrRole;
            }
        }

        /// <summary>
        /// With a threshold of 3, IsStuck turns true once StuckCount reaches 3 or more.
        /// </summary>
        private readonly int _maxStuckCount = 3;
        private int _stuckCount = 0;
		
		public bool IsStuck
		{
			get { return _stuckCount >= _maxStuckCount; }
		}

        public bool IsAutoBattle { get; set; }

        public int StuckCount
        {
            get
            {
                return _stuckCount;
            }
            set
            {
                // Lua is told through CHECK_STUCK only when the value crosses the threshold, for
                // example going from 2 to 3 or from 5 to 0, not on every change.
                bool preIsStuck = IsStuck;
                _stuckCount = value;
                if (preIsStuck != IsStuck)
                {
                    MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<bool>("CHECK_STUCK", IsStuck);
                }
            }
        }

        public override Vector3 Position
        {
            // Same spectating redirect as AttrComp; the setter still moves this player.
            get
            {
                var entity = this.GetWatchEntity();
                return entity != null ? entity.Position : base.Position;
            }
            set
            {
                base.Position = value;
            }
        }

        public override Vector3 ServerPos
        {
            get => base.ServerPos;
            set
            {
                base.ServerPos = value;
                // A stuck player is released as soon as the server reports a point the navigation
                // manager accepts. Setting StuckCount to 0 then sends CHECK_STUCK false to Lua.
                if (IsStuck && MSingleton<MNavigationMgr>.singleton.IsPtValid(base.ServerPos))
                {
                    StuckCount = 0;
                }
            }
        }

        public override Quaternion Rotation
        {
            get
            {
                var entity = this.GetWatchEntity();
                return entity != null ? entity.Rotation : base.Rotation;
            }
            set
            {
                base.Rotation = value;
            }
        }

        public float AutoFishLeftTime
        {
            get
            {
                return this.Buff.AutoFishLeftTime;
            }
        }

        /// <summary>
        /// Freezes movement until ServerCallBack, and pushes one last move report so the server
        /// sees where the player stopped.
        /// </summary>
        public void WaitServer()
        {
            this.IsMovable = false;
            this.IsWaitingForServer = true;
            this.UpdateMove();
        }

        public void ServerCallBack()
        {
            this.IsMovable = true;
            this.IsWaitingForServer = false;
        }

        /// <summary>
        /// The getter has a side effect: each read advances the counter. The ids run 1 to 9999,
        /// then wrap, so after 9999 the next read returns 1.
        /// </summary>
        public uint NextSkillUUID
        {
            get
            {
                ++_nextSillUuid;
                if (_nextSillUuid >= 10000)
                {
                    _nextSillUuid = 1;
                }

                return _nextSillUuid;
            }
        }

        override public Vector3 GetCastPoint(MEntity firer)
        {
            // When movement is synced locally, the server-side position is used as the cast origin
            // instead of the rendered one.
            if (MoveComp != null && MoveComp.LocalSync)
            {
                return ServerPos;
            }
            else
            {
                return Position;
            }
        }

        private bool _isWaitingForServer = false;
        public bool IsWaitingForServer { get { return this._isWaitingForServer; } set { this._isWaitingForServer = value; } }

        private uint _nextSillUuid = 0;

        public override bool InBattle
        {
            get
            {
                return base.InBattle;
            }
            set
            {
                // Repeated assignments of the same value are ignored. Only the change to false
                // clears the team target.
                if (base.InBattle == value)
                {
                    return;
                }

                base.InBattle = value;
                if (!value)
                {
                    MSingleton<MPlayerInfo>.singleton.ClearTeamTarget();
                }
            }
        }

        public override bool IsMovable
        {
            // Talking to an NPC blocks movement without changing the stored flag, so movement
            // comes back when the talk ends.
            get => base.IsMovable && !MPlayerInfo.singleton.IsTalking;
            set => base.IsMovable = value;
        }

        protected override void InitComponents()
        {
            base.InitComponents();

            // 客户端表现新增组件
            if (!this.IsCutScene)
            {
                MSingleton<MComponentMgr>.singleton.CreateComponent<MSkillRangeComponent>(this);
                this._fxComp = MSingleton<MComponentMgr>.singleton.CreateComponent<MTargetFxComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<MGuideComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<MTaskPhotoGuideComponent>(this);
                this._navComp = MSingleton<MComponentMgr>.singleton.CreateComponent<MNavigationComponent>(this);
                this.AIComp = MSingleton<MComponentMgr>.singleton.CreateComponent<MAIComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<MDoubleActionControlComponent>(this);

                //分身没有听力设备
                if (this.UID == MSingleton<MPlayerInfo>.singleton.UID)
                {
                    MSingleton<MComponentMgr>.singleton.CreateComponent<MAudioListenerComponent>(this);
                }
                MSingleton<MComponentMgr>.singleton.CreateComponent<MFootFxComponent>(this);
                MSingleton<MComponentMgr>.singleton.CreateComponent<MAutoCollectComponent>(this);
            }
        }

        public override void Uninit()
        {
            // Resets per-life state before base cleanup, so a pooled instance starts again from
            // zero revives with no navigation reference.
            this.ReviveNumber = 0;
            this._navComp = null;
            this._isWaitingForServer = false;
            base.Uninit();
        }

        public override void OnUObjLoaded(GameObject obj)
        {
            base.OnUObjLoaded(obj);
            // Keeps animating the player model even when it is off camera.
            this.Model.UpdateWhenOffScreen = true;
        }

        public void Dead(ulong _killerUID, int coolDownTime = -1, int hatorId = 0)
        {
            // Pending command-system task blocks and any navigation are cancelled first. Then Lua
            // gets the killer, the cooldown, the hatorId value and the revive count so far.
            CommandBlockManager.SkipAllTaskBlock();
            
            this.NavComp.Interrupt(true);
            MSingleton<MGame>.singleton.LuaEngine.CallTableFunc<ulong, int, int, uint>("ModuleMgr.DeadDlgMgr", "SetDeadInfo", _killerUID, coolDownTime, hatorId, this.ReviveNumber);
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MEvent_PlayerDie);
        }

        public override void Revive()
        {
            // The count is increased before the base revive and before the UI messages, so Lua
            // sees the new total.
            this.ReviveNumber++;
            base.Revive();
            MSingleton<MSceneObjController>.singleton.UpdateVisible();
            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Player_Revive);
            //复活时检查通知战斗界面显示、更新光圈
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("EVENT_UI_SKILL_SHOW_SKILL_CONTROLLER");
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("EVENT_UI_MOVE_SHOW_MOVE_CONTROLLER");
            MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("EVENT_UI_REVIVE");
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            // Online, movement goes out through UpdateMove as network requests. In solo mode the
            // position is written straight into the native scene object instead.
            if (!MGameContext.singleton.IsSoloMode)
            {
                Vector3 currentPos = this.Position;
                Vector3 deltaPos = currentPos - this.sysnOldPos;
                // Deltas are measured in centimetres and truncated toward zero, so a movement
                // under 0.01 units on an axis counts as no change.
                int deltaX = (int)(deltaPos.x * 100);
                int deltaY = (int)(deltaPos.y * 100);
                int deltaZ = (int)(deltaPos.z * 100);
                float currentFace = this.Rotation.eulerAngles.y;
                if (currentFace < 0)
                {
                    currentFace = -currentFace + 180;
                }

                this._lastSyncTime += fDeltaT;

                // Because && binds tighter than ||, ForceSyncPos sends at once and ignores the 0.1
                // s interval. Otherwise a send needs the moving state to change, x or z to move at
                // least 1 cm, y to move when flying, or the facing to turn more than 1 degree, and
                // in each case 0.1 s must have passed since the last reset. Example: a 0.005 move
                // along x with no turn sends nothing.
                if (!this.MoveComp.LocalSync && this.MoveComp.CostTime > 0 && (this.MoveComp.ForceSyncPos ||
                    (this._isMoving != this.IsMoving || Mathf.Abs(deltaX) > 0 || Mathf.Abs(deltaZ) > 0 || (this.IsFly && Mathf.Abs(deltaY) > 0) ||
                    Mathf.Abs(currentFace - this._face) > 1) && this._lastSyncTime > 0.1f))
                {
                    this._face = currentFace;
                    this.UpdateMove();
                }
                else if (IsClimb)
                {
                    // While climbing, any centimetre change on any axis, y included, triggers a
                    // report once 0.1 s have passed.
                    if (this._lastSyncTime > 0.1f && (Mathf.Abs(deltaY) > 0 || Mathf.Abs(deltaX) > 0 || Mathf.Abs(deltaZ) > 0))
                        this.UpdateMove();
                }

                MSingleton<MSkillTargetMgr>.singleton.Update();
                MSingleton<MWaitingDataMgr>.singleton.Update();
            }
            else if(!this.MoveComp.LocalSync)
            {
                //单机模式怎么也要同步一下移动
                if (this.cppEntity != null)//单机模式不会释放
                {
                    // Solo mode: the rendered position and the model's yaw are copied into the
                    // native scene object, and an incremental sync is started when a sync
                    // component exists.
                    ROSceneObjectComponent comp = Ptr2Value.GetComp<ROSceneObjectComponent>(this.cppObject, ROSceneObjectComponent.UUID);
                    comp.MovePosition(Ptr2Value.PtrToVector3(this.Position));
                    comp.SetFaceDegree(this.Model.Trans.eulerAngles.y);

                    ROSyncComponent syncComp = ROGameLibs.Ptr2Value.GetComp<ROSyncComponent>(this.cppObject, ROSyncComponent.UUID);
                    if(syncComp != null)
                        syncComp.SyncIncreament();
                }
            }
            
            // Uses real time, so every 0.15 s a global collider check is fired in every mode,
            // whatever the frame delta is.
            if (Time.realtimeSinceStartup - _lastCheckColliderTime > 0.15f)
            {
                MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_Collider_Check);
                _lastCheckColliderTime = Time.realtimeSinceStartup;
            }
        }

        public void StopState()
        {
            RpcC2G_StopState StopState = RpcC2G_StopState.GetInstance();
            MSingleton<MNetClient>.singleton.Send(StopState);
        }
        public void UpdateMove()
        {
            // 游戏不处于正常游戏状态，不同步坐标
            if (!MSingleton<MScene>.singleton.SceneEntered || !MSingleton<MScene>.singleton.SceneServerReady)
            {
                return;
            }

            if (this.MoveComp.CostTime <= 0)
            {
                return;
            }
            // Riding a public vehicle, being a passenger or sitting on a seat skips the send, but
            // the sync timer is still reset.
            if (!this.IsRidePubVehicle && !this.IsPassenger && !this.IsOnSeat)
            {
                float currentFace = this.Rotation.eulerAngles.y;
                if (currentFace < 0)
                {
                    currentFace = -currentFace + 180;
                }
                this._face = currentFace;

                PtcC2G_MoveOperationReq MoveReq = PtcC2G_MoveOperationReq.GetInstance();
                // The header word is built as: bit 31 always set, bit 30 set while moving, scene
                // id from bit 16 up, and the truncated facing in degrees in the low bits. Example:
                // moving in scene 5 facing 90.7 gives bits 31 and 30 set plus 5<<16 plus 90.
                MoveReq.Data.Common = 1;
                MoveReq.Data.Common <<= 31;
                if (this.IsMoving)
                    MoveReq.Data.Common += 0x40000000;
                this._isMoving = this.IsMoving;

                MoveReq.Data.Common += (int)MSingleton<MScene>.singleton.SceneID << 16;
                MoveReq.Data.Common += (int)this._face;
                MoveReq.Data.Time = this.MoveComp.CostTime;
                // The accumulated movement time is used up here, so the next send needs new
                // CostTime, and Update and UpdateMove stay silent while it is zero.
                this.MoveComp.CostTime = 0;
                if (IsClimb)
                {
                    // While climbing, the climb component's fake position is reported instead of
                    // the model position.
                    sysnOldPos = this.ClimbComp.FakePos;
                }
                else
                {
                    sysnOldPos = this.Position;
                }
                // The snapped position is stored as the reference for the next deltas, so Update
                // compares against what the server got.
                CorrectSyncPos(ref sysnOldPos, 3);
                MoveReq.Data.Dx = sysnOldPos.x;
                MoveReq.Data.Dy = sysnOldPos.y;
                MoveReq.Data.Dz = sysnOldPos.z;
                MSingleton<MNetClient>.singleton.Send(MoveReq);
                // Collection is checked for interruption on every move, except when navigation is
                // heading to a collect action.
                if (this.NavComp.AfterActionInfo == null || this.NavComp.AfterActionInfo.type != MEventType.MEvent_ToCollect)
                {
                    MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_CollectCheckPlayerMove);
                }

            }
            this._lastSyncTime = 0;
        }
        /// <summary>
        /// Truncates x, y and z to a fixed number of decimals. It then tries nudging x and z up by
        /// one unit in the last decimal, in the order (0,0), (1,0), (0,1), (1,1), and keeps the
        /// first point the navigation manager accepts. If none is accepted, the unrounded input is
        /// restored. Example with accuracy 3: x=1.23456 gives 1.234, then tries 1.235. Accuracy is
        /// clamped to 0–3.
        /// </summary>
        public static void CorrectSyncPos(ref Vector3 sysnOldPos,int accuracy = 3)
        {
            if(POWER_OF_10.Count == 0)
            {
                return;
            }
            accuracy = UnityEngine.Mathf.Clamp(accuracy, 0, POWER_OF_10.Count - 1);

            float curPowerOfTen = POWER_OF_10[accuracy];

            Vector3 cacheSyncPos = sysnOldPos;

            for (int i = 0; i < SAVE_STEP.Count/2;++i)
            {
                sysnOldPos.x = ((int)(cacheSyncPos.x * curPowerOfTen) + SAVE_STEP[i*2 + 0]) / curPowerOfTen;
                // y is only truncated, never nudged.
                sysnOldPos.y = (int)(cacheSyncPos.y*curPowerOfTen) / curPowerOfTen;
                sysnOldPos.z = ((int)(cacheSyncPos.z * curPowerOfTen) + SAVE_STEP[i*2 + 1]) / curPowerOfTen;
                if(
                    MSingleton<MNavigationMgr>.singleton.IsPtValid( sysnOldPos ))
                {
                    return;
                }
            }

            sysnOldPos = cacheSyncPos;
        }

        /// <summary>
        /// Pairs of x and z offsets, in units of the last kept decimal, tried in order by
        /// CorrectSyncPos.
        /// </summary>
        private static readonly List<int> SAVE_STEP = new List<int>() { 0, 0, 1, 0, 0, 1, 1, 1 };
        private static readonly List<float> POWER_OF_10 = new List<float>() { 1, 10, 100, 1000 };

        private float _lastCheckColliderTime = 0f;

        public long GetItemNum(uint itemId)
        {
            // Item id 0 returns 0 without calling into Lua.
            if (itemId == 0)
            {
                return 0;
            }

            return MSingleton<MGame>.singleton.LuaEngine.InvokeTableFunc<long,uint>("Data.BagModel","GetCoinOrPropNumById", itemId);
        }

        public bool LearnReviveSkill()
        {
            MSkillInfo item;
            // True only if the revive skill is in the player's skill table and its current effect
            // id has a skill core.
            bool skillEffectExist = MSingleton<MPlayerInfo>.singleton.SkillDict.TryGetValue(MSkillCore.REVIVE_SKILL_ID, out item) && Skill.HasSkillCore((uint)item.currentSkillEffectId);
            if (skillEffectExist)
            {
                return true;
            }
            return false;
        }
        public void EditorSetAIType(bool isNew)
        {
            AIComp.Enabled = isNew;
        }
        private bool _isMoving = false;

        public override void Recycle()
        {
            MActionObjectPool<MPlayer>.Release(this);
        }
        
        /// <summary>
        /// Returns null when not spectating or when this player is the one being watched. Otherwise
        /// it looks up the watched player, which may also be null.
        /// </summary>
        private MEntity GetWatchEntity()
        {
            return !MSingleton<MPlayerInfo>.singleton.IsWatchWar || this.UID == MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId
                ? null
                : MSingleton<MEntityMgr>.singleton.GetEntity(MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId, true);
        }
    }
}
