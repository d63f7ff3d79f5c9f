/*
 * Runs the collect action. A collect event looks up its CollectTable row, overrides the Special
 * state's clip and sound, may attach a carried prefab to TransWeaponFxR, and may spawn a role
 * effect. Starting fires a global start event and a Lua message. Finishing cancels the collect on
 * the target entity for the player, sends the Lua end message, and releases the carried prefab and
 * effect. Detaching releases the same resources and clears the row and target id, and any move
 * stops the action.
 */
using System.Text;
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    public class MCollectComponent : MActionComponent
    {
        public override uint ID
        {
            get { return MUUID<MCollectComponent>.UUID; }
        }

        /// <summary>
        /// Builds Common/Model_M or Common/Model_F from the entity's gender.
        /// </summary>
        private string COMMON_ANIM_PATH
        {
            get
            {
                string gender = Entity.AttrComp.IsMale ? "M" : "F";
                return "Common/Model_" + gender;
            }
        }

        public override string StateName
        {
            get { return "Special"; }
        }

        /// <summary>
        /// True only when prepairAnim found a Mount_ clip for a battle vehicle rider; AfterFinish
        /// resets it.
        /// </summary>
        public override bool WithBattleVehicle
        {
            get { return _findVehicleAnim; }
        }
        private bool _findVehicleAnim = false;

        private float _behitInterval;
        private CollectTable.RowData _collectionData = null;
        private ulong collectItemUid = 0;
        private MGameObject _carryItem = null;
        /// <summary>
        /// -1 means no effect; cleanup only destroys ids above 0.
        /// </summary>
        private int _fxId = -1;

        public MCollectComponent()
        {
	        _selfState = StateDefine.kStateCollect;
        }

        public override void OnDetachFromHost()
        {
            if (_carryItem != null)
            {
                _carryItem.Recycle();
                _carryItem = null;
            }
            if (_fxId > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                _fxId = -1;
            }
            _behitInterval = 0;
            _collectionData = null;
            collectItemUid = 0;

            base.OnDetachFromHost();
        }

        public override void Move()
        {
            Stop(); // 移动中断动作

        }

        public override bool IsActiveMovable { get { return false; } }
        /// <summary>
        /// With no row the action can be interrupted; otherwise the row's NoInterrupt flag decides.
        /// </summary>
        public override bool IsActiveInterrupt { get { return _collectionData == null ? true : !_collectionData.NoInterrupt; } }

        protected override bool OnGetEvent(IEventArg e, ROGameLibs.StateDefine last)
        {	
	        MCollectEventArgs arg = e as MCollectEventArgs;
	
	        // The target id is stored before the row check, so a failed lookup still leaves it
	        // set.
	        this.collectItemUid = arg.collectionItemUid;
	        this._collectionData = CollectTable.singleton.GetById(arg.collectionId);
	        if (_collectionData == null)
	        {
                MDebug.singleton.AddErrorLogF("can't find CollectTable.Row[id={0}]", arg.collectionId);
		        return false;
	        }
	        
	        prepairAnim();

            // The carried prefab is skipped while riding any vehicle.
            if (Entity != null && !Entity.IsRideAnyVehicle)
            {
                initCarryItem(arg.carrayItemId);
            }
	        if (_collectionData.RoleEffect > 0)
            {
                EModelBone eBone = ModelBoneName.GetBoneEnum(_collectionData.RoleEffectBone);
                MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                originData.position = Vector3.zero;
                originData.rotation = Quaternion.identity;
                // An effect on the root bone binds to VehicleOrModel, and any other bone binds to
                // the character model; the pooled origin data is returned right after CreateFx.
                MModel effectBindTarget = eBone == EModelBone.ERoot ? _entity.VehicleOrModel : _entity.Model;
                _fxId = effectBindTarget.CreateFx(_collectionData.RoleEffect, eBone, originData);
                MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            }

            MSingleton<MEventMgr>.singleton.FireGlobalEvent(MEventType.MGlobalEvent_PlayerStartCollect, MCommonEventArgs<int>.Get(arg.collectionId));            

	        MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_COLLECT_START");
	
	        return true;
        }

        private void initCarryItem(int carrayItemId)
	    {
		// Id 0 means nothing to carry.
		if (carrayItemId == 0) return;
		
		CarryItemTable.RowData carryItemRow = CarryItemTable.singleton.GetByID(carrayItemId);
		if (carryItemRow == null)
		{
            MDebug.singleton.AddErrorLogF("can't find CarryItemTable.ID={0}, RoleUUID={1}", carrayItemId, Entity.UID);
			return;
		}
		
		_carryItem = MActionObjectPool<MGameObject>.Get();
		_carryItem.LoadGoCallback += onCarryItemLoaded;
            // Loading waits for the model's load callback; the null check covers a carry item that
            // AfterFinish or detach recycled before the model finished loading.
            Entity.Model.AddLoadGoCallback(go => {
                if (_carryItem != null)
                {
                    _carryItem.Load(string.Format("Prefabs/{0}", carryItemRow.Prefab));
                }
            });
	    }
	
	    private void onCarryItemLoaded(GameObject go)
	    {
		// Parents the loaded prefab to TransWeaponFxR and resets its local transform so it sits
		// exactly on that transform.
		if (go == null) return;
		
		go.transform.parent = Entity.Model.TransWeaponFxR;
		go.transform.localPosition = Vector3.zero;
		go.transform.localRotation = Quaternion.identity;
		go.transform.localScale = Vector3.one;
	    }

        protected override void AfterFinish(bool selfTrans)
        {
            if (Entity.IsPlayer)
            {
                // collectItemUid is cleared after firing, so the cancel event and the end message
                // go out at most once per collect.
                if (collectItemUid != 0)
                {
                    MEntity e = MEntityMgr.singleton.GetEntity(collectItemUid);
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_CancelCollect, e, null);
                    collectItemUid = 0;
                    MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_COLLECT_END");
                }
            }

            if (_carryItem != null)
            {
                _carryItem.Recycle();
                _carryItem = null;
            }
            if (_fxId > 0)
	        {
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                _fxId = -1;
            }
            _findVehicleAnim = false;
        }

        protected override void EventSubscribe()
        {
	        RegisterEvent(MEventType.MEvent_Collect, _onActionEvent);
        }
	
        protected override void EventUnsubscribe()
        {
	        RemoveEventListener(MEventType.MEvent_Collect, _onActionEvent);
        }
	
        private void prepairAnim()
        {
            // The collect sound override applies only to the player and only when the action's
            // AnimationTable row has an AudioPath. In every other case the Special emitter is
            // removed, so no earlier override remains.
            bool usedPlayerCollectSound = false;
            if (Entity.IsPlayer)
            {
                AnimationTable.RowData animation = AnimationTable.singleton.GetByID(_collectionData.CollectingAction);
                if (animation == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog(string.Format("Can't find [CollectTable] [CollectingAction={0}] in [AnimationTable] @策划", _collectionData.CollectingAction));
                }
                else
                {
                    // 采集模式是专用音效
                    if (!string.IsNullOrEmpty(animation.AudioPath))
                    {
                        Entity.Sound.OverrideEmitter(StateName, animation.AudioPath);
                        usedPlayerCollectSound = true;
                    }
                }
            }
            if (!usedPlayerCollectSound)
            {
                Entity.Sound.RemoveEmitter(StateName);
            }
            
            string animName = "";
            StringBuilder sb = SharedStringBuilder.Get();
            // Riders of a normal or public vehicle use a clip named from gender and the vehicle
            // row action, for example Common_F_ followed by the action for a female rider.
            if (_entity.IsRideVehicle || Entity.IsRidePubVehicle)
            {
                char gender = Entity.AttrComp.IsMale ? 'M' : 'F';
                string action = Entity.IsRidePubVehicle ? Entity.PubVehicle.VehicleRow.Action : Entity.VehicleCtrlComp.Row.Action;
                sb.Append("Common_").Append(gender).Append('_').Append(action);
                animName = sb.ToString();
            }
            else
            {
                animName = MSingleton<MAnimationMgr>.singleton.GetClipName(_collectionData.CollectingAction, Role.AttrRole);
                _findVehicleAnim = false;
                // A battle vehicle rider uses a Mount_ prefixed clip when one exists, and
                // WithBattleVehicle then reports true.
                if (Entity.IsRideBattleVehicle)
                {
                    string attackMoutAnimName = SharedStringBuilder.Get().Append("Mount_").Append(animName).ToString();
                    if (MSingleton<MAnimationMgr>.singleton.HaveClip(attackMoutAnimName))
                    {
                        animName = attackMoutAnimName;
                        _findVehicleAnim = true;
                    }
                }
            }
            // The overridden clip's length goes into _behitInterval; a missing clip marks the
            // override as failed.
            MAnimator.MAnimInfo info = _entity.OverrideAnim(StateName, animName);
            if (info != null)
            {
                _behitInterval = info.Length;
            }
            else
            {
                _isOverrideSuccess = false;
                MSingleton<MDebug>.singleton.AddErrorLogF("Can't find playClipName Name={0}", animName);
            }
        }

        public override string PlayAnim(string preState)
	    {
		    // The player's collect sound starts together with the animation.
		    if (Entity.IsPlayer) { Entity.Sound.Play(StateName); }
		    return base.PlayAnim(preState);
	    }
    }
}
