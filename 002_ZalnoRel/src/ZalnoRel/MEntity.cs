/*
 * Models a live actor in the scene: a player, monster, NPC or mirror whose state comes from one
 * attribute component and a set of optional behaviour components that are queried with null
 * guards. Position, rotation, scale and visibility are routed to whichever model is currently
 * shown (public vehicle, ridden vehicle or the entity's own model), and per-frame displacement is
 * added up by AppendMove, then applied once in Update through the static MoveModel checks against
 * terrain, navmesh and air walls. Initialize attaches the attribute, runs Init, places the entity
 * and loads its prefab or transfiguration; OnUObjLoaded then reads collider and bound sizes.
 * Uninit restores fields for pooling and Recycle hands the instance back to its pool. In game
 * editor mode the entity also mirrors its state into a native ROObject looked up by UID.
 */
using TALNEVEX;
using LuaInterface;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using AttrType = TALNEVEX.AttrType;
namespace ZalnoRel
{
    public class MEntity : MSceneObject
    {
        /// <summary>
        /// Most of these flags are put back to exactly these starting values in Uninit, so a pooled
        /// entity starts clean; any new field declared here needs a matching reset there.
        /// </summary>
        protected bool _inBattle = false;
        protected bool _isWalking = false;
        protected bool _isMovable = true;
        protected bool _isMob = false;
        protected bool _isRaycastHit = false;
        protected bool _isSelfy = false;
        protected bool _isShoot = false;
        protected bool _isRideHideVehicle = false;
        protected bool _isTransfigureSaveFashion = false;
        protected bool _is_houyao = false;
        /// <summary>
        /// A value of -1 means no teleport effect is pending. SetPosition plays the effect only
        /// when this is positive and the sync reason is a teleport, then sets it back to -1, so
        /// each assignment plays at most once.
        /// </summary>
        protected int _teleportFx = -1;
        protected int _carryingItemId = 0;

        /// <summary>
        /// The single attribute component. AttrRole, AttrMonster, AttrNPC and AttrMirrorRole all
        /// cast this one field with "as", so each of them returns null when the stored component is
        /// not of its type.
        /// </summary>
        MAttrComponent _attr = null;
        /// <summary>
        /// Assigned from CreateComponent in InitComponents and cleared in Uninit.
        /// </summary>
        protected MDisplacementComponent _displacementComp = null;

        public MPubVehicle PubVehicle { get; set; } = null;

        public bool BattleIdle { get; set; } = false;
        public bool IsMonsterCount { get; set; } = false;
        public bool IsFishing { get; set; } = false;

        /// <summary>
        /// 主玩家展示
        /// </summary>
        public bool IsFake { get; set; } = false;

        /// <summary>
        /// World-space displacement added up by AppendMove during a frame. Move applies it and
        /// zeroes it, PredictedPos adds it to Position, and SetPosition throws it away so that a
        /// server placement is not pushed further by stale input.
        /// </summary>
        protected Vector3 _movement = Vector3.zero;
        protected MEntity _targetEntity = null;
        /// <summary>
        /// Unscaled vertical bound of the model: x is the low end and y the high end. BoundageY
        /// multiplies it by _scale on every read.
        /// </summary>
        protected Vector2 _boundageY = Vector2.zero;

        /// <summary>
        /// Stored unscaled; the Height and Radius getters multiply by _scale while the setters
        /// store the raw value. For example, with _radius 0.5 and _scale 2, Radius reads 1.0.
        /// </summary>
        protected float _height = 2.0f;
        protected float _radius = 0.5f;

        protected float _face = 0.0f;

        protected float _lastSyncTime = -1.0f;

        /// <summary>
        /// Set to the placed point whenever SetPosition receives a positive y. It starts at (-1,
        /// -1, -1) before any such call.
        /// </summary>
        public Vector3 sysnOldPos = new Vector3(-1, -1, -1);

        /// <summary>
        /// 射线碰撞检测间隔
        /// </summary>
        protected float _lastUpdateRaycatHitTime = -1.0f;

        /// <summary>
        /// 坐骑材质类型
        /// </summary>
        private ModelRenderMaterialType _vehicleMaterialType = ModelRenderMaterialType.Normal;

        public bool IsMixToDefaultAction
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Looked up through GetMComponent on every access rather than cached, so it reflects
        /// components added or removed later.
        /// </summary>
        public virtual MNavigationComponent NavComp
        {
            get { return GetMComponent<MNavigationComponent>(); }
        }

        /// <summary>
        /// Returns something only in game editor mode; at runtime it is null. In editor mode it
        /// fetches the native entity by this entity's UID from the ROGameProxy entity manager and
        /// extracts its entity component, giving null if no native object exists.
        /// </summary>
        [NoToLua]
        public ROEntityComponent cppEntity
        {
            get
            {
                if (!MGameContext.singleton.IsGameEditorMode)
                {
                    return null;
                }
                else
                {

                    ROObject obj = ROGameProxy.GetEntityManager().GetEntity(UID);
                    if (obj == null)
                        return null;
                    else
                        return ROObjectUtility.TryGetEntityComp(obj);
                }
            }
        }

        /// <summary>
        /// Same editor-only pattern as cppEntity, but it goes through the object manager and
        /// extracts the scene-object component.
        /// </summary>
        [NoToLua]
        public ROSceneObjectComponent cppSceneObj
        {
            get
            {
                if (!MGameContext.singleton.IsGameEditorMode)
                {
                    return null;
                }
                else
                {

                    ROObject obj = ROGameProxy.GetObjectManager().GetObject(UID);
                    if (obj == null)
                        return null;
                    else
                        return ROObjectUtility.TryGetSceneObjectComp(obj);
                }
            }
        }

        /// <summary>
        /// The raw native object for this UID, available in editor mode only. Update and
        /// GetCastPoint pass it to Ptr2Value.GetComp to reach native components.
        /// </summary>
        [NoToLua]
        public ROObject cppObject
        {
            get
            {
                if (!MGameContext.singleton.IsGameEditorMode)
                {
                    return null;
                }
                else
                    return ROGameProxy.GetObjectManager().GetObject(UID);
            }
        }

        ulong _eagleUID = 0;
        public ulong EagleUID
        {
            get { return _eagleUID; }
            set { _eagleUID = value; }
        }

        public bool IsInChatRoom
        {
            get
            {
                // Reports false when the entity has no buff component instead of throwing.
                return Buff == null ? false : Buff.HasBuff(MGlobalConfig.singleton.ChatRoomBuff);
            }
        }

        public bool IsHouyao
        {
            get { return _is_houyao;}
            set
            {
                _is_houyao = value;
            }
        }


        public float Radius
        {
            // Scaled on read. OnUObjLoaded stores the model's collider radius here, and that value
            // is scaled by _scale whenever it is read back.
            get { return _radius * _scale; }
            set { _radius = value; }
        }

        public float Height
        {
            get { return _height * _scale; }
            set { _height = value; }
        }

        /// <summary>
        /// Finds the head top in order of preference: the helmet attachment point, then Position
        /// plus the scaled BoundageMaxY when prepare data exists, then the model transform plus the
        /// scaled Height. With no transform it uses Position plus Height. Because Position reads
        /// VehicleOrModel, a rider's head is measured from the vehicle. Example: a bound top of 1.8
        /// at scale 1.5 puts the head 2.7 above Position.
        /// </summary>
        public Vector3 OverheadPosition
        {
            get
            {
                // Unity's implicit bool on an object reference is false both for null and for a
                // destroyed object, so a torn-down transform falls into the final branch.
                if (Model.Trans)
                {
                    if (Model.TransHelmetPoint)
                    {
                        return Model.TransHelmetPoint.position;
                    }
                    else
                    {
                        if (Model.ModelPrepareData)
                        {
                            var modelPrepareData = Model.ModelPrepareData;
                            var head = Position + Vector3.up * BoundageMaxY;
                            return head;
                        }
                        else
                        {
                            var overhead = Model.Trans.position;
                            overhead += Vector3.up * Height;
                            return overhead;
                        }
                    }
                }
                else
                {
                    Vector3 pos = Position;
                    pos += Vector3.up * Height;
                    return pos;
                }
            }
        }

        /// <summary>
        /// Scaled view of _boundageY, read by GetHeight and BoundageMaxY; the setter stores the raw
        /// range.
        /// </summary>
        Vector2 BoundageY
        {
            get { return _boundageY * _scale; }
            set { _boundageY = value; }
        }


        /// <summary>
        /// True unless the current state allows a battle vehicle and the entity is not on a public
        /// or ordinary vehicle, not flying, not falling and not shapeshifted (ShapeshiftID 0 or
        /// below). Being transfigured hides it in every case. The getter reads Machine.Current, so
        /// it needs a state machine.
        /// </summary>
        public bool HideBattleVehicle
        {
            get
            {
                return !(Machine.Current.WithBattleVehicle && 
                       !IsRidePubVehicle && 
                       !IsRideVehicle && 
                       !IsFly && 
                       !IsFalling && 
                       AttrComp.ShapeshiftID <= 0) 
                       || IsTransfigured;
            }
        }


        /// <summary>
        /// Takes the ridden vehicle's bound range but scales it by this entity's _scale. It returns
        /// zero when there is no vehicle, and also when the vehicle has no prepare data, in which
        /// case it logs an error with the vehicle's name.
        /// </summary>
        Vector2 VehicleBoundageY
        {
            get
            {
                if (Vehicle != null)
                {
                    if (Vehicle.ModelPrepareData == null)
                    {
                        MDebug.singleton.AddErrorLogF("kicode modelPrepareData is null, name:{0}", new object[]
                        {
                            Vehicle.Name
                        });

                        return Vector2.zero;
                    }

                    return (Vehicle.ModelPrepareData.BoundRange) * _scale;
                }

                return Vector2.zero;
            }
        }

        /// <summary>
        /// Returns false here; subclasses override it to turn the behaviour on.
        /// </summary>
        public virtual bool UseMonsterDispear
        {
            get { return false; }
        }

        /// <summary>
        /// Passes 32 as defaultComponentSize to the base constructor.
        /// </summary>
        public MEntity()
            : this(32)
        {
        }

        public MEntity(int defaultComponentSize)
            : base(defaultComponentSize)
        { }

        /// <summary>
        /// For a monster, looks up the entity whose UID is in AttrMonster.OwnerUID and falls back
        /// to this entity when that lookup fails. Every other entity returns itself, so the result
        /// is never null.
        /// </summary>
        public MEntity Owner
        {
            get
            {
                if (AttrMonster != null)
                {
                    MEntity owner = MEntityMgr.singleton.GetEntity(AttrMonster.OwnerUID, true);
                    return owner ?? this;
                }
                return this;
            }
        }

        /// <summary>
        /// Returns 0 for any entity whose attribute component is not a mirror role.
        /// </summary>
        public ulong MirrorOwnerUID
        {
            get
            {
                if (AttrMirrorRole != null)
                {
                    return AttrMirrorRole.OwnerUID;
                }
                return 0;
            }
        }

        /// <summary>
        /// 角色的属性组件
        /// </summary>
        /// <value>The role attribute.</value>
        public virtual MAttrRole AttrRole
        {
            get { return _attr as MAttrRole; }
        }

        /// <summary>
        /// 怪物的属性组件
        /// </summary>
        /// <value>The monster attribute.</value>
        public MAttrMonster AttrMonster
        {
            get { return _attr as MAttrMonster; }
        }

        /// <summary>
        /// 地图属性NPC
        /// </summary>
        /// <value>The attribute NPC.</value>
        public MAttrNPC AttrNPC
        {
            get { return _attr as MAttrNPC; }
        }

        /// <summary>
        /// 镜像属性
        /// </summary>
        /// <value>The attribute mirror role.</value>
        public MAttrMirrorRole AttrMirrorRole
        {
            get { return _attr as MAttrMirrorRole; }
        }

        /// <summary>
        /// 是否处于拟态状态
        /// </summary>
        public bool IsDeathMimicry
        {
            // Any positive value of the death-mimicry attribute counts as active.
            get { return GetAttr(AttrType.AttrSpecialDeathMimicry) > 0; }
        }

        /// <summary>
        /// 是否处于变身状态
        /// </summary>

        public bool IsTransfigured
        {
            get { return AttrComp.TransfigureID > 0; }
        }

        /// <summary>
        /// 是否处于乘骑状态
        /// </summary>
        /// <value><c>true</c> if this instance is ride vehicle; otherwise, <c>false</c>.</value>
        public bool IsRideVehicle
        {
            // Riding is taken from VehicleComp.Vehicle, so an entity whose vehicle component holds
            // no vehicle control does not count as riding.
            get { return VehicleCtrlComp != null; }
        }

        /// <summary>
        /// Fires MEvent_RefreshHideState only when the value actually changes. While it is true,
        /// ChangeAlpha forces the model's alpha to 0.
        /// </summary>
        public bool IsRideHideVehicle {
            get { return _isRideHideVehicle; }
            set
            {
                if (_isRideHideVehicle != value)
                {
                    _isRideHideVehicle = value;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_RefreshHideState, this);
                }
            }
        }


        //ID
        public int BattleVehicleID
        {
            get
            {
                // Returns 0 when the entity has no battle vehicle component.
                return BattleVehicleComp != null ? BattleVehicleComp.VehicleID : 0;
            }
        }

        public bool IsFly
        {
            // The short-circuit makes sure VehicleCtrlComp is dereferenced only when it is
            // non-null.
            get { return IsRideVehicle && VehicleCtrlComp.IsFlyVehicle; }
        }

        /// <summary>
        /// 是否在天上，飞行或者坠落都算在天上
        /// </summary>
        public bool IsOnSky
        {
            // Both flying and falling count as being in the air.
            get { return IsFly || (VehicleComp != null && VehicleComp.IsFalling); }
        }

        public bool IsClimb
        {
            get { return ClimbComp != null && ClimbComp.IsClimb; }
        }

        //非驾驶员
        public bool IsPassenger
        {
            // Riding but not driving. IsMovable returns false for passengers.
            get { return IsRideVehicle && !VehicleComp.IsDriver; }
        }

        public bool IsFalling
        {
            get { return VehicleComp != null && VehicleComp.IsFalling; }
        }

        /// <summary>
        /// 玩家的特殊落地状态，一般为飞腾入场状态
        /// </summary>
        public bool IsSpecialFalling { get; set; }

        public bool IsRaycastHit { get { return _isRaycastHit; } }

        /// <summary>
        /// 是否是乘坐公共坐骑中 和IsRideVehicle的区别是公共坐骑不会曲线绑定在位置上，
        /// </summary>
        /// <value><c>true</c> if this instance is ride public vehicle; otherwise, <c>false</c>.</value>
        public bool IsRidePubVehicle
        {
            get { return PubVehicle != null; }
        }

        /// <summary>
        /// 是否处于骑乘任何坐骑的状态
        /// </summary>
        public bool IsRideAnyVehicle
        {
            // Covers all three kinds of mount. A battle vehicle counts only once its VehicleModel
            // exists.
            get { return IsRidePubVehicle || IsRideVehicle || IsRideBattleVehicle; }
        }

        public bool InCarrying
        {
            get { return CarryItemComp != null && CarryItemComp.IsCarring; }
        }

        public int CarryingID
        {
            get { return CarryItemComp == null ? 0 : CarryItemComp.CarryingID; }
        }   

        public bool IsNpcDoubleAction
        {
            // Has no null guard, so callers may use it only on entities whose DoubleActionComp
            // exists; InitComponents creates that component only for non-cutscene, non-dummy
            // entities.
            get { return DoubleActionComp.IsNpcDoubleAction; }
        }

        /// <summary>
        /// The setter fires MEvent_InBattle only on a real change. It compares against the virtual
        /// getter, so an override of the getter affects that check.
        /// </summary>
        public virtual bool InBattle
        {
            get { return _inBattle; }
            set
            {
                if (value == InBattle)
                    return;
                _inBattle = value;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_InBattle, this);
            }
        }

        /// <summary>
        /// Fires MEvent_InSelfy only on change, with pooled MToggleEventArgs that carry the new
        /// value to listeners.
        /// </summary>
        public virtual bool InSelfy
        {
            get { return _isSelfy; }
            set
            {
                if (value == _isSelfy)
                    return;
                _isSelfy = value;
                MToggleEventArgs eventArgs = MEventPool<MToggleEventArgs>.GetEvent();
                eventArgs.toggle = value;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_InSelfy, this, eventArgs);
            }
        }

        /// <summary>
        /// Fires MEvent_InShoot only when the value actually changes.
        /// </summary>
        public virtual bool InShoot {
            get { return _isShoot; }
            set
            {
                if (value == _isShoot)
                    return;
                _isShoot = value;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_InShoot, this);
            }
        }   

        public virtual bool IsRideBattleVehicle
        {
            // Counts as riding only once the battle vehicle component holds a vehicle model, not
            // merely when the component exists.
            get { return BattleVehicleComp?.VehicleModel != null; }
        }

        /// <summary>
        /// 当前位置与预测位置
        /// </summary>
        public Vector3 PredictedPos { get { return _movement + Position; } }

        /// <summary>
        /// 是否座上了座位上
        /// </summary>
        public bool IsOnSeat
        {
            get
            {
                // False when the entity has no special component.
                return SpecialComp != null ? SpecialComp.OnSceneObj : false;
            }
        }

        public bool IsEmotionAction
        {
            // True only while the special component is running the action type of special state.
            get { return (SpecialComp != null) && (SpecialComp.SpecialType == ROGameLibs.EntitySpecialType.kEntitySpecialType_Action); }
        }

        public bool IsBuffStateMutex
        {
            get
            {
                return Buff != null && Buff.IsBuffStateMutex();
            }
        }

        /// <summary>
        /// False when the entity has no buff component.
        /// </summary>
        public bool HasBuff(int buff_id)
        {
            if (Buff != null && Buff.HasBuff(buff_id))
            {
                return true;
            }
            return false;
        }

        public MBuff GetBuff(int buff_id)
        {
            if (Buff != null)
            {
                return Buff.GetBuff(buff_id);
            }
            return null;
        }

        /// <summary>
        /// Returns 0 both when there is no buff component and when the buff is absent, so a missing
        /// buff and a level-0 buff cannot be told apart.
        /// </summary>
        public int GetBuffLevel(int buff_id)
        {
            if (Buff != null)
            {
                return Buff.GetBuff(buff_id)?.Data.Level ?? 0;
            }
            return 0;
        }

        public bool InPvPScene()
        {
            return MScene.singleton.IsPvp;
        }


        /// <summary>
        /// Movable requires being alive and not a passenger, plus three other conditions: the
        /// _isMovable flag, no no-move attribute, and the current state allowing movement or
        /// interruption. The singing override below can satisfy all three at once. So the getter
        /// can return true after false was set, and false after true was set.
        /// </summary>
        public virtual bool IsMovable
        {
            get
            {
                //黑兔绘卷
                var isActiveOrMovable = false;
                // The override applies only while the singing component is in the singing state or
                // active, for a role with profession 4201 or 4202, when MoveSinging is set and
                // skill 420114 has been learned at a level above 0.
                if (SingingComp != null &&
                (CurrentState == StateDefine.kStateSinging || SingingComp.IsSingingActive) &&
                AttrRole != null && (AttrRole.ProfessionID == 4201 || AttrRole.ProfessionID == 4202))
                {
                    if (SingingComp.MoveSinging && 
                    AttrRole.RoleSkillMap.TryGetValue(420114, out MSkillInfo info) && info != null 
                    && info.lv > 0)
                    {
                        isActiveOrMovable = true;
                    }
                }
                if (!IsDead && (_isMovable || isActiveOrMovable) && 
                    (CanManualMove || isActiveOrMovable) && 
                    (Machine.Current.IsActiveMovable || Machine.Current.IsActiveInterrupt || isActiveOrMovable) &&
                    !IsPassenger)
                {
                    return true;
                }
                return false;
            }

            set
            {
                _isMovable = value;
            }
        }

        /// <summary>
        /// Null when this entity is not an MPlayer.
        /// </summary>
        public MPlayer ToPlayer { get { return this as MPlayer; } }

        public int GetAttr(AttrType type)
        {
            // Has no null guard; it needs an attribute component to be attached.
            return AttrComp.GetAttr(type);
        }

        public int GetAttr(int type)
        {
            // Casts the raw int straight to AttrType without checking the range.
            return GetAttr((AttrType)type);
        }

        public bool HasEagle()
        {
            // Returns true unconditionally, whatever EagleUID holds.
            return true;
        }

        //变身中是否保留时装外观
        public bool IsTransfigureSaveFashion
        {
            get { return _isTransfigureSaveFashion; }
            set { _isTransfigureSaveFashion = value; }
        }

        public int TeleportFx
        {
            get { return _teleportFx; }
            set { _teleportFx = value; }
        }

        public bool CanManualMove
        {
            // Movement is blocked by any positive value of the no-move attribute.
            get { return GetAttr(AttrType.AttrSpecialNoMove) <= 0; }
        }

        public string Name
        {
            get { return AttrComp != null ? AttrComp.Name : string.Empty; }
        }

        public bool IsDead
        {
            // Dead if the entity has no attribute component, is flagged dead, or has HP of 0 or
            // less with a positive MaxHP. With MaxHP 0, an HP of 0 does not count as dead unless
            // the flag is set.
            get { return AttrComp == null || AttrComp.IsDead || (AttrComp.HP <= 0 && AttrComp.MaxHP > 0); }
        }

        //正在跳默认舞蹈
        public bool IsDancing
        {
            // Dance and wild dance share the dance state and are told apart only by
            // DanceComp.IsWildDance.
            get { return DanceComp != null && CurrentState == StateDefine.kStateDance && !DanceComp.IsWildDance; }
        }

        //正在跳野舞舞蹈
        public bool IsWildDancing
        {
            get { return DanceComp != null && CurrentState == StateDefine.kStateDance && DanceComp.IsWildDance; }
        }

        public bool IsMoving { get { return MoveComp.IsMoving; } }

        /// <summary>
        /// Reads 1.0 when the model has no animator. While freezing, the setter forces speed 0 on
        /// both the model and the vehicle animators, whatever value was passed. The change event
        /// fires only when a model animator exists.
        /// </summary>
        public float AtorSpeed
        {
            get
            {
                return Model.Ator != null ? Model.Ator.Speed : 1.0f;
            }

            set
            {
                if (Model.Ator != null)
                {
                    if (AttrComp.Freezing)
                    {
                        Model.Ator.Speed = 0;
                        if (Vehicle != null && Vehicle.Ator != null)
                        {
                            Vehicle.Ator.Speed = 0;
                        }
                    }
                    else
                    {
                        Model.Ator.Speed = value;
                        if (Vehicle != null && Vehicle.Ator != null)
                        {
                            Vehicle.Ator.Speed = value;
                        }
                    }
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_Ator_Speed_Change, this);
                }
            }
        }

        public MStateMachine Machine { get; set; }

        public StateDefine CurrentState
        {
            // Returns the default state when no state machine exists. InitComponents creates one
            // only when the stage is concrete.
            get
            {
                if (Machine != null)
                {
                    return Machine.Current.SelfState;
                }

                return StateDefine.kStateDefault;
            }
        }

        /// <summary>
        /// The setter only stores the component; it does not attach it, which ResetAttr and
        /// Initialize handle. For a role entity it logs an error when the value is not an
        /// MAttrRole, but it keeps the value anyway.
        /// </summary>
        public virtual MAttrComponent AttrComp
        {
            get
            {
                return _attr;
            }

            set
            {
                _attr = value;

                if (IsRole)
                {
                    if (_attr as MAttrRole == null)
                    {
                        MDebug.singleton.AddErrorLogF("uid:{0} | _entityType:{1} | attrComp:{2}", new object[] { UID, _objectType, _attr });
                    }
                }
                
            }
        }
        /// <summary>
        /// InitComponents assigns only DanceComp, SpecialComp and DoubleActionComp from what
        /// CreateComponent returns. The other component properties in this block are not set
        /// anywhere in this class apart from Sound, which Initialize takes from a pool and Uninit
        /// releases.
        /// </summary>
        public MBeHitComponent BeHitComp { get; set; }

        public MSkillComponent Skill { get; set; }

        public MBuffComponent Buff { get; set; }

        public MCarryItemComponent CarryItemComp { get; set; }

        /// <summary>
        /// 乘骑的坐骑
        /// </summary>
        public MModel Vehicle
        {
            // An ordinary ridden vehicle takes precedence over a battle vehicle. Public vehicles
            // are not returned here; VehicleOrModel handles them.
            get
            {
                if (IsRideVehicle)
                    return VehicleCtrlComp.VehicleModel;
                else if (IsRideBattleVehicle)
                    return BattleVehicleComp.VehicleModel;
                return null;
            }
        }


        public ModelRenderMaterialType VehicleMaterialType
        {
            get { return _vehicleMaterialType; }
            set { _vehicleMaterialType = value; }
        }

        //坐骑或者model
        public MModel VehicleOrModel
        {
            // The model that Position, Rotation, Scale and the IsVisible getter act on: the public
            // vehicle's model first, then a ridden or battle vehicle, otherwise the entity's own
            // model.
            get
            {
                if (IsRidePubVehicle)
                {
                    return PubVehicle.Model;
                }
                else
                    return IsRide ? Vehicle : Model;
            }
        }

        /// <summary>
        /// The underlying model, bypassing the substitute that Model returns while a change-model
        /// is active.
        /// </summary>
        public MModel ModelOrg
        {
            get
            {
                return _model;
            }
        }

        public override MModel Model
        {
            // While the change-model component holds a replacement, every use of Model goes to
            // that replacement instead of the base model.
            get
            {
                if (ChangeModelComp != null && ChangeModelComp.ChangeModel != null)
                {
                    return ChangeModelComp.ChangeModel;
                }
                return base.Model;
            }
        }


        bool IsRide
        {
            get { return IsRideVehicle || IsRideBattleVehicle; }
        }

        public SoundComponent Sound { get; set; }

        public MSingingComponent SingingComp { get; set; }

        public MMoveComponent MoveComp { get; set; }

        public MDeadComponent DeadComp { get; set; }

        public MChangeModelComponent ChangeModelComp { get; set; }

        public MVehicleComponent VehicleComp { get; set; }

        public MDanceComponent DanceComp { get; set; }
        public MVehicleControl VehicleCtrlComp
        {
            get
            {
                return VehicleComp?.Vehicle;
            }
        }

        public MBattleVehicleComponent BattleVehicleComp { get; set; }
        public MTransfigureComponent TransfigureComp { get; set; }
        public MSpecialComponent SpecialComp { get; set; }
        public MDoubleActionClipComponent DoubleActionComp { get; set; }

        public MClimbComponent ClimbComp { get; set; }

        public MSelfyComponent SelfyComponent { get; set; }

        public virtual MEntity Target
        {
            get
            {
                if (_targetEntity != null && !_targetEntity.Deprecated)
                {
                    return _targetEntity;
                }

                return null;
            }

            set
            {
                if (_targetEntity != value)
                {
                    if (_targetEntity != null && _targetEntity.IsCollection && CurrentState != StateDefine.kStateCollect)
                    {
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_CancelCollectSelect, _targetEntity);
                    }
                    _targetEntity = value;
                }
            }
        }
        public virtual Vector3 ServerPos { get; set; }

        /// <summary>
        /// Interpolates between the scaled bottom and top of the bound. For example, a bound of (0,
        /// 2) at scale 1 with radio 0.5 gives 1.0.
        /// </summary>
        public float GetHeight(float radio = 1.0f)
        {
            Vector2 v2 = BoundageY;
            return Mathf.Lerp(v2.x, v2.y, radio);
        }

        public float GetVehicleHeight(float radio = 1.0f)
        {
            Vector2 v2 = VehicleBoundageY;
            return Mathf.Lerp(v2.x, v2.y, radio);
        }

        public float BoundageMaxY
        {
            get { return BoundageY.y; }
        }

        public float VehicleBoundageMaxY
        {
            get { return VehicleBoundageY.y; }
        }

        /// <summary>
        /// The setter writes the original model and any ridden vehicle, while the getter reads
        /// VehicleOrModel. With a public vehicle, the value read therefore comes from the public
        /// vehicle's model.
        /// </summary>
        public override bool IsVisible
        {
            set
            {
                _model.Visible = value;
                if (Vehicle != null)
                {
                    Vehicle.Visible = value;
                }
            }

            get { return VehicleOrModel.Visible; }
        }

        /// <summary>
        /// Moving the entity while riding moves the vehicle model, and the rider follows through
        /// it.
        /// </summary>
        public override Vector3 Position
        {
            set
            {
                VehicleOrModel.Position = value;
            }

            get { return VehicleOrModel.Position; }
        }

        public override Quaternion Rotation
        {
            set
            {
                VehicleOrModel.Rotation = value;
            }

            get { return VehicleOrModel.Rotation; }
        }

        /// <summary>
        /// Starts from AttrComp.VehicleOrRunSpeed, not from the base value the setter writes.
        /// Moving while singing scales it by 45% plus 5% per level of skill 420114, with the level
        /// clamped to 1..5. Example: level 3 gives 60%, so 5.0 becomes 3.0; level 7 is clamped to
        /// 5, giving 70%.
        /// </summary>
        public override float RunSpeed
        {
            get
            {
                float runSpeed = AttrComp.VehicleOrRunSpeed;
                if (IsPlayer &&
                   SingingComp != null && 
                   SingingComp.IsSingingActive && 
                   SingingComp.MoveSinging &&
                   AttrRole != null &&
                   (AttrRole.ProfessionID == 4201 || AttrRole.ProfessionID == 4202)
                   )
                {
                    if (AttrRole.RoleSkillMap.TryGetValue(420114, out MSkillInfo info) && info != null && info.lv > 0)
                    {
                        var level = Mathf.Clamp(info.lv, 1, 5);
                        float percent = 45.0f + 5.0f * level;
                        runSpeed *= (percent/100);
                    }
                }
                return runSpeed;
            }
            set => base.RunSpeed = value;
        }

        /// <summary>
        /// Scales whatever VehicleOrModel returns; MObjScale below always scales the entity's own
        /// model.
        /// </summary>
        public Vector3 Scale
        {
            set
            {
                VehicleOrModel.Scale = value;
            }

            get { return VehicleOrModel.Scale; }
        }

        public Vector3 MObjScale
        {
            set
            {
                Model.Scale = value;
            }

            get { return Model.Scale; }
        }

        /// <summary>
        /// Clears only the dead flag. HP is untouched, so IsDead stays true while HP is 0 or less
        /// and MaxHP is positive.
        /// </summary>
        public virtual void Revive()
        {
            AttrComp.IsDead = false;
        }

        /// <summary>
        /// Clears Target first, which can fire the cancel-collect event for a collection target. It
        /// then leaves any public vehicle and resets sound before the base teardown.
        /// </summary>
        public override void OnDestrory()
        {
            Target = null;
            if (IsRidePubVehicle)
            {
                PubVehicle.RemovePassenger(this);
            }

            if (Sound != null)
            {
                Sound.Reset();
            }

            base.OnDestrory();
        }

        /// <summary>
        /// Deprecated marks an entity that was already uninitialised; a second call only logs an
        /// error. Base cleanup runs first, then the pooled sound component is returned and fields
        /// are reset for reuse.
        /// </summary>
        public override void Uninit()
        {
            if (Deprecated)
            {
                MDebug.singleton.AddErrorLogF("Duplicate uninit entity, type={0}", GetType());
                return;
            }

            base.Uninit();

            if (Sound != null)
            {
                Sound.Reset();
                MCommonObjectPool<SoundComponent>.Release(Sound);
                Sound = null;
            }

            _attr = null;
            _displacementComp = null;
            _inBattle = false;
            _isWalking = false;
            _isMovable = true;
            _isMob = false;
            _isRaycastHit = false;
            _is_houyao = false;
            BattleIdle = false;
            _isSelfy = false;
            _isShoot = false;
            _isRideHideVehicle = false;
            IsFake = false;
            _eagleUID = 0;
            _teleportFx = -1;
            _carryingItemId = 0;


            _movement = Vector3.zero;
            _targetEntity = null;

            _height = 2.0f;
            _boundageY = UnityEngine.Vector2.zero;
            _radius = 0.5f;
        
            IsMixToDefaultAction = true;
            _face = 0.0f;
            _lastSyncTime = -1.0f;
            _lastUpdateRaycatHitTime = -1.0f;

            _vehicleMaterialType = ModelRenderMaterialType.Normal;

            PubVehicle = null;
            IsMonsterCount = false;
            IsFishing = false;
        }

        public void SkillEditorSetPlayer()
        {
            _model.EnableCC = true;
            _model.Layer = MLayer.ID_PLAYER;
            _model.Name = UID.ToString();
            _objectType |= MObject.ObjectType.Entity_Player;
            MComponentMgr.singleton.CreateComponent<MNavigationComponent>(this);
            MComponentMgr.singleton.CreateComponent<MAudioListenerComponent>(this);
        }

        /// <summary>
        /// Selects the branch in MoveModel: ground movement checked against navmesh and air walls,
        /// flight checked against terrain height, or an unchecked fall.
        /// </summary>
        public enum MoveType
        {
            Normal,
            Fly,
            Fall,
        }

        /// <summary>
        /// Ignored while on a public vehicle. Note the parameter order is x, z, then y. The entity
        /// is placed only when y is positive, so SetPosition(10, 20) just clears pending movement
        /// and refreshes visibility, while SetPosition(10, 20, 5) moves it to (10, 5, 20).
        /// </summary>
        public virtual void SetPosition(float x, float z, float y = 0.0f, PositionSyncReason reason = PositionSyncReason.KSyncPositionUnknow)
        {
            if (IsRidePubVehicle)
            {
                return;
            }

            _movement = Vector3.zero;

            if (y > 0.0f)
            {
                // ServerPos, the model position, sysnOldPos and the move target are all set to the
                // same point, and CostTime is reset, so the move component does not keep
                // interpolating toward an old target.
                ServerPos = Position = new Vector3(x, y, z);
                sysnOldPos = new Vector3(x, y, z);
                MoveComp.SetTargetPos(Position);
                MoveComp.CostTime = 0.0f;

                MEventMgr.singleton.FireEvent(MEventType.MEvent_StopMove, this);

                if (TeleportFx > 0 && reason == PositionSyncReason.KSyncPositionTeleport)
                {
                    // Borrows pooled effect data to spawn the effect at the root bone, returns it
                    // straight away, and clears TeleportFx so the effect plays only once.
                    MFxMgr.OriginData question = MFxMgr.singleton.GetDataFromPool();
                    VehicleOrModel.CreateFx(TeleportFx, EModelBone.ERoot, question);
                    MFxMgr.singleton.ReturnDataToPool(question);
                    TeleportFx = -1;
                }

                if (reason == PositionSyncReason.KSyncPositionBeatbackEnd && IsPlayer)
                {
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_BeatBackEnd, this);
                }
            }

            // Correction syncs skip the visibility refresh. A revive re-aims the camera for the
            // local player, or for the player being watched in spectator mode.
            if (reason != PositionSyncReason.KSyncPositionCorrect)
            {
                MSceneObjController.singleton.UpdateVisible();

                if (reason == PositionSyncReason.KSyncPositionRevive && (IsPlayer ||
                    (MPlayerInfo.singleton.IsWatchWar && MPlayerInfo.singleton.WatchFocusPlayerId == UID)))
                {
                    MScene.singleton.SetCameraRotAtRevive();
                }
            }
        }

        public virtual int GetUnitTypeLevel()
        {
            // Base value -1; subclasses override it.
            return -1;
        }

        public int GetSkillInfo(BuffSkillInfoType type, int skill_id)
        {
            // Returns 0 when the entity has no buff component.
            return Buff == null ? 0 : Buff.GetSkillInfo(type, skill_id);
        }

        /// <summary>
        /// Detaches the old attribute component by its ID, then installs the new one and copies its
        /// UID before attaching it.
        /// </summary>
        public void ResetAttr(MAttrComponent attr)
        {
            if (AttrComp != null)
            {
                DetachComponent(AttrComp.ID);
                _attr = null;
            }

            AttrComp = attr;
            UID = attr.UID;
            AttachComponent(attr);
        }

        /// <summary>
        /// Builds the component set for the entity's kind: a lifetime component for non-players or
        /// a temporary animation component for players. Cutscene entities get only display and HUD
        /// components. Others get the core movement, skill and buff set, a state machine only on a
        /// concrete stage, and the hit, HUD and special components only when not a dummy.
        /// </summary>
        protected override void InitComponents()
        {
            if (!IsPlayer)
            {
                MComponentMgr.singleton.CreateComponent<MLifeTimeComponent>(this);
            }
            else
            {
                MComponentMgr.singleton.CreateComponent<MTempPlayAnimComponent>(this);
            }

            if (!IsCutScene)
            {
                MComponentMgr.singleton.CreateComponent<MHideComponent>(this);
                MComponentMgr.singleton.CreateComponent<MIdleComponent>(this);
                MComponentMgr.singleton.CreateComponent<MMoveComponent>(this);
                MComponentMgr.singleton.CreateComponent<MSkillComponent>(this);
                MComponentMgr.singleton.CreateComponent<MBuffComponent>(this);
                MComponentMgr.singleton.CreateComponent<MDeadComponent>(this);
                MComponentMgr.singleton.CreateComponent<MSingingComponent>(this);
                DanceComp = MComponentMgr.singleton.CreateComponent<MDanceComponent>(this);
                _displacementComp = MComponentMgr.singleton.CreateComponent<MDisplacementComponent>(this);
                MComponentMgr.singleton.CreateComponent<MFadeComponent>(this);
                // Eagle entities get no model display component.
                if (!IsEagle) MComponentMgr.singleton.CreateComponent<MModelDisplayComponent>(this);

                if (MStageMgr.singleton.IsConcrete)
                {
                    MComponentMgr.singleton.CreateComponent<MStateMachine>(this);
                    var defaultState = MComponentMgr.singleton.CreateComponent<MDefaultActionComponent>(this);
                    // Relies on Machine being set once the state machine component is created,
                    // because the default action component is registered on it right away.
                    Machine.SetDefaultState(defaultState);
                }

                if (MGameContext.singleton.IsGameEditorMode)
                {
                    MComponentMgr.singleton.CreateComponent<MLocalSyncComponent>(this);
                }

                if (!IsDummy)
                {
                    MComponentMgr.singleton.CreateComponent<MBeHitComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MCloseEyeComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MScaleComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MFearRunComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MBeatBackComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MStunComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MBornComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MShadowControllerComponent>(this);

                    if (!MGameContext.singleton.IsGameEditorMode)
                    {
                        if (MStageMgr.singleton.IsConcrete)
                        {
                            MComponentMgr.singleton.CreateComponent<HUDWordComponent>(this);
                            MComponentMgr.singleton.CreateComponent<MSkillColorControlComponent>(this);
                            MComponentMgr.singleton.CreateComponent<HUDWorldBubbleComponent>(this);
                            MComponentMgr.singleton.CreateComponent<HUDWorldHeadExpressionComponent>(this);
                            MComponentMgr.singleton.CreateComponent<HUDStateComponent>(this);

                            // Registers a camera check only for UIDs that have check-in camera
                            // data, using that entry's distance and angle limits.
                            if (MCheckInCameraManager.EntityCheckInCameraData.TryGetValue(UID, out MCheckInCameraData data))
                            {
                                MCheckInCameraManager.AddEntityComponent(this, data.LimitDistance, data.LimitAngle);
                            }
                        }
                    }
                    else
                    {
                        MComponentMgr.singleton.CreateComponent<HUDWordComponent>(this);
                        MComponentMgr.singleton.CreateComponent<MSkillColorControlComponent>(this);
                    }

                    SpecialComp = MComponentMgr.singleton.CreateComponent<MSpecialComponent>(this);
                    DoubleActionComp = MComponentMgr.singleton.CreateComponent<MDoubleActionClipComponent>(this);
                    MComponentMgr.singleton.CreateComponent<MChangeModelComponent>(this);
                }
            }
            else
            {
                MComponentMgr.singleton.CreateComponent<MHideComponent>(this);
                MComponentMgr.singleton.CreateComponent<MCloseEyeComponent>(this);
                MComponentMgr.singleton.CreateComponent<MShadowControllerComponent>(this);
                MComponentMgr.singleton.CreateComponent<HUDWordComponent>(this);
                MComponentMgr.singleton.CreateComponent<HUDWorldBubbleComponent>(this);
                MComponentMgr.singleton.CreateComponent<HUDWorldHeadExpressionComponent>(this);
                MComponentMgr.singleton.CreateComponent<HUDStateComponent>(this);
            }
        }

        /// <summary>
        /// Order matters: a pooled sound component is taken, the attribute is attached, then Init
        /// runs. Position and rotation are applied after Init, and sound is bound to the model.
        /// Last, either the transfiguration is applied or the prefab at "Prefabs/" plus the
        /// attribute's Prefab is loaded.
        /// </summary>
        public void Initialize(MAttrComponent attr, Vector3 pos, Quaternion rot, bool isCutScene)
        {
            _isRaycastHit = false;
            IsFake = false;
            _isCutScene = isCutScene;
            UID = attr.UID;
            Sound = MCommonObjectPool<SoundComponent>.Get();
            AttachComponent(attr);
            Init();
            ServerPos = Position = pos;
            Rotation = rot;
            Sound.Init(Model);

            if (IsTransfigured)
            {
                TransfigureComp.Transfigure(AttrComp.TransfigureID);
            }
            else
            {
                Model.Load(string.Format("Prefabs/{0}", AttrComp.Prefab));
            }
        }

        /// <summary>
        /// Model loading is delayed except in cutscenes and editor mode. Equip data comes from the
        /// attributes, a shadow is always requested, and non-cutscene models use the monster
        /// animator type.
        /// </summary>
        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);

            data.loadModelDelay = !IsCutScene && !MGameContext.singleton.IsGameEditorMode;
            data.equipData = AttrComp.EquipData;
            data.modelType |= EModelType.EShadow;

            if (!IsCutScene)
            {
                data.animatorType = EModelAnimatorType.Monster;                
            }
        }

        /// <summary>
        /// Calls within one frame add up; Move applies the sum on the next Update.
        /// </summary>
        public void AppendMove(Vector3 movement)
        {
            _movement += movement;
        }

        public void AppendMove(float x, float y, float z)
        {
            _movement.x += x;
            _movement.y += y;
            _movement.z += z;
        }

        /// <summary>
        /// Does nothing when the entity has no hit component.
        /// </summary>
        public void ChangeBehitFx(int t)
        {
            if (BeHitComp != null)
                BeHitComp.ChangeBehitFx(t);
        }

        public void ChangeBehitAudio(int t)
        {
            if (BeHitComp != null)
                BeHitComp.ChangeBehitAudio(t);
        }

        /// <summary>
        /// The base update runs first, then the displacement gathered this frame is applied. In
        /// editor mode, a player whose position sync is not ignored pushes its position and facing
        /// to the native object and bumps the sync counter.
        /// </summary>
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            Move();

            if (MGameContext.singleton.IsGameEditorMode)
            {
                if (cppEntity != null)
                {
                    var c = Ptr2Value.GetComp<ROGameLibs.StateSyncComponent>(cppObject, StateSyncComponent.UUID);
                    if (IsPlayer && !c.IsIgnorePosSync() && Model.UObj)
                    {
                        var coment = Ptr2Value.GetComp<ROGameLibs.ROSceneObjectComponent>(cppObject, ROSceneObjectComponent.UUID);
                        coment.MovePosition(Ptr2Value.PtrToVector3(Position));
                        coment.SetFaceDegree(Model.Trans.eulerAngles.y);

                        var sync = Ptr2Value.GetComp<ROGameLibs.ROSyncComponent>(cppObject, ROSyncComponent.UUID);
                        if (sync != null)
                        {
                            sync.SyncIncreament();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Skips zero movement. Otherwise it moves VehicleOrModel and clears the accumulator even
        /// when MoveModel refused the move.
        /// </summary>
        protected virtual void Move()
        {
            if (_movement == Vector3.zero)
            {
                return;
            }

            MoveModel(VehicleOrModel, _movement);
            _movement = Vector3.zero;
        }

        /// <summary>
        /// center is passed by ref so a handler can read and adjust the collision point; radius
        /// comes with it.
        /// </summary>
        public delegate bool AttackCollisionHandler(ref Vector3 center, float radius);
        /// <summary>
        /// Returns true only for flight that was blocked by ground: the horizontal part is dropped
        /// and any upward part is kept. Normal and Fall moves return false whether they moved or
        /// not. Example: flying at y=3 over ground at 5 with movement (1, 0.5, 0) leaves x
        /// unchanged, raises y to 3.5 and returns true.
        /// </summary>
        public static bool MoveModel(MModel model, Vector3 movement, MoveType type = MoveType.Normal)
        {
            Vector3 newPos = model.Position + movement;
            if (type == MoveType.Fly)
            {
                float y;
                // Without a scene-grid height, or with a negative one, the flight step is refused
                // and the model stays put.
                if (MSceneGridMgr.singleton.TryGetHeight(newPos, out y))
                {
                    if (MCommonFunctions.IsLess(y, 0.0f))
                    {                      
                        return false;
                    }

                    // A grid height of 0 falls back to the navmesh height. If no navmesh height
                    // exists either, the code continues and compares against 0.
                    if (MCommonFunctions.IsEqual(y, 0.0f))
                    {
                        float navY;
                        if (MNavigationMgr.singleton.TryGetHeight(newPos.x, newPos.z, out navY))
                        {                            
                            if (MCommonFunctions.IsEqualGreater(newPos.y, navY))
                            {
                                model.Position = newPos;
                                return false;
                            }

                            if (MCommonFunctions.IsGreater(movement.y, 0.0f))
                            {
                                model.Position += new Vector3(0, movement.y, 0);
                            }
                            
                            return true;
                        }
                    }

                    if (MCommonFunctions.IsEqualGreater(newPos.y, y))
                    {
                        model.Position = newPos;
                        return false;
                    }

                    if (MCommonFunctions.IsGreater(movement.y, 0.0f))
                    {
                        model.Position += new Vector3(0, movement.y, 0);
                    }
                    return true;
                }

                return false;
            }

            // A fall moves the model without any terrain or wall check.
            if (type == MoveType.Fall)
            {
                model.Position = newPos;
                return false;
            }

            // Ground movement snaps newPos onto the navmesh height. Off the navmesh, the step is
            // dropped.
            if (!MNavigationMgr.singleton.TrySetHeight(ref newPos))
            {
                return false;
            }

            // The air-wall sphere check may pull newPos back, and a failed wall check then cancels
            // the step entirely.
            var res = MAirWallMgr.singleton.CheckSphereCollision(model.Position, newPos);
            if (res != newPos)
            {
                newPos = res;
            }

            if (!MAirWallMgr.singleton.CheckWall(model.Position, newPos, false))
            {
                return false;
            }

            model.Position = newPos;
            return false;
        }

        /// <summary>
        /// The base version reports one collider at Position with radius 0; overrides can report
        /// several centres. A null callback is ignored.
        /// </summary>
        public virtual void ForeachHugeMonsterColliderCenter(AttackCollisionHandler callback)
        {
            if (callback == null)
                return;

            Vector3 center = Position;
            callback(ref center, 0);
        }

        /// <summary>
        /// In editor mode the native skill component computes the point from the firer's position.
        /// Otherwise it returns ServerPos and ignores the firer.
        /// </summary>
        public virtual Vector3 GetCastPoint(MEntity firer)
        {
            if (MGameContext.singleton.IsGameEditorMode)
                return Ptr2Value.PtrToUnityVector3(Ptr2Value.GetComp<ROGameLibs.ROSkillComponent>(cppObject, ROGameLibs.ROSkillComponent.UUID).GetCastPoint(Ptr2Value.PtrToVector3(firer.Position)));
            else
                return ServerPos;
        }

        /// <summary>
        /// Rejects null, deprecated, destroying and dead entities. ValideEntityIncludeDead below
        /// accepts dead ones.
        /// </summary>
        public static bool ValideEntity(MEntity e)
        {
            return e != null && !e.Deprecated && !e.Destroying && !e.IsDead;
        }

        public static bool ValideEntityIncludeDead(MEntity e)
        {
            return e != null && !e.Deprecated && !e.Destroying;
        }

        /// <summary>
        /// Collider sizes are stored raw and scaled on read. Combined models use a fixed bound of
        /// (0, 2) instead of the prepare data. OnCreated runs before the base handler.
        /// </summary>
        public override void OnUObjLoaded(GameObject obj)
        {
            Radius = Model.ColRadius;
            Height = Model.ColHeight;


            if (Model.ModelPrepareData)
            {
                if (AttrComp != null && AttrComp.IsCombinedModel)
                {
                    BoundageY = new Vector2(0, 2);
                }
                else
                {
                    BoundageY = Model.ModelPrepareData.BoundRange;
                }
            }

            OnCreated();
            base.OnUObjLoaded(obj);
        }

        /// <summary>
        /// While IsRideHideVehicle is set, the rider's model is forced fully transparent, but the
        /// vehicle still receives the requested alpha.
        /// </summary>
        public void ChangeAlpha(float alpha)
        {
            Model.RenderAlpha = IsRideHideVehicle ? 0 : alpha;
            if (Vehicle != null)
            {
                Vehicle.RenderAlpha = alpha;
            }
        }

        //获取buff的载具Id
        public int GetBuffVehicle()
        {
            // Has no null guard; it needs a buff component.
            return Buff.GetBuffEffectVehicleId();
        }

        public int GetCurSceneID()
        {
            return (int)MScene.singleton.SceneID;
        }

        public int GetCurSceneType()
        {
            return (int)MScene.singleton.SceneData.SceneType;
        }

        public override void Recycle()
        {
            // Returns the instance to MActionObjectPool<MEntity>; Uninit is what resets its fields
            // for reuse.
            MActionObjectPool<MEntity>.Release(this);
        }

        public bool IsDoRightSpecialAction(int actionId)
        {
            // False when the entity has no special component.
            if (SpecialComp == null)
            {
                return false;
            }

            return SpecialComp.IsDoRightAction(actionId);
        }


        /// <summary>
        /// Returns null when the model has no animator, when the resolved clip path is empty, or,
        /// for a model that is not a combined mesh, when the attributes lack PresentDataView (which
        /// is also logged). The clip path is resolved the same way in both branches.
        /// </summary>
        public MAnimator.MAnimInfo OverrideAnim(string key, string clipName, string blendTreeKey = null)
        {
            if (Model.Ator != null)
            {
                string path = string.Empty;
                if (Model.IsCombineMesh)
                {
                    path = MAnimationMgr.singleton.GetClipPath(clipName);
                }
                else
                {
                    if (AttrComp.PresentDataView == null)
                    {
                        MDebug.singleton.AddErrorLog(SharedStringBuilder.Get().Append(Model.Name).Append(" not PresentDataView").ToString());
                        return null;
                    }
                    path = MAnimationMgr.singleton.GetClipPath(clipName);
                }

                if (!string.IsNullOrEmpty(path))
                {
                    return Model.Ator.OverrideAnim(key, path, blendTreeKey);
                }
            }
            return null;
        }

    }
}
