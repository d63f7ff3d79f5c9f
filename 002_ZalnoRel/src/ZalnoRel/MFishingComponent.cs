/*
 * Runs an entity's fishing action state. OnStart reads the fishing event for the carried item id,
 * seat item id, facing and auto-fish end time, marks the entity as fishing, and overrides the
 * FishingIdle animation. It then loads both item prefabs and fires a player-state bubble. While
 * the entity is fishing, later events can swap either item or switch between auto and normal
 * fishing. AfterFinish, which detaching also runs, recycles both items, takes the model off the
 * seat and clears the flags and ids so the next start begins from nothing.
 */
using UnityEngine;
using MoonCommonLib;
using System;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;
namespace ZalnoRel
{
    /// <summary>
    /// Fishing @状态 注意钓鱼需要切模型
    /// </summary>
    public class MFishingComponent : MActionComponent
    {
        /// <summary>
        /// Animation table ids passed by prepareAnim to MAnimationMgr.GetClipName; this class only
        /// uses STATE_ANIM_ID_FISHING_IDLE.
        /// </summary>
        public static readonly int STATE_ANIM_ID_IDLE = 2101;
        public static readonly int STATE_ANIM_ID_START_FISHING = 2102;
        public static readonly int STATE_ANIM_ID_FISHING_IDLE = 2103;
        public static readonly int STATE_ANIM_ID_UPPING_ROD = 2104;
        public static readonly int STATE_ANIM_ID_UP_ROD = 2105;
        public static readonly int STATE_ANIM_ID_BIG_UP_ROD = 2106;
        public static readonly int STATE_ANIM_ID_AUTO_FISHING = 2107;
        /// <summary>
        /// Current fishing sub-state; OnStart resets it to FishingIdle and StateName turns it into
        /// an animator state name.
        /// </summary>
        protected FishingStateType _state;
        /// <summary>
        /// Carried item id from CarryItemTable, where 0 means no item; OnChangeCarrayItem compares
        /// against it to skip reloading the same item.
        /// </summary>
        protected int _carrayItemId;
        protected MGameObject _carrayItem; // 钓鱼道具
        protected int _seatItemId;
        protected MGameObject _seatItem;
        /// <summary>
        /// The seat prefab's "Seat" child, or the prefab root if that child is missing; the model
        /// is parented to it, and AfterFinish checks it before unparenting.
        /// </summary>
        protected Transform _seatTransform;
        protected MEventHandler _onChangeItem;
        protected MEventHandler _onAutoFish;

        public override uint ID { get { return MUUID<MFishingComponent>.UUID; } }
        private string COMMON_ANIM_PATH
        {
            get
            {
                // Builds "Common/Model_M" for male entities and "Common/Model_F" otherwise.
                string gender = Entity.AttrComp.IsMale? "M" : "F";
                return "Common/Model_" + gender;
            }
        }

        public override bool WithBattleVehicle { get { return false; } }

        public override string StateName
        {
            get
            {
                // WaitIdle and UppingRod get their own names; every other state, FishingIdle
                // included, yields "FishingIdle", the state that prepareAnims overrides.
                switch (_state)
                {
                    case FishingStateType.kFishingState_FishingIdle:
                        return "FishingIdle";
                    case FishingStateType.kFishingState_UppingRod:
                        return "FishingUppingRod";
                    case FishingStateType.kFishingState_WaitIdle:
                        return "FishingWaitIdle";
                }
                return "FishingIdle";
            }
        }

        protected bool isAutoFish
        {
            get
            {
                // The flag is kept on Role rather than in this component, so reads and writes go
                // through Role.IsAutoFishing.
                return Role.IsAutoFishing;
            }
            set
            {
                Role.IsAutoFishing = value;
            }
        }

        /// <summary>
        /// Makes prepareAnims run its override once per session; AfterFinish and OnDetachFromHost
        /// reset it.
        /// </summary>
        protected bool isPrepareAnims = false;

        public MFishingComponent() : base()
        {
            _selfState = StateDefine.kStateFishing;
            // Handlers are created once so that subscribe and unsubscribe pass the same delegate
            // instances.
            _onChangeItem = new MEventHandler(onChangeItem);
            _onAutoFish = new MEventHandler(onAutoFish);
        }

        public override void OnDetachFromHost()
        {
            if(_carrayItem != null)
            {
                _carrayItem.Recycle();
                _carrayItem = null;
            }
            isPrepareAnims = false;
            // Detaching tears down like a finish that is not self-triggered, clearing items, seat
            // parenting and flags.
            AfterFinish(false);
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Fishing, _onActionEvent);
            RegisterEvent(MEventType.MEvent_FishingItemChange, _onChangeItem);
            RegisterEvent(MEventType.MEvent_AutoFishing, _onAutoFish);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Fishing, _onActionEvent);
            RemoveEventListener(MEventType.MEvent_FishingItemChange, _onChangeItem);
            RemoveEventListener(MEventType.MEvent_AutoFishing, _onAutoFish);
        }

        protected virtual void StartAutoFish(long endTime)
        {
            // Only the first switch into auto mode fires the Fishing_Auto bubble; repeated auto
            // events while already auto do nothing.
            if(!isAutoFish)
            {
                isAutoFish = true;
                var bub = MEventPool<MStateBubbleEventArgs>.GetEvent();
                bub.stateType = StateBubbleType.Fishing_Auto;
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ShowPlayerState, Entity, bub);
            }
        }

        protected virtual void StartNormalFish()
        {
            // Unlike StartAutoFish, this always fires the Fishing bubble, even when already in
            // normal mode.
            isAutoFish = false;
            var bub = MEventPool<MStateBubbleEventArgs>.GetEvent();
            bub.stateType = StateBubbleType.Fishing;

            MEventMgr.singleton.FireEvent(MEventType.MEvent_ShowPlayerState, Entity, bub);
        }

        private void onAutoFish(IEventArg e)
        {
            if(IsFinished)
            {
                return;
            }

            var autoEvent = e as MAutoFishEventArgs;
            // An end time above 0 selects auto fishing; 0 or a negative value goes back to normal
            // fishing.
            if(autoEvent.autoFishEndTime > 0)
            {
                StartAutoFish(autoEvent.autoFishEndTime);
            }
            else
            {
                StartNormalFish();
            }
        }

        private void onChangeItem(IEventArg e)
        {
            // Item changes are ignored unless the entity is fishing; each helper returns early
            // when its id is unchanged.
            if(!Entity.IsFishing)
            {
                return;
            }
            var fishingEvent = e as MFishingEventArgs;
            OnChangeCarrayItem(fishingEvent.carrayItemId);
            OnChangeSeat(fishingEvent.seatItemId);
        }

        private void OnChangeCarrayItem(int carrayItemId)
        {
            if(carrayItemId == _carrayItemId)
            {
                return;
            }
            // The id is stored before loading, so an id of 0 just removes the current item,
            // because InitItem skips id 0.
            _carrayItemId = carrayItemId;
            if(_carrayItem != null)
            {
                _carrayItem.Recycle();
                _carrayItem = null;
            }
            InitItem(_carrayItemId, ref _carrayItem, OnCarrayItemLoaded);
        }

        private void OnChangeSeat(int itemId)
        {
            if(itemId == _seatItemId)
            {
                return;
            }

            _seatItemId = itemId;
            if(_seatItem != null)
            {
                if(_seatItem.IsLoaded)
                {
                    // Before the old seat is recycled, the model is unparented at the seat's world
                    // position and rotation so it does not jump.
                    Entity.Model.SetParent(null, _seatItem.Position, _seatItem.Rotation);
                }
                _seatItem.Recycle();
                _seatItem = null;
            }
            InitItem(_seatItemId, ref _seatItem, OnSeatItemLoaded);
        }

        /// <summary>
        /// The ref parameter lets the caller's field receive the new pooled object. An id of 0 or a
        /// missing table row returns before any change. Otherwise it recycles the existing object,
        /// takes one from the pool, adds the load callback and loads "Prefabs/" plus the row's
        /// Prefab.
        /// </summary>
        protected void InitItem(int itemId, ref MGameObject mgo, Action<GameObject>callback)
        {
            if(itemId == 0)
                return;
            var data = CarryItemTable.singleton.GetByID(itemId);
            if(data == null)
            {
                MDebug.singleton.AddErrorLogF("can't find CarryItemTable.ID={0}, RoleUUID={1}", new object[]{itemId, Entity.UID});
                return;
            }
            if(mgo != null)
                mgo.Recycle();
            mgo = MActionObjectPool<MGameObject>.Get();
            mgo.LoadGoCallback += callback;
            mgo.Load(string.Format("Prefabs/{0}", data.Prefab), true);
        }

        protected void OnCarrayItemLoaded(GameObject go)
        {
            // build bind node
            if(go == null)
                return;
            // Passing false to SetParent keeps the local values, which are then set to identity,
            // so the rod sits exactly on the right-hand weapon effect node.
            go.transform.SetParent(Entity.Model.TransWeaponFxR, false);
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
        }

        protected void OnSeatItemLoaded(GameObject go)
        {
            if(go == null)
                return;
            // The seat is placed at the entity's current vehicle or model pose before the model is
            // moved onto it.
            go.transform.position = Entity.VehicleOrModel.Position;
            go.transform.rotation = Entity.VehicleOrModel.Rotation;
            _seatTransform = go.transform.Find("Seat");
            if(_seatTransform == null)
            {
                var data = CarryItemTable.singleton.GetByID(_seatItemId);
                MDebug.singleton.AddErrorLogF("can't find fish seat @美术, {0}", data.Prefab);
                _seatTransform = go.transform;
            }

            // The model is parented to the seat point with zero local offset and rotation, so it
            // sits on that point.
            Entity.Model.ParentUObj = _seatTransform.gameObject;
            Entity.Model.LocalPosition = Vector3.zero;
            Entity.Model.LocalRotation = Quaternion.identity;
        }

        protected override bool OnGetEvent(IEventArg e, StateDefine last)
        {
            // Accepts every fishing event, whatever the previous state.
            return true;
        }

        protected override void OnStart()
        {
            base.OnStart();
            var evt = _evt as MFishingEventArgs;
            // The ids are stored before InitItem so that later change events compare against the
            // values loaded here.
            _carrayItemId = evt.carrayItemId;
            _seatItemId = evt.seatItemId;
            // The event's float facing is turned into the model's forward direction by
            // MCommonFunctions.FloatToAngle.
            var towards = MCommonFunctions.FloatToAngle(evt.face);
            Entity.Model.Forward = towards;
            Entity.IsFishing = true;
            _state = FishingStateType.kFishingState_FishingIdle;

            prepareAnims();

            InitItem(_carrayItemId, ref _carrayItem, OnCarrayItemLoaded);
            InitItem(_seatItemId, ref _seatItem, OnSeatItemLoaded);

            if(evt.autoFishEndTime > 0)
            {
                StartAutoFish(evt.autoFishEndTime);
            }
            else
            {
                StartNormalFish();
            }
        }

        protected override void AfterFinish(bool selfTrans)
        {
            Entity.IsFishing = false;
            isAutoFish = false;
            isPrepareAnims = false;
            if(_carrayItem != null)
            {
                _carrayItem.Recycle();
                _carrayItem = null;
            }
            _carrayItemId = 0;
            if(_seatItem != null)
            {
                // The model is unparented only if the seat loaded and the model is still on its
                // seat point. It goes to the server position, keeping only the seat's yaw.
                if(_seatItem.IsLoaded && Entity.Model.ParentUObj == _seatTransform.gameObject)
                {
                    Entity.Model.SetParent(null, Entity.ServerPos, Quaternion.Euler(0,_seatItem.Trans.eulerAngles.y, 0));
                }
                _seatTransform = null;
                _seatItem.Recycle();
                _seatItem = null;
            }
            // Both ids return to 0 so the next start or change event loads items afresh.
            _seatItemId = 0;
            // Only non-player entities fire ClearPlayerState to remove the state bubble.
            if(!Entity.IsPlayer)
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ClearPlayerState, Entity, null);
        }

        protected virtual void prepareAnims()
        {
            if(isPrepareAnims)
                return;
            prepareAnim("FishingIdle", STATE_ANIM_ID_FISHING_IDLE);
            isPrepareAnims = true;
        }

        protected MAnimator.MAnimInfo prepareAnim(string stateName, int tableId)
        {
            // Finds the clip for the table id according to the entity's attributes, then overrides
            // the named state with it. On failure it clears _isOverrideSuccess, logs the clip name
            // and returns null.
            var clipName = MAnimationMgr.singleton.GetClipName(tableId, Entity.AttrComp);
            var info = Entity.OverrideAnim(stateName, clipName, null);
            if(info == null)
            {
                _isOverrideSuccess = false;
                MDebug.singleton.AddErrorLogF("Can't find playClipName Name={0}", new object[]{clipName});
            }
            return info;
        }
    }
}
