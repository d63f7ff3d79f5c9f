/*
 * Interaction button for the pot in double cooking. On click it picks a Lua CookingDoubleMgr
 * operation code and optional localized text from the pot state and from whether the player is
 * carrying. It also keeps the button icon in step with the carrying state. The pot is looked up
 * lazily by trigger UID inside CheckInRange and then cached. Init installs GetButtonIcon as the
 * icon callback and registers for MEvent_CookingPot_Change, and Uninit removes that registration
 * before the instance returns to the pool.
 */
using System;
using MoonCommonLib;
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// 双人烹饪：锅。
    /// </summary>
    internal class MSceneTriggerButtonDoubleCookingPot : MSceneTriggerButtonDoubleCooking
    {
        private static readonly string POT_STATE1 = "UI_Cooking_Xiaguo.png";
        private static readonly string POT_STATE2 = "UI_Cooking_Qiguo.png";

        private MCookingPot mCookingPot;
        /// <summary>
        /// Built once in the constructor, so Register in Init and Remove in Uninit receive the same
        /// handler instance on every reuse from the pool.
        /// </summary>
        private MEventHandler _onUpdateButtonState;
        private bool _init = false;

        public MutiCookingType CookingClassType
        {
            get { return MutiCookingType.kMutiCookingType_Pot; }
        }

        public MSceneTriggerButtonDoubleCookingPot()
        {
            _onUpdateButtonState = new MEventHandler(onUpdateButtonState);
        }

        public override void Init(MSceneTriggerHUD triggerHudRef, SceneObjTable.RowData rowData)
        {
            base.Init(triggerHudRef, rowData);
            // POT_STATE1 is the starting icon until GetButtonIcon or a pot change event supplies
            // the current one.
            _triggerHudRef.SceneObjInfo.icon = POT_STATE1;
            mCookingPot = null;
            _init = false;
            _triggerHudRef.SceneObjInfo.getIconCallback = new Func<string>(GetButtonIcon);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_CookingPot_Change, _onUpdateButtonState);
        }

        public override void Uninit()
        {
            base.Uninit();
            mCookingPot = null;
            _init = false;
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_CookingPot_Change, _onUpdateButtonState);
        }

        public override void OnClick()
        {
            // Besides the range test, CheckInRange runs getMCookingPot, which is what fills
            // mCookingPot for the null check below.
            if (!CheckInRange())
                return;
            if (mCookingPot == null)
                return;

            RotateToTrigger();
            MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // Cases traced through this branch and the else below. Carrying with the pot not
            // finished gives code 5, with COOKING_OPERATION_CHECK_POT text only when CarryState is
            // 0. Carrying with the pot finished gives code 3 with COOKING_OPERATION_DROP_ITEM.
            // Empty hands with the pot finished gives code 4 and no text. Empty hands with the pot
            // not finished gives code 5 with COOKING_OPERATION_POT_COOKING.
            if (player.InCarrying)
            {
                if (mCookingPot.State != MCookingPot.MCookingPotState.Finished)
                {
                    if (player.CarryItemComp.CarryState != 0)
                    {
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, ulong>(
                            "ModuleMgr.CookingDoubleMgr.Operation", 5, _triggerHudRef.TriggerBase.UID);
                    }
                    else
                    {
                        MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, ulong, string>(
                            "ModuleMgr.CookingDoubleMgr.Operation", 5, _triggerHudRef.TriggerBase.UID,
                            MSingleton<Localization>.singleton.Get("COOKING_OPERATION_CHECK_POT"));
                    }
                }
                else
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, ulong, string>(
                        "ModuleMgr.CookingDoubleMgr.Operation", 3, _triggerHudRef.TriggerBase.UID,
                        MSingleton<Localization>.singleton.Get("COOKING_OPERATION_DROP_ITEM"));
                }
            }
            else
            {
                if (mCookingPot.State == MCookingPot.MCookingPotState.Finished)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, ulong>(
                        "ModuleMgr.CookingDoubleMgr.Operation", 4, _triggerHudRef.TriggerBase.UID);
                }
                else
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<int, ulong, string>(
                        "ModuleMgr.CookingDoubleMgr.Operation", 5, _triggerHudRef.TriggerBase.UID,
                        MSingleton<Localization>.singleton.Get("COOKING_OPERATION_POT_COOKING"));
                }
            }
        }

        public override void Recycle()
        {
            MCommonObjectPool<MSceneTriggerButtonDoubleCookingPot>.Release(this);
        }

        public override bool CheckInRange()
        {
            if (!base.CheckInRange())
                return false;
            return getMCookingPot() != null;
        }

        private MCookingPot getMCookingPot()
        {
            if (!_init)
            {
                MCookingObj cookingObj = MSingleton<MCookingMgr>.singleton.GetCookingObj(_triggerHudRef.TriggerBase.UID);
                if (cookingObj != null)
                    mCookingPot = cookingObj as MCookingPot;
                // Set even when the lookup fails or the object is not an MCookingPot, so the null
                // result is kept until Init or Uninit resets it.
                _init = true;
            }
            return mCookingPot;
        }

        /// <summary>
        /// Reads mCookingPot directly without the lazy lookup, so it does nothing until
        /// CheckInRange has resolved the pot after Init.
        /// </summary>
        private void onUpdateButtonState(IEventArg e)
        {
            if (!base.CheckInRange())
                return;
            if (mCookingPot == null)
                return;

            bool carrying = MSingleton<MEntityMgr>.singleton.PlayerEntity.InCarrying;
            _triggerHudRef.SceneObjInfo.icon = carrying ? POT_STATE1 : POT_STATE2;
            MSceneObjController controller = MSingleton<MSceneObjController>.singleton;
            // The hide-then-show refresh happens only when the controller is currently displaying
            // this object's info, compared by reference.
            if (ReferenceEquals(controller.nowSceneObjInfo, _triggerHudRef.SceneObjInfo))
            {
                controller.HideButton(_triggerHudRef.SceneObjInfo);
                controller.ShowButton(_triggerHudRef.SceneObjInfo, false);
            }
        }

        private string GetButtonIcon()
        {
            if (!base.CheckInRange())
                return string.Empty;
            if (mCookingPot == null)
                return string.Empty;
            // Carrying gives POT_STATE1 and empty hands POT_STATE2, the same choice made in
            // onUpdateButtonState. An empty string is returned while out of range or before the
            // pot is resolved.
            return MSingleton<MEntityMgr>.singleton.PlayerEntity.InCarrying ? POT_STATE1 : POT_STATE2;
        }
    }
}
