/*
 * Puts a battle mount model under an entity and takes it away again. Three events drive it: ride
 * changes, temporary hiding and special-action clip overrides. To ride, it looks up
 * BattleVehicleTable and PresentTable rows, builds a pooled MModel and loads its prefab; once the
 * load callback fires, the rider's model is parented to the mount's seat. To dismount, it copies
 * the mount's transform back onto the rider and releases the model to its pool. For the local
 * player, a static vehicle ID keeps the mount across scene changes and reattachments, and Update
 * mounts it again once the rider's model and role attributes exist.
 */
using UnityEngine;
using MoonCommonLib;
using System;
using ROGameLibs;
using DG.Tweening;
using TALNEVEX;
using System.Text;
using PbLocal;

namespace ZalnoRel
{
    public class MBattleVehicleComponent : MComponent
    {
        /// <summary>
        /// Name of the child transform looked up in the loaded mount prefab; if it is missing, the
        /// rider is parented to the prefab root instead.
        /// </summary>
        public const string SEAT_NAME = "Seat";
        public override uint ID
        {
            get
            {
                return MUUID<MBattleVehicleComponent>.UUID;
            }
        }
        /// <summary>
        /// Battle vehicle row ID that was last assigned, with 0 for none. It can stay nonzero while
        /// no model exists, for example while hidden or temporarily dismounted, so a later show
        /// request can mount the same ID again.
        /// </summary>
        private int _vehicleID;
        public int VehicleID
        {
            get{ return _vehicleID; }
        }

        BattleVehicleTable.RowData _rowData = null;
        /// <summary>
        /// Set by each ride that gets past the table lookups and never cleared on dismount, so the
        /// special-action and singing overrides read the row of the last mount.
        /// </summary>
        PresentTable.RowData _presentData = null;

        MModel _vehicleModel = null;
        public MModel VehicleModel
        {
            get{ return _vehicleModel; }
        }

        /// <summary>
        /// Transform the rider's model is parented to; set in the load callback and cleared on
        /// dismount.
        /// </summary>
        Transform _seat;
        public Transform Seat
        {
            get{ return _seat; }
        }
        /// <summary>
        /// When true, the next Update that finds Entity.Model and AttrRole present tries to mount
        /// again from the static cached ID. It is armed on attach, on a scene change and by a
        /// scene-local unmount event.
        /// </summary>
        bool _restoreCachedLocalMount = false;
        uint _observedSceneID = 0;
        /// <summary>
        /// Static, so it is shared by every instance and survives detach and attach. It holds the
        /// vehicle ID the local player last rode, or 0.
        /// </summary>
        static int _localPlayerMountedVehicleID = 0;
        /// <summary>
        /// True for profession ID 2201 or 2202; such riders get a fixed prefab and a fixed clip set
        /// instead of the PresentTable ones. Without AttrRole the ID reads as 0, so this is false.
        /// </summary>
        private bool IsCrusaderBattleMount
        {
            get
            {
                int professionId = Entity.AttrRole != null ? Entity.AttrRole.ProfessionID : 0;
                return professionId == 2201 || professionId == 2202;
            }
        }

        MEventHandler _onRideBattleVehicleChange;
        MEventHandler _onOverrideSpecialAction;
        MEventHandler _onTemporaryHiding;

        Action<MModel> _onVehicleModelLoaded = null;

        /// <summary>
        /// The handlers are built once so that the same delegate instances are passed to
        /// RegisterEvent and RemoveEventListener.
        /// </summary>
        public MBattleVehicleComponent()
        {
            _onRideBattleVehicleChange = new MEventHandler(onRideBattleVehicleChange);
            _onOverrideSpecialAction = new MEventHandler(onOverrideSpecialAction);
            _onTemporaryHiding = new MEventHandler(onTemporaryHiding);
            _onVehicleModelLoaded = onVehicleModelLoaded;
        }
        
        /// <summary>
        /// _vehicleID is zeroed before dismounting, so a solo-mode dismount reports vehicle 0 to
        /// the role component. clearVehicle does nothing if OnUnRideBattleVehicle already released
        /// the model.
        /// </summary>
        public override void OnDetachFromHost()
        {
            _vehicleID = 0;
            OnUnRideBattleVehicle();
            clearVehicle();
            Entity.BattleVehicleComp = null;
            
            base.OnDetachFromHost();
        }
        /// <summary>
        /// UID of the player entity that the cached mount ID belongs to; shared by all instances.
        /// </summary>
        private static ulong _localMountedOwner20260915 = 0ul;
        /// <summary>
        /// The owner check runs first so a different player's UID discards the cached ID before the
        /// restore flag is computed from it. The scene ID is recorded so observeSceneChange does
        /// not treat the attach scene as a change.
        /// </summary>
        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            CheckLocalMountOwner20260915();

            Entity.BattleVehicleComp = this;
            _restoreCachedLocalMount = Entity.IsPlayer && _localPlayerMountedVehicleID > 0;
            _observedSceneID = MSingleton<MScene>.singleton.SceneID;
        }

        /// <summary>
        /// Only a get-off confirmation does anything: it discards the cached ID and, if the player
        /// entity has this component, dismounts it at once with _vehicleID already zeroed.
        /// </summary>
        public static void ConfirmLocalMountRequest(bool isGetOn)
        {
            if (isGetOn)
            {
                return;
            }

            _localPlayerMountedVehicleID = 0;
            MEntity playerEntity = MSingleton<MEntityMgr>.singleton != null ? MSingleton<MEntityMgr>.singleton.PlayerEntity : null;
            MBattleVehicleComponent component = playerEntity != null ? playerEntity.BattleVehicleComp : null;
            if (component != null)
            {
                component._restoreCachedLocalMount = false;
                component._vehicleID = 0;
                component.OnUnRideBattleVehicle();
                playerEntity.Machine.MarkTriggered();
            }
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_BattleVehicleChange, _onRideBattleVehicleChange);
            RemoveEventListener(MEventType.MEvent_BattleVehicleTemporaryHiding, _onTemporaryHiding);
            RemoveEventListener(MEventType.MEvent_BattleVehicleSpecialAction, _onOverrideSpecialAction);
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_BattleVehicleChange, _onRideBattleVehicleChange);
            RegisterEvent(MEventType.MEvent_BattleVehicleTemporaryHiding, _onTemporaryHiding);
            RegisterEvent(MEventType.MEvent_BattleVehicleSpecialAction, _onOverrideSpecialAction);
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            observeSceneChange();
            // The flag is cleared even when the scene forbids mounts or a model already exists, so
            // each armed restore is tried once. A scene with no SceneData counts as allowing
            // mounts.
            if (_restoreCachedLocalMount && Entity.Model != null && Entity.AttrRole != null)
            {
                _restoreCachedLocalMount = false;
                SceneTable.RowData sceneData = MSingleton<MScene>.singleton.SceneData;
                bool sceneAllowsMount = sceneData == null || sceneData.BattleVehicle;
                if (sceneAllowsMount
                    && _localPlayerMountedVehicleID > 0
                    && _vehicleModel == null)
                {
                    _vehicleID = _localPlayerMountedVehicleID;
                    // With HideBattleVehicle set, the ID is stored but no model is built and the
                    // state machine is not triggered.
                    if (!Entity.HideBattleVehicle)
                    {
                        OnRideBattleVehicle();
                        Entity.Machine.MarkTriggered();
                    }
                }
            }
            if (VehicleModel != null)
                VehicleModel.Update();
        }

        /// <summary>
        /// Player only. On the first call after SceneID changes, it arms a restore if a mount is
        /// cached. Example: with 5 cached and the scene going from 10 to 11, the flag is set, and
        /// Update mounts vehicle 5 if scene 11 allows battle vehicles.
        /// </summary>
        void observeSceneChange()
        {
            if (!Entity.IsPlayer)
                return;
            uint sceneID = MSingleton<MScene>.singleton.SceneID;
            if (sceneID == _observedSceneID)
                return;
            _observedSceneID = sceneID;
            if (_localPlayerMountedVehicleID > 0)
                _restoreCachedLocalMount = true;
        }

        private void onTemporaryHiding(IEventArg e)
        {
            var evt = e as MBattleVehicleTemporaryHiding;
            // Acts only when hide equals the current riding flag. Hiding while riding dismounts
            // but keeps _vehicleID; showing while not riding mounts the same ID again unless
            // HideBattleVehicle is set.
            if (_vehicleID == 0 || evt.hide != Entity.IsRideBattleVehicle)
            {
                return;
            }
            if (evt.hide)
            {
                OnUnRideBattleVehicle();
                return;
            }
            if (!Entity.HideBattleVehicle)
            {
                OnRideBattleVehicle();
            }
        }

        /// <summary>
        /// The clip key is the mount prefab name, an underscore and the event's anim, so prefab P
        /// with anim A gives P_A. It is resolved through MAnimationMgr and set in the mount
        /// animator's "Special" slot.
        /// </summary>
        private void onOverrideSpecialAction(IEventArg e)
        {
            var evt = e as MBattleVehicleSpecialAction;
            StringBuilder sb = SharedStringBuilder.Get();
            sb.Append(_presentData.Prefab).Append('_').Append(evt.anim);
            var clipName = sb.ToString();
            clipName = MSingleton<MAnimationMgr>.singleton.GetClipPath(clipName);
            if (VehicleModel != null)
                VehicleModel.Ator.OverrideAnim("Special", clipName);
        }

        /// <summary>
        /// The detach event fires before the model goes back to the pool, so listeners still get
        /// the live model; setting the field to null makes a repeat call do nothing.
        /// </summary>
        private void clearVehicle()
        {
            if (_vehicleModel != null)
            {
                var evt2 = MEventPool<MDisplayAttachChangeEventArgs>.GetEvent();
                evt2.model = _vehicleModel;
                Entity.FireEvent(MEventType.MEvent_Display_Detach_Model, evt2);
                MActionObjectPool<MModel>.Release(_vehicleModel);
                _vehicleModel = null;
            }
        }

        private void onRideBattleVehicleChange(IEventArg e)
        {
            var evt = (e as MRideBattleVehicleEventArgs);
            bool success = false;
            observeSceneChange();
            SceneTable.RowData data = MSingleton<MScene>.singleton.SceneData;
            bool sceneAllowsMount = data == null || data.BattleVehicle;
            if (Entity.IsPlayer && !evt.isRide && evt.vehicleID <= 0 && _localPlayerMountedVehicleID > 0 && sceneAllowsMount)
            {
                // Preserve C++'s unchanged cached vehicle through a scene-local unmount/remount,
                // but do not allow a cross-owner transition to bring back another role's mount.
                _restoreCachedLocalMount = true;
                return;
            }
            // Duplicate notifications, with the same ID and the same riding flag, are dropped.
            if (evt.vehicleID == _vehicleID && evt.isRide == Entity.IsRideBattleVehicle)
            {
                return;
            }

            // For the player, the cache follows the event: riding ID 7 caches 7, and any unride or
            // ID of 0 or less caches 0. Any pending restore is cancelled.
            if (Entity.IsPlayer)
            {
                _localPlayerMountedVehicleID = evt.isRide && evt.vehicleID > 0 ? evt.vehicleID : 0;
                _restoreCachedLocalMount = false;
            }

            _vehicleID = evt.vehicleID;
            // The model is released without the unmount sequence, so no BattleVehicleChanged event
            // fires and the state machine is not triggered.
            if (Entity.HideBattleVehicle)
            {
                clearVehicle();
                return;
            }
            if(evt.isRide && _vehicleID > 0)
            {
                success = OnRideBattleVehicle();
            }
            else
            {
                success = OnUnRideBattleVehicle();
            }

            Entity.Machine.MarkTriggered();
        }

        /// <summary>
        /// With no model, this returns true and fires nothing. Otherwise the rider is unparented if
        /// still under the seat, and the mount's position, rotation and scale are copied onto it
        /// before release, so the rider stays where the mount stood.
        /// </summary>
        private bool OnUnRideBattleVehicle()
        {
            if (_vehicleModel == null) return true;

            _vehicleModel.ChangeFxRoot(Entity.Model);
            if (_seat && Entity.Model.ParentUObj == _seat.gameObject) Entity.Model.SetParent(null, _vehicleModel.Position, _vehicleModel.Rotation);
            _seat = null;
            _rowData = null;

            Entity.Model.Position = _vehicleModel.Position;
            Entity.Model.Rotation = _vehicleModel.Rotation;
            Entity.Model.Scale = _vehicleModel.Scale;
            clearVehicle();

            // Listeners get BattleVehicleChanged with toggle false, then
            // ReloadBattleRideAnimation.
            MToggleEventArgs param = MEventPool<MToggleEventArgs>.GetEvent();
            param.toggle = false;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleChanged,
                Entity, param);

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ReloadBattleRideAnimation, Entity, null);

            if(MSingleton<MGameContext>.singleton.IsSoloMode && Entity.cppObject != null)
            {
                var comp = Ptr2Value.GetComp<RORoleComponent>(Entity.cppObject, RORoleComponent.UUID);
                comp.SetBattleVehicleId(_vehicleID);
            }
            return true;
        }

        /// <summary>
        /// Every path returns true; failures are only logged. Shapeshifted or transfigured entities
        /// skip mounting and keep _vehicleID as it is.
        /// </summary>
        private bool OnRideBattleVehicle()
        {
            if (Entity.AttrComp.ShapeshiftID > 0)
            {
                return true;
            }

            if (Entity.IsTransfigured)
            {
                // 变身状态下, 不坐载具
                return true;
            }

            _rowData = BattleVehicleTable.singleton.GetByID(_vehicleID);
            if (_rowData == null)
            {
                MDebug.singleton.AddErrorLogF("can't find row[id={0}] in BattleVehicleTable, @策划", _vehicleID);
                return true;
            }

            _presentData = PresentTable.singleton.GetById(_rowData.PresentId);
            if (_presentData == null)
            {
                MDebug.singleton.AddErrorLogF("can't find row[id={0}] in PresentTable, @策划", _rowData.PresentId);
                return true;
            }

            // Any previous model is released before a fresh pooled one is taken, so riding with a
            // new ID swaps models.
            clearVehicle();
            _vehicleModel = MActionObjectPool<MModel>.Get();

            MModel.OriginData data = MActionObjectPool<MModel.OriginData>.Get();
            data.loadModelCallback = _onVehicleModelLoaded;
            data.materialType = Entity.VehicleMaterialType;
            data.modelType = EModelType.BattleVehicle;
            data.eventDispatcher = Entity.EventDispatcher;
            data.animatorType = EModelAnimatorType.Monster;
            data.materialType = Entity.VehicleMaterialType;
            data.isOccluder = Entity.IsPlayer;
            _vehicleModel.InitData(data);
            MActionObjectPool<MModel.OriginData>.Release(data);

            // The mount starts at the rider's position and rotation and copies its EnableCC, layer
            // and display type. prepareAnims runs after InitData and before Load.
            _vehicleModel.Name = Entity.Model.Name;
            _vehicleModel.ParentUObj = null;
            _vehicleModel.Position = Entity.Model.Position;
            _vehicleModel.Rotation = Entity.Model.Rotation;
            _vehicleModel.EnableCC = Entity.Model.EnableCC;
            _vehicleModel.Layer = Entity.Model.Layer;
            prepareAnims();
            _vehicleModel.DisplayType = Entity.Model.DisplayType;

            string mountPrefab = IsCrusaderBattleMount ? GetCrusaderMountPrefab20260915() : _presentData.Prefab;
            _vehicleModel.Load(string.Format("Prefabs/{0}", mountPrefab));

            // In the default state, the mount starts on the rider's current animation state and
            // normalized time so the two play in step.
            if(Entity.CurrentState == StateDefine.kStateDefault)
            {
                if (Entity.Model.Ator != null)
                {
                    var info = Entity.Model.Ator.GetCurrentAnimInfo();
                    if (info != null)
                    {
                        _vehicleModel.Ator.Play(info.StateKey, info.NormalizedTime);
                    }
                }
            }

            // The attach event fires here, but seating the rider waits for onVehicleModelLoaded.
            MDisplayAttachChangeEventArgs evt = MEventPool<MDisplayAttachChangeEventArgs>.GetEvent();
            evt.model = _vehicleModel;
            Entity.FireEvent(MEventType.MEvent_Display_Attach_Model, evt);

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ReloadBattleRideAnimation, Entity, null);

            if(MSingleton<MGameContext>.singleton.IsSoloMode && Entity.cppEntity != null)
            {
                var comp = Ptr2Value.GetComp<RORoleComponent>(Entity.cppObject, RORoleComponent.UUID);
                comp.SetBattleVehicleId(_vehicleID);
            }
            return true;
        }

        /// <summary>
        /// Load callback. It moves the rider's effects to the mount and parents the rider under the
        /// seat, then fires BattleVehicleChanged with toggle true, so the mounted event comes on
        /// load while the dismount event fires at once.
        /// </summary>
        private void onVehicleModelLoaded(MModel model)
        {
            // 坐骑在有滚梯时找不到
            // 滚梯看AoiTrigger
            _vehicleModel.Position = Entity.Position;

            _seat = model.Trans.Find(SEAT_NAME);
            if (_seat == null)
            {
                MDebug.singleton.AddErrorLog("can't find Vehicle seat @美术, {0}", _presentData.Prefab);
                _seat = model.Trans;
            }

            Entity.Model.ChangeFxRoot(_vehicleModel);
            Entity.Model.SetParent(_seat.gameObject);
            _vehicleModel.RenderAlpha = Entity.Model.RenderAlpha;

            MToggleEventArgs param = MEventPool<MToggleEventArgs>.GetEvent();
            param.toggle = true;
            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_BattleVehicleChanged,
                Entity, param);

            Entity.Machine.MarkTriggered();
        }
        /// <summary>
        /// Crusader riders get a fixed clip set and return early. Otherwise each slot is overridden
        /// only when its PresentTable column has a value, and FMove only when RunAnim is also
        /// non-empty.
        /// </summary>
        void prepareAnims()
        {
            if (IsCrusaderBattleMount)
            {
                VehicleModel.Ator.OverrideAnim("Idle", MSingleton<MAnimationMgr>.singleton.GetClipPath("Mount_DaZuiNiao04_Idle"));
                VehicleModel.Ator.OverrideAnim("FIdle", MSingleton<MAnimationMgr>.singleton.GetClipPath("Mount_DaZuiNiao04_IdleF"));
                VehicleModel.Ator.OverrideAnim("Move", MSingleton<MAnimationMgr>.singleton.GetClipPath("Mount_DaZuiNiao04_Run"));
                VehicleModel.Ator.OverrideAnim("FMove", MSingleton<MAnimationMgr>.singleton.GetClipPath("Mount_DaZuiNiao04_RunF"));
                VehicleModel.Ator.OverrideAnim("BeHit", MSingleton<MAnimationMgr>.singleton.GetClipPath("Mount_DaZuiNiao04_BeHit"));
                VehicleModel.Ator.OverrideAnim("Stun", MSingleton<MAnimationMgr>.singleton.GetClipPath("Mount_DaZuiNiao04_Stun"));
                VehicleModel.Ator.OverrideAnim("Dead", MSingleton<MAnimationMgr>.singleton.GetClipPath("Mount_DaZuiNiao04_Death"));
                return;
            }

            var data = _presentData;
            if (!string.IsNullOrEmpty(data.IdleAnim))
            {
                string p = MSingleton<MAnimationMgr>.singleton.GetClipPath(data.IdleAnim);
                VehicleModel.Ator.OverrideAnim("Idle", p);
            }

            if (data.IdleFAnim.Count > 0)
            {
                // Uses the second column of the first IdleFAnim entry.
                if(string.IsNullOrEmpty(data.IdleFAnim[0, 1]) == false)
                {
                    string p = data.IdleFAnim[0, 1];
                    p = MSingleton<MAnimationMgr>.singleton.GetClipPath(p);
                    VehicleModel.Ator.OverrideAnim("FIdle", p);
                }
            }

            if (data.RunAnim.Length > 0)
            {
                string p = data.RunAnim[0];
                p = MSingleton<MAnimationMgr>.singleton.GetClipPath(p);
                VehicleModel.Ator.OverrideAnim("Move", p);

                if(data.RunFAnim.Length > 0)
                {
                    string fp = MSingleton<MAnimationMgr>.singleton.GetClipPath(data.RunFAnim[0]);
                    VehicleModel.Ator.OverrideAnim("FMove", fp);
                }
            }

            if(data.BeHitAnim.Length > 0 && string.IsNullOrEmpty(data.BeHitAnim[0]) == false)
            {
                string p = MSingleton<MAnimationMgr>.singleton.GetClipPath(data.BeHitAnim[0]);
                VehicleModel.Ator.OverrideAnim("BeHit", p);
            }

            if (!string.IsNullOrEmpty(data.StunAnim))
            {
                string p = MSingleton<MAnimationMgr>.singleton.GetClipPath(data.StunAnim);
                VehicleModel.Ator.OverrideAnim("Stun", p);
            }

            if (data.DeadAnim.Length > 0 && !string.IsNullOrEmpty(data.DeadAnim[0]))
            {
                string p = MSingleton<MAnimationMgr>.singleton.GetClipPath(data.DeadAnim[0]);
                VehicleModel.Ator.OverrideAnim("Dead", p);
            }
        }

        /// <summary>
        /// idx indexes the mount's SingingAnim; for example, idx 2 with 2 entries logs and returns.
        /// An empty resolved path leaves the slot as it was.
        /// </summary>
        public void OverrideSingAnim(string animName, int idx)
        {
            if (idx >= _presentData.SingingAnim.Length)
            {
                MDebug.singleton.AddErrorLogF("mount singing clip length < role's");
                return;
            }

            if (VehicleModel != null)
            {
                string clip = MSingleton<MAnimationMgr>.singleton.GetClipPath(_presentData.SingingAnim[idx]);
                if (!string.IsNullOrEmpty(clip))
                    VehicleModel.Ator.OverrideAnim(animName, clip);
            }
        }

        /// <summary>
        /// Called only when IsCrusaderBattleMount is true, so any profession other than 2202 here
        /// is 2201.
        /// </summary>
        private string GetCrusaderMountPrefab20260915()
        {
            if (Entity.AttrRole != null && Entity.AttrRole.ProfessionID == 2202) return "Mount_DaZuiNiao5";
            return "Mount_DaZuiNiao4";
        }

        /// <summary>
        /// Only player entities reach this check: a new UID drops the cached ID, so one role's
        /// mount never carries over to another.
        /// </summary>
        private void CheckLocalMountOwner20260915()
        {
            if (Entity.IsPlayer && _localMountedOwner20260915 != Entity.UID)
            {
                _localPlayerMountedVehicleID = 0;
                _localMountedOwner20260915 = Entity.UID;
            }
        }
    }
}
